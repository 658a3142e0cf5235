/*
 * Carries a grade value and a list of per-grade entries as one message. The layout is an optional
 * big-endian message identifier, one byte for the grade, a four-byte big-endian element count,
 * then each entry encoded by Serializer. GetLength, Save and Load walk the fields in that same
 * order, so a field added to one of them must be added to the other two at the same position.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_ACCOUNT_GRADE_INFO_RET : IMessage
{
	public const int nMsgID = 119786330;

	private bool bSubMessageFlag;

	public byte m_AccountGrade;

	public List<sAccountGradeNeed> m_vecAccountGradeNeed = new List<sAccountGradeNeed>();

	public CG_ACCOUNT_GRADE_INFO_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return CG_ACCOUNT_GRADE_INFO_RET.nMsgID;
	}

	public override string GetName()
	{
		return "CG_ACCOUNT_GRADE_INFO_RET";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(CG_ACCOUNT_GRADE_INFO_RET.nMsgID);
		}
		length += Serializer.GetByteLength(this.m_AccountGrade);
		// Fixed four bytes for the element count that Save writes with BinaryWriter.Write(int);
		// for two entries the total is this 4 plus both entries' message lengths.
		length += 4;
		foreach (IMessage current in this.m_vecAccountGradeNeed)
		{
			length += Serializer.GetMessageLength(current);
		}
		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_ACCOUNT_GRADE_INFO_RET.nMsgID));
		}
		Serializer.SaveByte(stream, this.m_AccountGrade);
		stream.Write(IPAddress.HostToNetworkOrder(this.m_vecAccountGradeNeed.Count));
		foreach (IMessage current in this.m_vecAccountGradeNeed)
		{
			Serializer.SaveMessage(stream, current);
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != CG_ACCOUNT_GRADE_INFO_RET.nMsgID)
			{
				throw new XDRException("CG_ACCOUNT_GRADE_INFO_RET.Load() - Invalid message identifier");
			}
		}
		this.m_AccountGrade = Serializer.LoadByte(stream);
		// Clearing first lets an instance be loaded again without keeping entries from an earlier
		// read; a count of zero or below leaves the list empty.
		this.m_vecAccountGradeNeed.Clear();
		int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < count; i++)
		{
			sAccountGradeNeed item = new sAccountGradeNeed();
			Serializer.LoadMessage(stream, item);
			this.m_vecAccountGradeNeed.Add(item);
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
