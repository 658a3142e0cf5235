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
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(CG_HISTORY_REWARD_REQ.nMsgID);
		}
		num += Serializer.GetShortLength(this.m_iSlot);
		num += Serializer.GetIntLength(this.m_iHistoryRecKey);
		return num;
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
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != CG_HISTORY_REWARD_REQ.nMsgID)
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
