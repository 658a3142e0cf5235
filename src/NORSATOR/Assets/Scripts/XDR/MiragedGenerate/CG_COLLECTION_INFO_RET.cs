/*
 * Carries an eight-element array of 64-bit values after the identifier header. Save writes the
 * header (unless the sub-message flag is set) and then the array through Serializer. Load checks
 * the header and reads the array back in the same order.
 */
using System;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_COLLECTION_INFO_RET : IMessage
{
	public const int nMsgID = 159753082;
	private bool bSubMessageFlag;

	/// <summary>
	/// Load never reassigns this field, so loaded data goes into the array it already references.
	/// </summary>
	public Int64[] m_Hero = new Int64[8] ;





	public CG_COLLECTION_INFO_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_COLLECTION_INFO_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;

		if( !bSubMessageFlag )
			nLength += Serializer.GetIntLength(nMsgID);



		nLength += Serializer.GetLongLength(m_Hero);



		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{

		if( !bSubMessageFlag )
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));



		Serializer.SaveLong(stream, m_Hero);

	}

	public override void Load(BinaryReader stream)
	{

		if( !bSubMessageFlag )
		{
			int __i_nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(__i_nMsgID != nMsgID)
			{
				throw new XDRException("CG_COLLECTION_INFO_RET.Load() - Invalid message identifier");
			}
		}



		Serializer.LoadLong(stream, m_Hero);

	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}

}
