/*
 * Reply to a mission reward request, carrying the same key field as the request, an integer result
 * code, a signed byte m_iMail and a list of rewards. The encoding is the optional big-endian
 * identifier, key, result, mail byte, four-byte big-endian count, then each reward through
 * Serializer. GetLength, Save and Load follow the same order; unlike the history reward reply
 * there is no trailing entry after the rewards.
 */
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
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(CG_MISSION_REWARD_RET.nMsgID);
		}
		length += Serializer.GetIntLength(this.m_iMissionRecKey);
		length += Serializer.GetIntLength(this.m_eRet);
		length += Serializer.GetSByteLength(this.m_iMail);
		// Four bytes for the reward count; with the flag set and no rewards, the length is just
		// the key, result and mail sizes plus this 4.
		length += 4;
		foreach (IMessage current in this.m_vecReward)
		{
			length += Serializer.GetMessageLength(current);
		}
		return length;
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
		foreach (IMessage current in this.m_vecReward)
		{
			Serializer.SaveMessage(stream, current);
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != CG_MISSION_REWARD_RET.nMsgID)
			{
				throw new XDRException("CG_MISSION_REWARD_RET.Load() - Invalid message identifier");
			}
		}
		this.m_iMissionRecKey = Serializer.LoadInt(stream);
		this.m_eRet = Serializer.LoadInt(stream);
		this.m_iMail = Serializer.LoadSByte(stream);
		// Emptied before reading so repeated loads replace, rather than append to, earlier
		// rewards.
		this.m_vecReward.Clear();
		int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < count; i++)
		{
			sRewardNew item = new sRewardNew();
			Serializer.LoadMessage(stream, item);
			this.m_vecReward.Add(item);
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
