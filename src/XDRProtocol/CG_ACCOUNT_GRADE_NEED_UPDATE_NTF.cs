/*
 * Notification wrapping a single entry object. The entry is encoded by Serializer after the
 * optional big-endian message identifier, and its size comes from Serializer's message-length
 * helper. The field is created with the message, so Save and GetLength have an object to work on
 * from the start.
 */
using System.IO;
using System.Net;
using System.Security.Cryptography;
using XDR;
using XDR.Translator;

public sealed class CG_ACCOUNT_GRADE_NEED_UPDATE_NTF : IMessage
{
	public const int nMsgID = 216209946;

	private bool bSubMessageFlag;

	public sAccountGradeNeed m_sAccountGradeNeed = new sAccountGradeNeed();

	public CG_ACCOUNT_GRADE_NEED_UPDATE_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return CG_ACCOUNT_GRADE_NEED_UPDATE_NTF.nMsgID;
	}

	public override string GetName()
	{
		return "CG_ACCOUNT_GRADE_NEED_UPDATE_NTF";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(CG_ACCOUNT_GRADE_NEED_UPDATE_NTF.nMsgID);
		}
		length += Serializer.GetMessageLength(this.m_sAccountGradeNeed);
		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_ACCOUNT_GRADE_NEED_UPDATE_NTF.nMsgID));
		}
		Serializer.SaveMessage(stream, this.m_sAccountGradeNeed);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != CG_ACCOUNT_GRADE_NEED_UPDATE_NTF.nMsgID)
			{
				throw new XDRException("CG_ACCOUNT_GRADE_NEED_UPDATE_NTF.Load() - Invalid message identifier");
			}
		}
		// Passes the existing entry object, so the field keeps pointing at the same instance after
		// loading and any reference taken to it earlier still refers to this message's entry.
		Serializer.LoadMessage(stream, this.m_sAccountGradeNeed);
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
