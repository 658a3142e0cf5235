/*
 * Request message carrying a short slot number and an integer key. The fields follow the optional
 * big-endian message identifier in the order slot then key, and GetLength, Save and Load each keep
 * that order; swapping it in one of them would misread both values on the other side.
 */
using System.IO;
using System.Net;
using System.Security.Cryptography;
using XDR;
using XDR.Translator;

public sealed class CG_HISTORY_REWARD_REQ : IMessage
{
	public const int nMsgID = 106290650;

	private bool bSubMessageFlag;

	public short m_iSlot;

	public int m_iHistoryRecKey;

	public CG_HISTORY_REWARD_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return CG_HISTORY_REWARD_REQ.nMsgID;
	}

	public override string GetName()
	{
		return "CG_HISTORY_REWARD_REQ";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(CG_HISTORY_REWARD_REQ.nMsgID);
		}
		// The slot goes through the short helpers and the key through the int helpers, so changing
		// the slot's type means changing all three methods together.
		length += Serializer.GetShortLength(this.m_iSlot);
		length += Serializer.GetIntLength(this.m_iHistoryRecKey);
		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_HISTORY_REWARD_REQ.nMsgID));
		}
		Serializer.SaveShort(stream, this.m_iSlot);
		Serializer.SaveInt(stream, this.m_iHistoryRecKey);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != CG_HISTORY_REWARD_REQ.nMsgID)
			{
				throw new XDRException("CG_HISTORY_REWARD_REQ.Load() - Invalid message identifier");
			}
		}
		this.m_iSlot = Serializer.LoadShort(stream);
		this.m_iHistoryRecKey = Serializer.LoadInt(stream);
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
