/*
 * Defines a message with no body: its wire form is only a 4-byte message identifier in network
 * byte order, and even that is left out when the sub-message flag is set. GetLength, Save and Load
 * all test the same flag, so it must hold the same value for all three calls.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_COLLECTION_INFO_REQ : IMessage
{
	public const int nMsgID = 21044538;
	private bool bSubMessageFlag;








	public CG_COLLECTION_INFO_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_COLLECTION_INFO_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;

		if( !bSubMessageFlag )
			nLength += Serializer.GetIntLength(nMsgID);



		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{

		if( !bSubMessageFlag )
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));





	}

	public override void Load(BinaryReader stream)
	{

		if( !bSubMessageFlag )
		{
			int __i_nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A mismatched identifier throws before anything else is read, but the four header
			// bytes have already been consumed.
			if(__i_nMsgID != nMsgID)
			{
				throw new XDRException("CG_COLLECTION_INFO_REQ.Load() - Invalid message identifier");
			}
		}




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
