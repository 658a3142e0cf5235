/// <summary>
/// Defines network messages as sealed classes deriving from XDR.IMessage. Each class pairs a
/// constant integer ID with a few public fields and three matching methods: GetLength sums the
/// encoded sizes, Save writes the fields, and Load reads them back through
/// XDR.Translator.Serializer. Save writes the ID first as a big-endian Int32 unless the sub-message
/// flag is set, and Load throws XDRException when the ID it reads differs from nMsgID. Lists are
/// written as a 4-byte big-endian element count followed by each element, and nested records such
/// as sRewardNew and sBooster go through the serializer's message helpers. All three methods must
/// keep the same field order, and the writer and reader must use the same sub-message flag, or
/// every later byte is misread.
/// </summary>
public sealed class CG_ACCOUNT_GRADE_NEED_REWARD_RET : XDR.IMessage {
    /// <summary>
    /// Load compares the first Int32 of the stream against this value, so a peer using a different
    /// constant gets an XDRException instead of a decoded message.
    /// </summary>
    public const int nMsgID = 147676074;
    /// <summary>
    /// The constructor sets this to false, so a new instance writes, reads and counts its own
    /// 4-byte ID; only SetSubMessageFlag changes it.
    /// </summary>
    private bool bSubMessageFlag;
    public int m_eRet;
    public int m_iNeedRecKey;
    public sbyte m_iMail;
    /// <summary>
    /// Starts as an empty list so GetLength and Save work without setup; Load clears and refills
    /// this same instance instead of replacing it, so other code holding the list sees the loaded
    /// rewards.
    /// </summary>
    public System.Collections.Generic.List<sRewardNew> m_vecReward = new System.Collections.Generic.List<sRewardNew>();
    public CG_ACCOUNT_GRADE_NEED_REWARD_RET() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_ACCOUNT_GRADE_NEED_REWARD_RET";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        length += XDR.Translator.Serializer.GetIntLength(m_eRet);
        length += XDR.Translator.Serializer.GetIntLength(m_iNeedRecKey);
        length += XDR.Translator.Serializer.GetSByteLength(m_iMail);
        // Room for the element count, which Save writes as a raw 4-byte Int32 through BinaryWriter
        // rather than through the serializer.
        length += 4;
        // Each reward adds its own encoded size, so with two rewards the body is the sizes of
        // m_eRet, m_iNeedRecKey and m_iMail, plus 4, plus both reward lengths.
        foreach (XDR.IMessage reward in m_vecReward) {
            length += XDR.Translator.Serializer.GetMessageLength(reward);
        }
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            // HostToNetworkOrder turns the value into big-endian order on a little-endian host, so
            // the ID bytes go out most significant first whatever the platform.
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveInt(stream, m_eRet);
        XDR.Translator.Serializer.SaveInt(stream, m_iNeedRecKey);
        XDR.Translator.Serializer.SaveSByte(stream, m_iMail);
        // The count comes before the elements so Load knows how many sRewardNew records to read;
        // an empty list writes only the count 0.
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_vecReward.Count));
        foreach (XDR.IMessage reward in m_vecReward) {
            XDR.Translator.Serializer.SaveMessage(stream, reward);
        }
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            // Reads the same big-endian header that Save wrote; if the stream ends early,
            // ReadInt32 throws EndOfStreamException before the ID check runs.
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                // At this point the 4 header bytes are already consumed but no field has been
                // assigned, so a rejected message leaves the instance's earlier values in place.
                throw new XDR.XDRException("CG_ACCOUNT_GRADE_NEED_REWARD_RET.Load() - Invalid message identifier");
            }
        }
        m_eRet = XDR.Translator.Serializer.LoadInt(stream);
        m_iNeedRecKey = XDR.Translator.Serializer.LoadInt(stream);
        m_iMail = XDR.Translator.Serializer.LoadSByte(stream);
        // Clearing first stops a reused instance from appending to rewards left over from an
        // earlier Load.
        m_vecReward.Clear();
        // A count of zero or less leaves the list empty, because the loop condition fails at i =
        // 0.
        for (int count = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()), i = 0; i < count; i++) {
            // Each element gets a new object, so list entries share no state and LoadMessage fills
            // one record at a time in wire order.
            sRewardNew reward = new sRewardNew();
            XDR.Translator.Serializer.LoadMessage(stream, reward);
            m_vecReward.Add(reward);
        }
    }
    /// <summary>
    /// Set this before GetLength, Save or Load. If the reader's setting differs from the writer's,
    /// the 4-byte ID is either read as field data or expected where field data begins.
    /// </summary>
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Request with a one-byte body, m_ReqGrade, after the optional ID header.
/// </summary>
public sealed class CG_ACCOUNT_GRADE_UP_REQ : XDR.IMessage {
    public const int nMsgID = 208210698;
    private bool bSubMessageFlag;
    public byte m_ReqGrade;
    public CG_ACCOUNT_GRADE_UP_REQ() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_ACCOUNT_GRADE_UP_REQ";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        // The length is the header size plus whatever GetByteLength reports; no count or padding
        // is added for a single scalar.
        length += XDR.Translator.Serializer.GetByteLength(m_ReqGrade);
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveByte(stream, m_ReqGrade);
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_ACCOUNT_GRADE_UP_REQ.Load() - Invalid message identifier");
            }
        }
        // This is assigned only after the ID check passes, so an XDRException leaves the previous
        // m_ReqGrade unchanged.
        m_ReqGrade = XDR.Translator.Serializer.LoadByte(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Reply that pairs m_eRet and m_CurGrade with a counted reward list; the layout matches
/// CG_ACCOUNT_GRADE_NEED_REWARD_RET except that one byte, m_CurGrade, takes the place of
/// m_iNeedRecKey and m_iMail.
/// </summary>
public sealed class CG_ACCOUNT_GRADE_UP_RET : XDR.IMessage {
    public const int nMsgID = 49410266;
    private bool bSubMessageFlag;
    public int m_eRet;
    public byte m_CurGrade;
    /// <summary>
    /// Created empty in the initializer and reused by Load, which clears it and fills it in place.
    /// </summary>
    public System.Collections.Generic.List<sRewardNew> m_vecReward = new System.Collections.Generic.List<sRewardNew>();
    public CG_ACCOUNT_GRADE_UP_RET() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_ACCOUNT_GRADE_UP_RET";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        length += XDR.Translator.Serializer.GetIntLength(m_eRet);
        length += XDR.Translator.Serializer.GetByteLength(m_CurGrade);
        // The 4 covers the Int32 element count that Save writes, and it is counted even when
        // m_vecReward is empty.
        length += 4;
        foreach (XDR.IMessage reward in m_vecReward) {
            length += XDR.Translator.Serializer.GetMessageLength(reward);
        }
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveInt(stream, m_eRet);
        XDR.Translator.Serializer.SaveByte(stream, m_CurGrade);
        // The count follows m_CurGrade, so the wire order is int, byte, count, then the elements;
        // reordering Save without also changing Load and GetLength shifts every later byte.
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_vecReward.Count));
        foreach (XDR.IMessage reward in m_vecReward) {
            XDR.Translator.Serializer.SaveMessage(stream, reward);
        }
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_ACCOUNT_GRADE_UP_RET.Load() - Invalid message identifier");
            }
        }
        m_eRet = XDR.Translator.Serializer.LoadInt(stream);
        m_CurGrade = XDR.Translator.Serializer.LoadByte(stream);
        // The list is rebuilt from scratch: a count of 3 creates three sRewardNew objects and
        // calls LoadMessage on each in turn before adding it.
        m_vecReward.Clear();
        for (int count = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()), i = 0; i < count; i++) {
            sRewardNew reward = new sRewardNew();
            XDR.Translator.Serializer.LoadMessage(stream, reward);
            m_vecReward.Add(reward);
        }
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Request carrying one 16-bit value, m_iHeroSlot, written with SaveShort after the optional
/// header.
/// </summary>
public sealed class CG_MAIN_HERO_SET_REQ : XDR.IMessage {
    public const int nMsgID = 126445690;
    private bool bSubMessageFlag;
    public short m_iHeroSlot;
    public CG_MAIN_HERO_SET_REQ() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_MAIN_HERO_SET_REQ";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        // The short's size comes from GetShortLength, so the total stays consistent with what
        // SaveShort writes, provided those two serializer helpers agree.
        length += XDR.Translator.Serializer.GetShortLength(m_iHeroSlot);
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveShort(stream, m_iHeroSlot);
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_MAIN_HERO_SET_REQ.Load() - Invalid message identifier");
            }
        }
        // Mirrors SaveShort in Save; changing the field's type means changing the matching Get,
        // Save and Load calls together.
        m_iHeroSlot = XDR.Translator.Serializer.LoadShort(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Reply with the body order int m_eRet, int m_iHeroRecKey, short m_iHeroSlot, and no lists.
/// </summary>
public sealed class CG_MAIN_HERO_SET_RET : XDR.IMessage {
    public const int nMsgID = 221494810;
    private bool bSubMessageFlag;
    public int m_eRet;
    public int m_iHeroRecKey;
    public short m_iHeroSlot;
    public CG_MAIN_HERO_SET_RET() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_MAIN_HERO_SET_RET";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        // Sizes are added in the same order Save writes the fields, so GetLength equals the number
        // of bytes Save produces as long as each GetXLength agrees with its SaveX.
        length += XDR.Translator.Serializer.GetIntLength(m_eRet);
        length += XDR.Translator.Serializer.GetIntLength(m_iHeroRecKey);
        length += XDR.Translator.Serializer.GetShortLength(m_iHeroSlot);
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveInt(stream, m_eRet);
        XDR.Translator.Serializer.SaveInt(stream, m_iHeroRecKey);
        XDR.Translator.Serializer.SaveShort(stream, m_iHeroSlot);
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_MAIN_HERO_SET_RET.Load() - Invalid message identifier");
            }
        }
        // Fields are filled in wire order. If a later read throws, the fields already assigned
        // keep their new values and the rest keep their old ones.
        m_eRet = XDR.Translator.Serializer.LoadInt(stream);
        m_iHeroRecKey = XDR.Translator.Serializer.LoadInt(stream);
        m_iHeroSlot = XDR.Translator.Serializer.LoadShort(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Request whose body is one int, m_ExtensionInventoryType.
/// </summary>
public sealed class CG_EXTENSION_INVENTORY_REQ : XDR.IMessage {
    public const int nMsgID = 25471354;
    private bool bSubMessageFlag;
    public int m_ExtensionInventoryType;
    public CG_EXTENSION_INVENTORY_REQ() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_EXTENSION_INVENTORY_REQ";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        length += XDR.Translator.Serializer.GetIntLength(m_ExtensionInventoryType);
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveInt(stream, m_ExtensionInventoryType);
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_EXTENSION_INVENTORY_REQ.Load() - Invalid message identifier");
            }
        }
        // This is read only after the header check, and with the flag set it is the first and only
        // value read.
        m_ExtensionInventoryType = XDR.Translator.Serializer.LoadInt(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Reply made of three ints in the order m_eRet, m_ExtensionInventoryType,
/// m_ExtensionInventoryCount, with no lists or nested messages.
/// </summary>
public sealed class CG_EXTENSION_INVENTORY_RET : XDR.IMessage {
    public const int nMsgID = 119893786;
    private bool bSubMessageFlag;
    public int m_eRet;
    public int m_ExtensionInventoryType;
    public int m_ExtensionInventoryCount;
    public CG_EXTENSION_INVENTORY_RET() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_EXTENSION_INVENTORY_RET";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        length += XDR.Translator.Serializer.GetIntLength(m_eRet);
        length += XDR.Translator.Serializer.GetIntLength(m_ExtensionInventoryType);
        // The total is three int lengths plus the header; with the sub-message flag set the header
        // term drops out and only the three fields count.
        length += XDR.Translator.Serializer.GetIntLength(m_ExtensionInventoryCount);
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveInt(stream, m_eRet);
        XDR.Translator.Serializer.SaveInt(stream, m_ExtensionInventoryType);
        // Written last, so it is also read last in Load; all three methods must keep this order.
        XDR.Translator.Serializer.SaveInt(stream, m_ExtensionInventoryCount);
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_EXTENSION_INVENTORY_RET.Load() - Invalid message identifier");
            }
        }
        m_eRet = XDR.Translator.Serializer.LoadInt(stream);
        m_ExtensionInventoryType = XDR.Translator.Serializer.LoadInt(stream);
        m_ExtensionInventoryCount = XDR.Translator.Serializer.LoadInt(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Request with a short m_iQuestSlot followed by a counted list of long values in m_vecMate.
/// </summary>
public sealed class CG_SHARE_QUEST_REQ : XDR.IMessage {
    public const int nMsgID = 228414906;
    private bool bSubMessageFlag;
    public short m_iQuestSlot;
    /// <summary>
    /// The elements are plain longs, so Load adds the values directly instead of creating nested
    /// message objects.
    /// </summary>
    public System.Collections.Generic.List<long> m_vecMate = new System.Collections.Generic.List<long>();
    public CG_SHARE_QUEST_REQ() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_SHARE_QUEST_REQ";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        length += XDR.Translator.Serializer.GetShortLength(m_iQuestSlot);
        // An empty list still adds these 4 bytes; with three mates the list part is 4 plus three
        // GetLongLength results.
        length += 4;
        foreach (long mate in m_vecMate) {
            length += XDR.Translator.Serializer.GetLongLength(mate);
        }
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveShort(stream, m_iQuestSlot);
        // The element count is written as a raw big-endian Int32 just before the values, in the
        // same way as the ID header.
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_vecMate.Count));
        foreach (long mate in m_vecMate) {
            XDR.Translator.Serializer.SaveLong(stream, mate);
        }
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_SHARE_QUEST_REQ.Load() - Invalid message identifier");
            }
        }
        m_iQuestSlot = XDR.Translator.Serializer.LoadShort(stream);
        // Clearing first stops a reused instance from keeping values from an earlier Load.
        m_vecMate.Clear();
        // A negative count read from the stream gives an empty list instead of an exception,
        // because the loop body never runs.
        for (int count = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()), i = 0; i < count; i++) {
            long mate = XDR.Translator.Serializer.LoadLong(stream);
            m_vecMate.Add(mate);
        }
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Reply with the same quest slot and mate list layout as CG_SHARE_QUEST_REQ, with an int m_eRet
/// placed in front.
/// </summary>
public sealed class CG_SHARE_QUEST_RET : XDR.IMessage {
    public const int nMsgID = 37960426;
    private bool bSubMessageFlag;
    public int m_eRet;
    public short m_iQuestSlot;
    public System.Collections.Generic.List<long> m_vecMate = new System.Collections.Generic.List<long>();
    public CG_SHARE_QUEST_RET() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_SHARE_QUEST_RET";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        length += XDR.Translator.Serializer.GetIntLength(m_eRet);
        length += XDR.Translator.Serializer.GetShortLength(m_iQuestSlot);
        // The 4 is for the list count; each long then adds its GetLongLength size.
        length += 4;
        foreach (long mate in m_vecMate) {
            length += XDR.Translator.Serializer.GetLongLength(mate);
        }
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        // m_eRet goes first, so a reader that decodes this as the request layout would take its
        // bytes as the quest slot; the distinct nMsgID is what tells the two apart.
        XDR.Translator.Serializer.SaveInt(stream, m_eRet);
        XDR.Translator.Serializer.SaveShort(stream, m_iQuestSlot);
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_vecMate.Count));
        foreach (long mate in m_vecMate) {
            XDR.Translator.Serializer.SaveLong(stream, mate);
        }
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_SHARE_QUEST_RET.Load() - Invalid message identifier");
            }
        }
        m_eRet = XDR.Translator.Serializer.LoadInt(stream);
        m_iQuestSlot = XDR.Translator.Serializer.LoadShort(stream);
        // The list is emptied before reading, so after Load it holds exactly the count read from
        // the stream, or nothing if that count is zero or less.
        m_vecMate.Clear();
        for (int count = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()), i = 0; i < count; i++) {
            long mate = XDR.Translator.Serializer.LoadLong(stream);
            m_vecMate.Add(mate);
        }
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Request with no fields. With the flag clear it is just the 4-byte ID; with the flag set,
/// GetLength returns 0 and Save writes nothing.
/// </summary>
public sealed class CG_BOOSTER_INFO_REQ : XDR.IMessage {
    public const int nMsgID = 15013114;
    private bool bSubMessageFlag;
    public CG_BOOSTER_INFO_REQ() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_BOOSTER_INFO_REQ";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
    }
    /// <summary>
    /// With the flag set, Load reads nothing from the stream and returns without any check.
    /// </summary>
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_BOOSTER_INFO_REQ.Load() - Invalid message identifier");
            }
        }
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Reply whose whole body is a counted list of sBooster records.
/// </summary>
public sealed class CG_BOOSTER_INFO_RET : XDR.IMessage {
    public const int nMsgID = 31548378;
    private bool bSubMessageFlag;
    public System.Collections.Generic.List<sBooster> m_vecBooster = new System.Collections.Generic.List<sBooster>();
    public CG_BOOSTER_INFO_RET() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_BOOSTER_INFO_RET";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        // Even with no boosters, the body is these 4 bytes for the count 0.
        length += 4;
        foreach (XDR.IMessage booster in m_vecBooster) {
            length += XDR.Translator.Serializer.GetMessageLength(booster);
        }
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        // The count goes first so Load can tell where the sBooster records end without any
        // terminator.
        stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_vecBooster.Count));
        foreach (XDR.IMessage booster in m_vecBooster) {
            XDR.Translator.Serializer.SaveMessage(stream, booster);
        }
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_BOOSTER_INFO_RET.Load() - Invalid message identifier");
            }
        }
        // Clearing first makes Load replace the list's contents rather than extend them.
        m_vecBooster.Clear();
        for (int count = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()), i = 0; i < count; i++) {
            // Each record is a fresh sBooster filled by LoadMessage, so later changes to one entry
            // do not affect another.
            sBooster booster = new sBooster();
            XDR.Translator.Serializer.LoadMessage(stream, booster);
            m_vecBooster.Add(booster);
        }
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Notification carrying one nested sBooster with no count prefix, since the body holds exactly one
/// record.
/// </summary>
public sealed class CG_BOOSTER_UPDATE_NTF : XDR.IMessage {
    public const int nMsgID = 195654490;
    private bool bSubMessageFlag;
    /// <summary>
    /// Created in the initializer and reused by Load, which fills this instance in place instead of
    /// assigning a new one.
    /// </summary>
    public sBooster m_sBooster = new sBooster();
    public CG_BOOSTER_UPDATE_NTF() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_BOOSTER_UPDATE_NTF";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        // The nested record's size comes from GetMessageLength, with no extra count bytes because
        // there is only one record.
        length += XDR.Translator.Serializer.GetMessageLength(m_sBooster);
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveMessage(stream, m_sBooster);
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_BOOSTER_UPDATE_NTF.Load() - Invalid message identifier");
            }
        }
        // This loads into the existing m_sBooster, so any code holding a reference to it sees the
        // new values after Load.
        XDR.Translator.Serializer.LoadMessage(stream, m_sBooster);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Request carrying one string, m_strDeviceID, which the serializer's string helpers encode as
