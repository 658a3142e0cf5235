/*
 * Defines a request message with no payload: its whole encoding is the four-byte message
 * identifier in network byte order, and even that is left out when the sub-message flag is set.
 * GetLength, Save and Load all branch on the same flag, so the bytes must be read with the flag
 * setting they were written with.
 */
using System.IO;
using System.Net;
using System.Security.Cryptography;
using XDR;
using XDR.Translator;

public sealed class CG_ACCOUNT_GRADE_INFO_REQ : IMessage
{
	public const int nMsgID = 198974570;

	private bool bSubMessageFlag;

	public CG_ACCOUNT_GRADE_INFO_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return CG_ACCOUNT_GRADE_INFO_REQ.nMsgID;
	}

	public override string GetName()
	{
		return "CG_ACCOUNT_GRADE_INFO_REQ";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(CG_ACCOUNT_GRADE_INFO_REQ.nMsgID);
		}
		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_ACCOUNT_GRADE_INFO_REQ.nMsgID));
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			// Converting back from network order undoes the swap Save applies, so a correctly
			// written header compares equal to nMsgID.
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != CG_ACCOUNT_GRADE_INFO_REQ.nMsgID)
			{
				throw new XDRException("CG_ACCOUNT_GRADE_INFO_REQ.Load() - Invalid message identifier");
			}
		}
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}
}
