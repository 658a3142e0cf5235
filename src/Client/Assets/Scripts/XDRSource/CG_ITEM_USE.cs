/*
 * Turns a request carrying one short slot value, and a reply carrying an int m_eRet plus a counted
 * list of nested sRewardNew messages, into bytes and back. Both use the optional big-endian ID
 * header that Load checks against nMsgID. The reply writes a 4-byte big-endian count before its
 * entries, and Load uses that count to decide how many entries to read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

/// <summary>
/// 直接消耗性道具使用请求
/// </summary>
public sealed class CG_CONSUME_ITEM_USE_REQ : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 6595738;
    private bool bSubMessageFlag;
    public short m_ItemSlot;

    public CG_CONSUME_ITEM_USE_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_CONSUME_ITEM_USE_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetShortLength(m_ItemSlot);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		// The whole body is this one short, so GetLength counts only the header and it.
		Serializer.SaveShort(stream,m_ItemSlot);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_CONSUME_ITEM_USE_REQ.Load() - Invalid message identifier"); }
		}
		m_ItemSlot = Serializer.LoadShort(stream);
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}
};

public sealed class CG_CONSUME_ITEM_USE_RET : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 59640522;
    private bool bSubMessageFlag;
    public int m_eRet;
    /// <summary>
    /// Each entry is saved as a nested message through Serializer.SaveMessage, in list order.
    /// </summary>
    public List<sRewardNew> m_vecReward = new List<sRewardNew>();

    public CG_CONSUME_ITEM_USE_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_CONSUME_ITEM_USE_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetIntLength(m_eRet);
		// Counts the int that stream.Write puts out for the entry count; each entry then adds its
		// own length from Serializer.GetMessageLength, so with two rewards this is 4 plus both of
		// their lengths.
		nLength += 4;	// 数组大小标识
		foreach(IMessage nVecIndex in m_vecReward)
		{
			nLength += Serializer.GetMessageLength(nVecIndex);
		}
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream,m_eRet);
		// The count is written big-endian before the entries and must equal the number Save then
		// writes, since Load reads exactly that many.
		stream.Write(IPAddress.HostToNetworkOrder(m_vecReward.Count));
		foreach(IMessage nVecIndex in m_vecReward)
		{
			Serializer.SaveMessage(stream,nVecIndex);
		}
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_CONSUME_ITEM_USE_RET.Load() - Invalid message identifier"); }
		}
		m_eRet = Serializer.LoadInt(stream);
		// Cleared first so a reused reply holds only the entries just read.
		m_vecReward.Clear();
		int nVecSize;
		nVecSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for( int nVecIndex = 0; nVecIndex < nVecSize; nVecIndex++ )
		{
			// A new sRewardNew for each entry keeps list items from sharing one object; a zero or
			// negative count adds none.
			sRewardNew Var = new sRewardNew();
			Serializer.LoadMessage(stream,Var);
			m_vecReward.Add(Var);
		}
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}
};