/// UTF-8.
/// </summary>
public sealed class CG_DEVICE_ID_REQ : XDR.IMessage {
    public const int nMsgID = 205082650;
    private bool bSubMessageFlag;
    /// <summary>
    /// There is no initializer, so this is null until a caller sets it or Load assigns it.
    /// </summary>
    public string m_strDeviceID;
    public CG_DEVICE_ID_REQ() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_DEVICE_ID_REQ";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        // The encoding name must be the same here as in Save and Load, because the encoded size
        // depends on it; in UTF-8 a non-ASCII character takes more than one byte.
        length += XDR.Translator.Serializer.GetStringLength(m_strDeviceID, "utf-8");
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveString(stream, m_strDeviceID, "utf-8");
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_DEVICE_ID_REQ.Load() - Invalid message identifier");
            }
        }
        // The string is read with the same encoding name that Save used, so the same text comes
        // back.
        m_strDeviceID = XDR.Translator.Serializer.LoadString(stream, "utf-8");
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Reply whose body is just the int m_eRet.
/// </summary>
public sealed class CG_DEVICE_ID_RET : XDR.IMessage {
    public const int nMsgID = 119446090;
    private bool bSubMessageFlag;
    public int m_eRet;
    public CG_DEVICE_ID_RET() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_DEVICE_ID_RET";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        length += XDR.Translator.Serializer.GetIntLength(m_eRet);
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveInt(stream, m_eRet);
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_DEVICE_ID_RET.Load() - Invalid message identifier");
            }
        }
        // The only body field, read right after the ID check or as the first value when the flag
        // is set.
        m_eRet = XDR.Translator.Serializer.LoadInt(stream);
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
/// <summary>
/// Request carrying one UTF-8 string, m_strTest, laid out like CG_DEVICE_ID_REQ and told apart only
/// by its nMsgID.
/// </summary>
public sealed class CG_TEST_PACKET_REQ : XDR.IMessage {
    public const int nMsgID = 13080234;
    private bool bSubMessageFlag;
    public string m_strTest;
    public CG_TEST_PACKET_REQ() {
        bSubMessageFlag = false;
    }
    public override int GetID() {
        return nMsgID;
    }
    public override string GetName() {
        return "CG_TEST_PACKET_REQ";
    }
    public override int GetLength() {
        int length = 0;
        if (!bSubMessageFlag) {
            length += XDR.Translator.Serializer.GetIntLength(nMsgID);
        }
        // As in CG_DEVICE_ID_REQ, the size depends on the string's UTF-8 byte count, not its
        // character count.
        length += XDR.Translator.Serializer.GetStringLength(m_strTest, "utf-8");
        return length;
    }
    public override void Save(System.IO.BinaryWriter stream) {
        if (!bSubMessageFlag) {
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
        }
        XDR.Translator.Serializer.SaveString(stream, m_strTest, "utf-8");
    }
    public override void Load(System.IO.BinaryReader stream) {
        if (!bSubMessageFlag) {
            int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID) {
                throw new XDR.XDRException("CG_TEST_PACKET_REQ.Load() - Invalid message identifier");
            }
        }
        // Load assigns the decoded string only after the header check, so a rejected ID leaves
        // m_strTest unchanged.
        m_strTest = XDR.Translator.Serializer.LoadString(stream, "utf-8");
    }
    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
