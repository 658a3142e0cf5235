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
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(CG_ACCOUNT_GRADE_INFO_RET.nMsgID);
		}
		num += Serializer.GetByteLength(this.m_AccountGrade);
		num += 4;
		using (List<sAccountGradeNeed>.Enumerator enumerator = this.m_vecAccountGradeNeed.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				IMessage current = enumerator.Current;
				num += Serializer.GetMessageLength(current);
			}
		}
		return num;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_ACCOUNT_GRADE_INFO_RET.nMsgID));
		}
		Serializer.SaveByte(stream, this.m_AccountGrade);
		stream.Write(IPAddress.HostToNetworkOrder(this.m_vecAccountGradeNeed.Count));
		using (List<sAccountGradeNeed>.Enumerator enumerator = this.m_vecAccountGradeNeed.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				IMessage current = enumerator.Current;
				Serializer.SaveMessage(stream, current);
			}
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != CG_ACCOUNT_GRADE_INFO_RET.nMsgID)
			{
				throw new XDRException("CG_ACCOUNT_GRADE_INFO_RET.Load() - Invalid message identifier");
			}
		}
		this.m_AccountGrade = Serializer.LoadByte(stream);
		this.m_vecAccountGradeNeed.Clear();
		int num2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < num2; i++)
		{
			sAccountGradeNeed sAccountGradeNeed = new sAccountGradeNeed();
			Serializer.LoadMessage(stream, sAccountGradeNeed);
			this.m_vecAccountGradeNeed.Add(sAccountGradeNeed);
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
