/*
 * Holds message classes named as _REQ and _RET, plus a channel request, each carrying a few fixed
 * scalar fields that go to and from a binary stream through the IMessage members. Each class
 * writes an optional 4-byte big-endian ID header and then its fields through Serializer in a fixed
 * order. Load reads that same order back and throws XDRException if the header doesn't equal
 * nMsgID. GetLength adds up the same pieces Save writes, so the three methods must always change
 * together. SetSubMessageFlag drops the header from all three at once.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

/// <summary>
/// Fields go out as int m_iRecKey, bool m_bUseItem, short m_Slot, in that order; Load reads them
/// back in the same order, so reordering one method alone shifts every later field.
/// </summary>
public sealed class CG_GACHA_REQ : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 244700762;
    private bool bSubMessageFlag;
    public int m_iRecKey;
    public bool m_bUseItem;
    public short m_Slot;

    public CG_GACHA_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GACHA_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;
		// The same flag test appears in GetLength, Save and Load; if the flag changes between
		// GetLength and Save, the counted length and written bytes differ by the header.
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetIntLength(m_iRecKey);
		nLength += Serializer.GetBooleanLength(m_bUseItem);
		nLength += Serializer.GetShortLength(m_Slot);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			// The ID is written with BinaryWriter.Write(int), 4 bytes made big-endian by
			// HostToNetworkOrder, which Load's NetworkToHostOrder reverses.
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream,m_iRecKey);
		Serializer.SaveBoolean(stream,m_bUseItem);
		Serializer.SaveShort(stream,m_Slot);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// Throws before any field is read, so a mismatched ID leaves the fields at their
			// previous values, though 4 bytes of the stream are already consumed.
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_GACHA_REQ.Load() - Invalid message identifier"); }
		}
		m_iRecKey = Serializer.LoadInt(stream);
		m_bUseItem = Serializer.LoadBoolean(stream);
		m_Slot = Serializer.LoadShort(stream);
	}
	/// <summary>
	/// Must be called before GetLength, Save or Load for the header choice to reach all three.
	/// </summary>
	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}
};

/// <summary>
/// Three ints follow the header in the order m_eRet, m_eGachaType, m_iReckey; Load must read them
/// in that order.
/// </summary>
public sealed class CG_GACHA_RET : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 80107898;
    private bool bSubMessageFlag;
    public int m_eRet;
    public int m_eGachaType;
    public int m_iReckey;

    public CG_GACHA_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GACHA_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		// Each added length mirrors one Save call below, in the same order.
		nLength += Serializer.GetIntLength(m_eRet);
		nLength += Serializer.GetIntLength(m_eGachaType);
		nLength += Serializer.GetIntLength(m_iReckey);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream,m_eRet);
		Serializer.SaveInt(stream,m_eGachaType);
		Serializer.SaveInt(stream,m_iReckey);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_GACHA_RET.Load() - Invalid message identifier"); }
		}
		m_eRet = Serializer.LoadInt(stream);
		m_eGachaType = Serializer.LoadInt(stream);
		m_iReckey = Serializer.LoadInt(stream);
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

/// <summary>
/// Carries a single int m_iRecKey after the optional header.
/// </summary>
public sealed class CG_QUEST_GACHA_REQ : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 216945466;
    private bool bSubMessageFlag;
    public int m_iRecKey;

    public CG_QUEST_GACHA_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_QUEST_GACHA_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetIntLength(m_iRecKey);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream,m_iRecKey);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_QUEST_GACHA_REQ.Load() - Invalid message identifier"); }
		}
		m_iRecKey = Serializer.LoadInt(stream);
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

/// <summary>
/// Two ints, m_eRet then m_iReckey, followed by the one-byte m_iGachaGoldCount.
/// </summary>
public sealed class CG_QUEST_GACHA_RET : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 226487498;
    private bool bSubMessageFlag;
    public int m_eRet;
    public int m_iReckey;
    /// <summary>
    /// A byte field, so it only holds 0 to 255.
    /// </summary>
    public byte m_iGachaGoldCount;

    public CG_QUEST_GACHA_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_QUEST_GACHA_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetIntLength(m_eRet);
		nLength += Serializer.GetIntLength(m_iReckey);
		// The byte's size comes from Serializer.GetByteLength, which must match what SaveByte
		// writes.
		nLength += Serializer.GetByteLength(m_iGachaGoldCount);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream,m_eRet);
		Serializer.SaveInt(stream,m_iReckey);
		// Written last, so Load reads it last, after both ints.
		Serializer.SaveByte(stream,m_iGachaGoldCount);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_QUEST_GACHA_RET.Load() - Invalid message identifier"); }
		}
		m_eRet = Serializer.LoadInt(stream);
		m_iReckey = Serializer.LoadInt(stream);
		m_iGachaGoldCount = Serializer.LoadByte(stream);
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

/// <summary>
/// A short m_Slot followed by a byte m_AccountGrade; the short-then-byte order is shared by
/// GetLength, Save and Load.
/// </summary>
public sealed class CG_ITEM_GACHA_QUEST_REQ : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 29609210;
    private bool bSubMessageFlag;
    public short m_Slot;
    /// <summary>
    /// 계정등급
    /// </summary>
    public byte m_AccountGrade;

    public CG_ITEM_GACHA_QUEST_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_ITEM_GACHA_QUEST_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetShortLength(m_Slot);
		nLength += Serializer.GetByteLength(m_AccountGrade);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveShort(stream,m_Slot);
		Serializer.SaveByte(stream,m_AccountGrade);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// Each class puts its own name in the exception text, which shows which message
			// rejected the header.
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_ITEM_GACHA_QUEST_REQ.Load() - Invalid message identifier"); }
		}
		m_Slot = Serializer.LoadShort(stream);
		m_AccountGrade = Serializer.LoadByte(stream);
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

/// <summary>
/// Two ints, m_eRet then m_iReckey, after the optional header.
/// </summary>
public sealed class CG_ITEM_GACHA_QUEST_RET : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 210740858;
    private bool bSubMessageFlag;
    public int m_eRet;
    public int m_iReckey;

    public CG_ITEM_GACHA_QUEST_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_ITEM_GACHA_QUEST_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetIntLength(m_eRet);
		nLength += Serializer.GetIntLength(m_iReckey);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream,m_eRet);
		Serializer.SaveInt(stream,m_iReckey);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_ITEM_GACHA_QUEST_RET.Load() - Invalid message identifier"); }
		}
		m_eRet = Serializer.LoadInt(stream);
		m_iReckey = Serializer.LoadInt(stream);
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

/// <summary>
/// Same body as CG_QUEST_GACHA_REQ, one int m_iRecKey; only nMsgID tells them apart, so with the
/// sub-message flag set their bytes are identical.
/// </summary>
public sealed class CG_HERO_GACHA_REQ : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 124724986;
    private bool bSubMessageFlag;
    public int m_iRecKey;

    public CG_HERO_GACHA_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_HERO_GACHA_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetIntLength(m_iRecKey);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream,m_iRecKey);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_HERO_GACHA_REQ.Load() - Invalid message identifier"); }
		}
		// With the header off, nothing checks which message these bytes belong to; the int is read
		// as m_iRecKey regardless.
		m_iRecKey = Serializer.LoadInt(stream);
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

/// <summary>
/// Same body as CG_ITEM_GACHA_QUEST_RET, m_eRet then m_iReckey; the header ID is the only
/// difference on the wire.
/// </summary>
public sealed class CG_HERO_GACHA_RET : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 11680586;
    private bool bSubMessageFlag;
    public int m_eRet;
    public int m_iReckey;

    public CG_HERO_GACHA_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_HERO_GACHA_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetIntLength(m_eRet);
		nLength += Serializer.GetIntLength(m_iReckey);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream,m_eRet);
		Serializer.SaveInt(stream,m_iReckey);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_HERO_GACHA_RET.Load() - Invalid message identifier"); }
		}
		m_eRet = Serializer.LoadInt(stream);
		m_iReckey = Serializer.LoadInt(stream);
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

/// <summary>
/// One short m_Slot after the optional header.
/// </summary>
public sealed class CG_ITEM_GACHA_HERO_REQ : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 77860762;
    private bool bSubMessageFlag;
    public short m_Slot;

    public CG_ITEM_GACHA_HERO_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_ITEM_GACHA_HERO_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetShortLength(m_Slot);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		// The whole body is this one short.
		Serializer.SaveShort(stream,m_Slot);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_ITEM_GACHA_HERO_REQ.Load() - Invalid message identifier"); }
		}
		m_Slot = Serializer.LoadShort(stream);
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

/// <summary>
/// m_eRet then m_iReckey, the same two-int body as the other _RET classes that carry only these
/// fields.
/// </summary>
public sealed class CG_ITEM_GACHA_HERO_RET : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 17010938;
    private bool bSubMessageFlag;
    public int m_eRet;
    public int m_iReckey;

    public CG_ITEM_GACHA_HERO_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_ITEM_GACHA_HERO_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetIntLength(m_eRet);
		nLength += Serializer.GetIntLength(m_iReckey);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream,m_eRet);
		Serializer.SaveInt(stream,m_iReckey);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_ITEM_GACHA_HERO_RET.Load() - Invalid message identifier"); }
		}
		m_eRet = Serializer.LoadInt(stream);
		m_iReckey = Serializer.LoadInt(stream);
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

/// <summary>
/// One short m_ReqChannel; apart from nMsgID its bytes match CG_ITEM_GACHA_HERO_REQ.
/// </summary>
public sealed class CG_CHAT_CHANNEL_REQ : IMessage
{
    /// <summary>
    /// 协议ID
    /// </summary>
    public const int nMsgID = 161638890;
    private bool bSubMessageFlag;
    public short m_ReqChannel;

    public CG_CHAT_CHANNEL_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_CHAT_CHANNEL_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetShortLength(m_ReqChannel);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveShort(stream,m_ReqChannel);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_CHAT_CHANNEL_REQ.Load() - Invalid message identifier"); }
		}
		// Read in the same position Save writes it, right after the header when the header is
		// present.
		m_ReqChannel = Serializer.LoadShort(stream);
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
