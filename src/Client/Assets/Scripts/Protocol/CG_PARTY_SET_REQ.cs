/*
 * Sends one sParty after the optional ID header. The layout is the same as CG_PARTY_SET_NTF but
 * the nMsgID differs, so the ID is the only thing that tells the two apart on the wire.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_PARTY_SET_REQ : XDR.IMessage
{
	public const int nMsgID = 218392538;
	private bool bSubMessageFlag;

	/// <summary>
	/// Load fills this instance through LoadMessage instead of creating one, which is why it is
	/// built with the object.
	/// </summary>
	public sParty m_sParty = new sParty();	// sParty

	public CG_PARTY_SET_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_PARTY_SET_REQ";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetMessageLength(m_sParty);

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveMessage(stream, m_sParty);

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A mismatch throws XDRException, for example when bytes saved by a CG_PARTY_SET_NTF
			// are read into this type.
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_PARTY_SET_REQ.Load() - Invalid message identifier");
			}
		}

		Serializer.LoadMessage(stream, m_sParty);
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
