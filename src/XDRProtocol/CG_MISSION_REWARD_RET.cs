using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_MISSION_REWARD_RET : IMessage
{
	public const int nMsgID = 260707002;

	private bool bSubMessageFlag;

	public int m_iMissionRecKey;

	public int m_eRet;

	public sbyte m_iMail;

	public List<sRewardNew> m_vecReward = new List<sRewardNew>();

	public CG_MISSION_REWARD_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return CG_MISSION_REWARD_RET.nMsgID;
	}

	public override string GetName()
	{
		return "CG_MISSION_REWARD_RET";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(CG_MISSION_REWARD_RET.nMsgID);
		}
		num += Serializer.GetIntLength(this.m_iMissionRecKey);
		num += Serializer.GetIntLength(this.m_eRet);
		num += Serializer.GetSByteLength(this.m_iMail);
		num += 4;
		using (List<sRewardNew>.Enumerator enumerator = this.m_vecReward.GetEnumerator())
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
			stream.Write(IPAddress.HostToNetworkOrder(CG_MISSION_REWARD_RET.nMsgID));
		}
		Serializer.SaveInt(stream, this.m_iMissionRecKey);
		Serializer.SaveInt(stream, this.m_eRet);
		Serializer.SaveSByte(stream, this.m_iMail);
		stream.Write(IPAddress.HostToNetworkOrder(this.m_vecReward.Count));
		using (List<sRewardNew>.Enumerator enumerator = this.m_vecReward.GetEnumerator())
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
			if (num != CG_MISSION_REWARD_RET.nMsgID)
			{
				throw new XDRException("CG_MISSION_REWARD_RET.Load() - Invalid message identifier");
			}
		}
		this.m_iMissionRecKey = Serializer.LoadInt(stream);
		this.m_eRet = Serializer.LoadInt(stream);
		this.m_iMail = Serializer.LoadSByte(stream);
		this.m_vecReward.Clear();
		int num2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < num2; i++)
		{
			sRewardNew sRewardNew = new sRewardNew();
			Serializer.LoadMessage(stream, sRewardNew);
			this.m_vecReward.Add(sRewardNew);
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
