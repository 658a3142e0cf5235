/*
 * Sends a nickname as a UTF-8 string after the optional ID header. GetLength, Save and Load all
 * pass the same "utf-8" encoding name, so the counted size matches the bytes written.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_MATE_ADD_REQ : XDR.IMessage
{
	public const int nMsgID = 118129386;
	private bool bSubMessageFlag;

	public string m_Nickname;	// utf-8

	public CG_MATE_ADD_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_MATE_ADD_REQ";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		// The encoding name must stay identical in all three calls. A length counted in one
		// encoding and written in another would make the total wrong for non-ASCII names.
		nMessageLength += Serializer.GetStringLength(m_Nickname, "utf-8");

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveString(stream, m_Nickname, "utf-8");

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_MATE_ADD_REQ.Load() - Invalid message identifier");
			}
		}

		// Replaces the field with a newly read string.
		m_Nickname = Serializer.LoadString(stream, "utf-8");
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
