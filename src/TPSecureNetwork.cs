/*
 * Defines the binary wire messages for party, quest, reward, item, team-skill and mate data, each
 * a sealed XDR.IMessage. Every class follows one pattern: GetLength adds up field sizes, Save
 * writes the fields, and Load reads them back in the same fixed order, all through
 * XDR.Translator.Serializer. Unless the sub-message flag is set, a message starts with its nMsgID
 * in network byte order, and Load throws XDRException when that header does not match. Composite
 * messages hold sHeroInfo, sUserKey and sMainHeroInfo instances and pass them to SaveMessage and
 * LoadMessage. Fields carry no tags, so the order of the Save and Load calls is the wire format.
 */
using UnityEngine;
using System.IO;
using System.Net;

/// <summary>
/// A party of seven heroes plus team-skill and leader values. The wire order is the hero array, the
/// team skill key, the leader slot and then the team skill level, and GetLength, Save and Load all
/// follow that order.
/// </summary>
public sealed class sTargetPartyInfo : XDR.IMessage
{
    /// <summary>
    /// Written as the header by Save and compared by Load. Both ends must use the same value, or
    /// every Load of this message throws.
    /// </summary>
    public const int nMsgID = 141145082;
    /// <summary>
    /// When true, GetLength, Save and Load all skip the identifier header. It starts false and
    /// changes only through SetSubMessageFlag. Writer and reader must agree on it, or the reader
    /// treats the first field bytes as an identifier, or an identifier as field data.
    /// </summary>
    private bool bSubMessageFlag;
    /// <summary>
    /// The array has seven slots, and the constructor fills every one, so no element is null when
    /// the array is measured, saved or loaded.
    /// </summary>
    public sHeroInfo[] m_arrHero = new sHeroInfo[7];
    public int m_TeamSkillReckey;
    public short m_PartyLeaderSlot;
    public byte m_TeamSkillLv;

    /// <summary>
    /// Each slot is filled by its own line. If the array size changes, this list must change with
    /// it, or the added slots stay null.
    /// </summary>
    public sTargetPartyInfo()
    {
        bSubMessageFlag = false;
        m_arrHero[0] = new sHeroInfo();
        m_arrHero[1] = new sHeroInfo();
        m_arrHero[2] = new sHeroInfo();
        m_arrHero[3] = new sHeroInfo();
        m_arrHero[4] = new sHeroInfo();
        m_arrHero[5] = new sHeroInfo();
        m_arrHero[6] = new sHeroInfo();
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sTargetPartyInfo";
    }

    public override int GetLength()
    {
        // Adds up the same fields in the same order as Save. The header size is counted only when
        // Save would write the header, so the total matches Save for the current values. Setting
        // the sub-message flag lowers the total by exactly GetIntLength(nMsgID).
        int nSize = 0;
        if (!bSubMessageFlag)
            nSize += XDR.Translator.Serializer.GetIntLength(nMsgID);

        nSize += XDR.Translator.Serializer.GetMessageLength(m_arrHero);
        nSize += XDR.Translator.Serializer.GetIntLength(m_TeamSkillReckey);
        nSize += XDR.Translator.Serializer.GetShortLength(m_PartyLeaderSlot);
        nSize += XDR.Translator.Serializer.GetByteLength(m_TeamSkillLv);

        return nSize;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        // HostToNetworkOrder byte-swaps the identifier on a little-endian host.
        // BinaryWriter.Write(int) then writes 4 bytes little-endian, so the identifier lands on
        // the stream most significant byte first.
        if (!bSubMessageFlag)
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

        // These writes must stay in this order. Load reads them back by position, so swapping two
        // lines here without the same swap in Load misaligns every field after them.
        XDR.Translator.Serializer.SaveMessage(stream, m_arrHero);
        XDR.Translator.Serializer.SaveInt(stream, m_TeamSkillReckey);
        XDR.Translator.Serializer.SaveShort(stream, m_PartyLeaderSlot);
        XDR.Translator.Serializer.SaveByte(stream, m_TeamSkillLv);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // Reads 4 bytes and undoes the byte swap done in Save. Those bytes are consumed even
            // when the check below fails, so after the exception the stream position is already
            // past them.
            int checkMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (checkMsgID != nMsgID)
            {
                // Thrown before any field is read, so a rejected message leaves this object's
                // fields as they were.
                throw new XDR.XDRException("sTargetPartyInfo.Load() - Invalid message identifier");
            }
        }

        // The existing array is passed to LoadMessage and is not reassigned. The seven instances
        // built in the constructor are therefore the objects handed to the loader.
        XDR.Translator.Serializer.LoadMessage(stream, m_arrHero);
        this.m_TeamSkillReckey = XDR.Translator.Serializer.LoadInt(stream);
        this.m_PartyLeaderSlot = XDR.Translator.Serializer.LoadShort(stream);
        this.m_TeamSkillLv = XDR.Translator.Serializer.LoadByte(stream);
    }

    /// <summary>
    /// Set this before calling GetLength, Save or Load. Changing it between GetLength and Save
    /// makes the measured length disagree with the bytes written.
    /// </summary>
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// A party of five heroes and a leader slot. The leader slot is declared first but is written after
/// the hero array. Only the order of the Save and Load calls decides the layout, not the order of
/// the field declarations.
/// </summary>
public sealed class sGuildDefencePartyInfo : XDR.IMessage
{
    /// <summary>
    /// The header identifier for this message; Load throws when the incoming value differs.
    /// </summary>
    public const int nMsgID = 72481962;
    /// <summary>
    /// Works as in the other messages: when true, the header is left out of GetLength, Save and
    /// Load alike.
    /// </summary>
    private bool bSubMessageFlag;
    public short m_PartyLeaderSlot;
    /// <summary>
    /// The array has five slots, and the constructor fills every one.
    /// </summary>
    public sHeroInfo[] m_arrHero = new sHeroInfo[5];

    /// <summary>
    /// Fills all five slots. This count must match the array size above.
    /// </summary>
    public sGuildDefencePartyInfo()
    {
        bSubMessageFlag = false;
        m_arrHero[0] = new sHeroInfo();
        m_arrHero[1] = new sHeroInfo();
        m_arrHero[2] = new sHeroInfo();
        m_arrHero[3] = new sHeroInfo();
        m_arrHero[4] = new sHeroInfo();
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sGuildDefencePartyInfo";
    }

    public override int GetLength()
    {
        // The header counts only when the message is not a sub-message. After it come the hero
        // array, then the short leader slot, in the same order as Save.
        int nSize = 0;
        if (!bSubMessageFlag)
            nSize += XDR.Translator.Serializer.GetIntLength(nMsgID);

        nSize += XDR.Translator.Serializer.GetMessageLength(m_arrHero);
        nSize += XDR.Translator.Serializer.GetShortLength(m_PartyLeaderSlot);

        return nSize;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

        // The hero array is written first and the leader slot last. Load reads them in that same
        // order.
        XDR.Translator.Serializer.SaveMessage(stream, m_arrHero);
        XDR.Translator.Serializer.SaveShort(stream, m_PartyLeaderSlot);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // Reads 4 bytes and converts them back to host order before comparing.
            int checkMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (checkMsgID != nMsgID)
            {
                throw new XDR.XDRException("sGuildDefencePartyInfo.Load() - Invalid message identifier");
            }
        }

        // Loads into the five existing instances rather than replacing the array.
        XDR.Translator.Serializer.LoadMessage(stream, m_arrHero);
        this.m_PartyLeaderSlot = XDR.Translator.Serializer.LoadShort(stream);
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

/// <summary>
/// A quest record with nine fields. m_ShareNickname is the only variable-length field; all others
/// are fixed-width numbers or a boolean.
/// </summary>
public sealed class sQuest : XDR.IMessage
{
    /// <summary>
    /// The identifier that prefixes this message when it is not a sub-message.
    /// </summary>
    public const int nMsgID = 147228570;
    private bool bSubMessageFlag;
    public short m_Slot;
    public int m_recKey;
    public short m_lefttryCnt;
    public long m_inserttime;
    public long m_leftdeletetime;
    public long m_ShareDBKey;
    /// <summary>
    /// GetLength, Save and Load all name the "utf-8" encoding for this string. All three must name
    /// the same encoding, or the measured size and the decoded text stop matching what was written.
    /// </summary>
    public string m_ShareNickname;
    public int m_LeftShareCnt;
    public bool m_bTraining;

    /// <summary>
    /// Only the flag is set here. The numeric fields start at zero and m_ShareNickname at null
    /// until they are assigned or loaded.
    /// </summary>
    public sQuest()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sQuest";
    }

    public override int GetLength()
    {
        // The header counts only when it is written. The nickname term is the one part whose size
        // depends on the field's value.
        int nSize = 0;
        if (!bSubMessageFlag)
            nSize += XDR.Translator.Serializer.GetIntLength(nMsgID);

        nSize += XDR.Translator.Serializer.GetShortLength(m_Slot);
        nSize += XDR.Translator.Serializer.GetIntLength(m_recKey);
        nSize += XDR.Translator.Serializer.GetShortLength(m_lefttryCnt);
        nSize += XDR.Translator.Serializer.GetLongLength(m_inserttime);
        nSize += XDR.Translator.Serializer.GetLongLength(m_leftdeletetime);
        nSize += XDR.Translator.Serializer.GetLongLength(m_ShareDBKey);
        // This string is measured with the same encoding name that Save and Load use below.
        nSize += XDR.Translator.Serializer.GetStringLength(m_ShareNickname, "utf-8");
        nSize += XDR.Translator.Serializer.GetIntLength(m_LeftShareCnt);
        nSize += XDR.Translator.Serializer.GetBooleanLength(m_bTraining);

        return nSize;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

        // The fields go out in the order slot, key, try count, three longs, nickname, share count
        // and training flag. Load reads them in exactly this sequence.
        XDR.Translator.Serializer.SaveShort(stream, m_Slot);
        XDR.Translator.Serializer.SaveInt(stream, m_recKey);
        XDR.Translator.Serializer.SaveShort(stream, m_lefttryCnt);
        XDR.Translator.Serializer.SaveLong(stream, m_inserttime);
        XDR.Translator.Serializer.SaveLong(stream, m_leftdeletetime);
        XDR.Translator.Serializer.SaveLong(stream, m_ShareDBKey);
        // The string sits between fixed-width fields. The reader only finds the fields after it if
        // the serializer reads back exactly what it wrote here.
        XDR.Translator.Serializer.SaveString(stream, m_ShareNickname, "utf-8");
        XDR.Translator.Serializer.SaveInt(stream, m_LeftShareCnt);
        XDR.Translator.Serializer.SaveBoolean(stream, m_bTraining);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // Converts the 4-byte header from network order before comparing it with nMsgID.
            int checkMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (checkMsgID != nMsgID)
            {
                throw new XDR.XDRException("sQuest.Load() - Invalid message identifier");
            }
        }

        // Fields are assigned one by one as they are read. If a later read fails, the earlier
        // fields already hold the new values.
        this.m_Slot = XDR.Translator.Serializer.LoadShort(stream);
        this.m_recKey = XDR.Translator.Serializer.LoadInt(stream);
        this.m_lefttryCnt = XDR.Translator.Serializer.LoadShort(stream);
        this.m_inserttime = XDR.Translator.Serializer.LoadLong(stream);
        this.m_leftdeletetime = XDR.Translator.Serializer.LoadLong(stream);
        this.m_ShareDBKey = XDR.Translator.Serializer.LoadLong(stream);
        this.m_ShareNickname = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        this.m_LeftShareCnt = XDR.Translator.Serializer.LoadInt(stream);
        this.m_bTraining = XDR.Translator.Serializer.LoadBoolean(stream);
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

/// <summary>
/// A reward entry of three ints written in declaration order.
/// </summary>
public sealed class sRewardNew : XDR.IMessage
{
    /// <summary>
    /// The header identifier; it differs from the one in sRewardforDp, so a reward of one type is
    /// rejected when loaded as the other.
    /// </summary>
    public const int nMsgID = 97118826;
    private bool bSubMessageFlag;
    public int m_RewardType;
    public int m_RecKey;
    public int m_Count;

    public sRewardNew()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sRewardNew";
    }

    public override int GetLength()
    {
        // With the header this is four int lengths: one for the identifier and one each for the
        // type, key and count. As a sub-message it is three.
        int nSize = 0;
        if (!bSubMessageFlag)
            nSize += XDR.Translator.Serializer.GetIntLength(nMsgID);

        nSize += XDR.Translator.Serializer.GetIntLength(m_RewardType);
        nSize += XDR.Translator.Serializer.GetIntLength(m_RecKey);
        nSize += XDR.Translator.Serializer.GetIntLength(m_Count);

        return nSize;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

        // The order is type, key, count. Load reads the same three in the same order.
        XDR.Translator.Serializer.SaveInt(stream, m_RewardType);
        XDR.Translator.Serializer.SaveInt(stream, m_RecKey);
        XDR.Translator.Serializer.SaveInt(stream, m_Count);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // The header check runs only when the flag is false. As a sub-message, the reader
            // relies on its position in the stream alone.
            int checkMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (checkMsgID != nMsgID)
            {
                throw new XDR.XDRException("sRewardNew.Load() - Invalid message identifier");
            }
        }

        // The three ints are read positionally in the same order Save wrote them.
        this.m_RewardType = XDR.Translator.Serializer.LoadInt(stream);
        this.m_RecKey = XDR.Translator.Serializer.LoadInt(stream);
        this.m_Count = XDR.Translator.Serializer.LoadInt(stream);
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

/// <summary>
/// Repeats the three int fields of sRewardNew in the same order and adds a trailing boolean. The
/// two classes are separate, so a change to one layout is not reflected in the other.
/// </summary>
public sealed class sRewardforDp : XDR.IMessage
{
    /// <summary>
    /// The header identifier checked by Load.
    /// </summary>
    public const int nMsgID = 12800586;
    private bool bSubMessageFlag;
    public int m_RewardType;
    public int m_RecKey;
    public int m_Count;
    public bool m_bMinPerItem;

    public sRewardforDp()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sRewardforDp";
    }

    public override int GetLength()
    {
        // The same sum as sRewardNew plus one boolean length for m_bMinPerItem at the end.
        int nSize = 0;
        if (!bSubMessageFlag)
            nSize += XDR.Translator.Serializer.GetIntLength(nMsgID);

        nSize += XDR.Translator.Serializer.GetIntLength(m_RewardType);
        nSize += XDR.Translator.Serializer.GetIntLength(m_RecKey);
        nSize += XDR.Translator.Serializer.GetIntLength(m_Count);
        nSize += XDR.Translator.Serializer.GetBooleanLength(m_bMinPerItem);

        return nSize;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

        // The boolean goes last, after the three ints. Load must read it last as well.
        XDR.Translator.Serializer.SaveInt(stream, m_RewardType);
        XDR.Translator.Serializer.SaveInt(stream, m_RecKey);
        XDR.Translator.Serializer.SaveInt(stream, m_Count);
        XDR.Translator.Serializer.SaveBoolean(stream, m_bMinPerItem);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // A header that does not match throws before any field is read.
            int checkMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (checkMsgID != nMsgID)
            {
                throw new XDR.XDRException("sRewardforDp.Load() - Invalid message identifier");
            }
        }

        // Mirrors Save: three ints, then the boolean.
        this.m_RewardType = XDR.Translator.Serializer.LoadInt(stream);
        this.m_RecKey = XDR.Translator.Serializer.LoadInt(stream);
        this.m_Count = XDR.Translator.Serializer.LoadInt(stream);
        this.m_bMinPerItem = XDR.Translator.Serializer.LoadBoolean(stream);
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

/// <summary>
/// An equipment item with mixed widths: a short slot, an int key, a byte enchant level, three short
/// option IDs and a long timestamp.
/// </summary>
public sealed class sEquipItemInfo : XDR.IMessage
{
    /// <summary>
    /// The header identifier for this message.
    /// </summary>
    public const int nMsgID = 238068170;
    private bool bSubMessageFlag;
    public short m_Slot;
    public int m_Reckey;
    public byte m_EnchantLv;
    public short m_MainOptionID;
    public short m_PreOptionID;
    public short m_SubOptionID;
    public long m_inserttime;

    public sEquipItemInfo()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sEquipItemInfo";
    }

    public override int GetLength()
    {
        // Each term uses the size method that matches the field's type. Changing a field's C# type
        // means changing its Get, Save and Load calls together.
        int nSize = 0;
        if (!bSubMessageFlag)
            nSize += XDR.Translator.Serializer.GetIntLength(nMsgID);

        nSize += XDR.Translator.Serializer.GetShortLength(m_Slot);
        nSize += XDR.Translator.Serializer.GetIntLength(m_Reckey);
        nSize += XDR.Translator.Serializer.GetByteLength(m_EnchantLv);
        nSize += XDR.Translator.Serializer.GetShortLength(m_MainOptionID);
        nSize += XDR.Translator.Serializer.GetShortLength(m_PreOptionID);
        nSize += XDR.Translator.Serializer.GetShortLength(m_SubOptionID);
        nSize += XDR.Translator.Serializer.GetLongLength(m_inserttime);

        return nSize;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

        // The single byte for the enchant level sits between the int key and the shorts. Where
        // each later field starts depends on this exact sequence.
        XDR.Translator.Serializer.SaveShort(stream, m_Slot);
        XDR.Translator.Serializer.SaveInt(stream, m_Reckey);
        XDR.Translator.Serializer.SaveByte(stream, m_EnchantLv);
        XDR.Translator.Serializer.SaveShort(stream, m_MainOptionID);
        XDR.Translator.Serializer.SaveShort(stream, m_PreOptionID);
        XDR.Translator.Serializer.SaveShort(stream, m_SubOptionID);
        XDR.Translator.Serializer.SaveLong(stream, m_inserttime);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // Reads and converts the header, then compares it with nMsgID.
            int checkMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (checkMsgID != nMsgID)
            {
                throw new XDR.XDRException("sEquipItemInfo.Load() - Invalid message identifier");
            }
        }

        // Each Load call here must use the same width as its Save call. A short read as an int,
        // for example, would shift every later field.
        this.m_Slot = XDR.Translator.Serializer.LoadShort(stream);
        this.m_Reckey = XDR.Translator.Serializer.LoadInt(stream);
        this.m_EnchantLv = XDR.Translator.Serializer.LoadByte(stream);
        this.m_MainOptionID = XDR.Translator.Serializer.LoadShort(stream);
        this.m_PreOptionID = XDR.Translator.Serializer.LoadShort(stream);
        this.m_SubOptionID = XDR.Translator.Serializer.LoadShort(stream);
        this.m_inserttime = XDR.Translator.Serializer.LoadLong(stream);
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

/// <summary>
/// A consumable stack: slot, count and record key.
/// </summary>
public sealed class sConsumeItemInfo : XDR.IMessage
{
    /// <summary>
    /// The header identifier checked on Load.
    /// </summary>
    public const int nMsgID = 81284538;
    private bool bSubMessageFlag;
    public short m_Slot;
    public short m_Count;
    public int m_Reckey;

    public sConsumeItemInfo()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sConsumeItemInfo";
    }

    public override int GetLength()
    {
        // Two short lengths and one int length, plus the header when it is not a sub-message.
        int nSize = 0;
        if (!bSubMessageFlag)
            nSize += XDR.Translator.Serializer.GetIntLength(nMsgID);

        nSize += XDR.Translator.Serializer.GetShortLength(m_Slot);
        nSize += XDR.Translator.Serializer.GetShortLength(m_Count);
        nSize += XDR.Translator.Serializer.GetIntLength(m_Reckey);

        return nSize;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

        // Written as slot, then count, then key; Load follows the same order.
        XDR.Translator.Serializer.SaveShort(stream, m_Slot);
        XDR.Translator.Serializer.SaveShort(stream, m_Count);
        XDR.Translator.Serializer.SaveInt(stream, m_Reckey);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // The header check happens before any field is read.
            int checkMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (checkMsgID != nMsgID)
            {
                throw new XDR.XDRException("sConsumeItemInfo.Load() - Invalid message identifier");
            }
        }

        // Read positionally in the order Save used.
        this.m_Slot = XDR.Translator.Serializer.LoadShort(stream);
        this.m_Count = XDR.Translator.Serializer.LoadShort(stream);
        this.m_Reckey = XDR.Translator.Serializer.LoadInt(stream);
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

/// <summary>
/// A use request naming only a slot and a count. Its first two fields match the layout of
/// sConsumeItemInfo, but its identifier differs.
/// </summary>
public sealed class sConsumeItemUse : XDR.IMessage
{
    /// <summary>
    /// The header identifier that Load requires unless the message is a sub-message.
    /// </summary>
    public const int nMsgID = 89387306;
    private bool bSubMessageFlag;
    public short m_Slot;
    public short m_Count;

    public sConsumeItemUse()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sConsumeItemUse";
    }

    public override int GetLength()
    {
        // Two short lengths, plus the header when included.
        int nSize = 0;
        if (!bSubMessageFlag)
            nSize += XDR.Translator.Serializer.GetIntLength(nMsgID);

        nSize += XDR.Translator.Serializer.GetShortLength(m_Slot);
        nSize += XDR.Translator.Serializer.GetShortLength(m_Count);

        return nSize;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

        // Slot first, then count, matching the order in Load.
        XDR.Translator.Serializer.SaveShort(stream, m_Slot);
        XDR.Translator.Serializer.SaveShort(stream, m_Count);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // Converts the header from network order and rejects a mismatch.
            int checkMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (checkMsgID != nMsgID)
            {
                throw new XDR.XDRException("sConsumeItemUse.Load() - Invalid message identifier");
            }
        }

        // Reads the two shorts in the order they were written.
        this.m_Slot = XDR.Translator.Serializer.LoadShort(stream);
        this.m_Count = XDR.Translator.Serializer.LoadShort(stream);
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

/// <summary>
/// A team skill entry: a short slot, an int skill key and a byte level.
/// </summary>
public sealed class sTeamSkillInfo : XDR.IMessage
{
    /// <summary>
    /// The header identifier checked by Load.
    /// </summary>
    public const int nMsgID = 160848154;
    private bool bSubMessageFlag;
    public short m_Slot;
    public int m_Skillkey;
    public byte m_lv;

    public sTeamSkillInfo()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sTeamSkillInfo";
    }

    public override int GetLength()
    {
        // Short, int and byte lengths, in Save order, plus the optional header.
        int nSize = 0;
        if (!bSubMessageFlag)
            nSize += XDR.Translator.Serializer.GetIntLength(nMsgID);

        nSize += XDR.Translator.Serializer.GetShortLength(m_Slot);
        nSize += XDR.Translator.Serializer.GetIntLength(m_Skillkey);
        nSize += XDR.Translator.Serializer.GetByteLength(m_lv);

        return nSize;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

        // The layout is slot, key, level; Load reads the same sequence.
        XDR.Translator.Serializer.SaveShort(stream, m_Slot);
        XDR.Translator.Serializer.SaveInt(stream, m_Skillkey);
        XDR.Translator.Serializer.SaveByte(stream, m_lv);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // The header must match nMsgID, or Load throws before reading any field.
            int checkMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (checkMsgID != nMsgID)
            {
                throw new XDR.XDRException("sTeamSkillInfo.Load() - Invalid message identifier");
            }
        }

        // Fields are read in the order Save wrote them.
        this.m_Slot = XDR.Translator.Serializer.LoadShort(stream);
        this.m_Skillkey = XDR.Translator.Serializer.LoadInt(stream);
        this.m_lv = XDR.Translator.Serializer.LoadByte(stream);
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

/// <summary>
/// A friend's summary: a nested user key, nickname, grade, last-connection value, picture number,
/// nation code and a nested main-hero message.
/// </summary>
public sealed class sMateBaseInfo : XDR.IMessage
{
    public const int nMsgID = 215878266;
    private bool bSubMessageFlag;
    /// <summary>
    /// Created with the object and never reassigned. Save writes this instance, and Load fills it
    /// through LoadMessage.
    /// </summary>
    public sUserKey m_sFriendKey = new sUserKey();
    public string m_Nickname;
    public byte m_AccountGrade;
    public int m_iLastConMin;
    public int m_AccountPicnum;
    public string m_NationCode;
    /// <summary>
    /// Also created with the object; LoadMessage receives this existing instance rather than
    /// creating a new one.
    /// </summary>
    public sMainHeroInfo m_sMainHero = new sMainHeroInfo();

    /// <summary>
    /// Only the flag is set here. Both string fields stay null until they are assigned or loaded.
    /// </summary>
    public sMateBaseInfo()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sMateBaseInfo";
    }

    public override int GetLength()
    {
        // The two nested messages are measured with GetMessageLength and the two strings with the
        // "utf-8" encoding name. Both kinds can vary in size with their content.
        int nSize = 0;
        if (!bSubMessageFlag)
            nSize += XDR.Translator.Serializer.GetIntLength(nMsgID);

        nSize += XDR.Translator.Serializer.GetMessageLength(m_sFriendKey);
        nSize += XDR.Translator.Serializer.GetStringLength(m_Nickname, "utf-8");
        nSize += XDR.Translator.Serializer.GetByteLength(m_AccountGrade);
        nSize += XDR.Translator.Serializer.GetIntLength(m_iLastConMin);
        nSize += XDR.Translator.Serializer.GetIntLength(m_AccountPicnum);
        nSize += XDR.Translator.Serializer.GetStringLength(m_NationCode, "utf-8");
        nSize += XDR.Translator.Serializer.GetMessageLength(m_sMainHero);

        return nSize;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

        // The nested key is written first and the nested main hero last, with the strings and
        // numbers between them in this exact order.
        XDR.Translator.Serializer.SaveMessage(stream, m_sFriendKey);
        XDR.Translator.Serializer.SaveString(stream, m_Nickname, "utf-8");
        XDR.Translator.Serializer.SaveByte(stream, m_AccountGrade);
        XDR.Translator.Serializer.SaveInt(stream, m_iLastConMin);
        XDR.Translator.Serializer.SaveInt(stream, m_AccountPicnum);
        XDR.Translator.Serializer.SaveString(stream, m_NationCode, "utf-8");
        XDR.Translator.Serializer.SaveMessage(stream, m_sMainHero);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // Checks only this message's own header. Any check inside the nested messages is up to
            // their own Load methods.
            int checkMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (checkMsgID != nMsgID)
            {
                throw new XDR.XDRException("sMateBaseInfo.Load() - Invalid message identifier");
            }
        }

        // Nested messages are loaded into the existing instances, while scalar fields are assigned
        // from the values returned by the serializer.
        XDR.Translator.Serializer.LoadMessage(stream, m_sFriendKey);
        this.m_Nickname = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        this.m_AccountGrade = XDR.Translator.Serializer.LoadByte(stream);
        this.m_iLastConMin = XDR.Translator.Serializer.LoadInt(stream);
        this.m_AccountPicnum = XDR.Translator.Serializer.LoadInt(stream);
        this.m_NationCode = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        XDR.Translator.Serializer.LoadMessage(stream, m_sMainHero);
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

/// <summary>
/// Begins with the same seven fields as sMateBaseInfo, in the same order, then adds a join
/// countdown and three daily-send booleans. It is a separate class, so the two layouts must be kept
/// in step by hand.
/// </summary>
public sealed class sMyMate : XDR.IMessage
{
    /// <summary>
    /// The header identifier; it differs from the one in sMateBaseInfo, so one cannot be loaded as
    /// the other while the header is present.
    /// </summary>
    public const int nMsgID = 189682554;
    private bool bSubMessageFlag;
    /// <summary>
    /// Created with the object and never reassigned; Save and Load act on this instance.
    /// </summary>
    public sUserKey m_sFriendKey = new sUserKey();
    public string m_Nickname;
    public byte m_AccountGrade;
    public int m_iLastConMin;
    public int m_AccountPicnum;
    public string m_NationCode;
    public sMainHeroInfo m_sMainHero = new sMainHeroInfo();
    public int m_LeftJoinSec;
    public bool m_bTodaySendHeart;
    public bool m_bTodaySendDia;
    public bool m_bTodaySendStamina;

    public sMyMate()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sMyMate";
    }

    public override int GetLength()
    {
        // The first seven terms match sMateBaseInfo.GetLength. After them come one int length and
        // three boolean lengths for the added fields.
        int nSize = 0;
        if (!bSubMessageFlag)
            nSize += XDR.Translator.Serializer.GetIntLength(nMsgID);

        nSize += XDR.Translator.Serializer.GetMessageLength(m_sFriendKey);
        nSize += XDR.Translator.Serializer.GetStringLength(m_Nickname, "utf-8");
        nSize += XDR.Translator.Serializer.GetByteLength(m_AccountGrade);
        nSize += XDR.Translator.Serializer.GetIntLength(m_iLastConMin);
        nSize += XDR.Translator.Serializer.GetIntLength(m_AccountPicnum);
        nSize += XDR.Translator.Serializer.GetStringLength(m_NationCode, "utf-8");
        nSize += XDR.Translator.Serializer.GetMessageLength(m_sMainHero);
        nSize += XDR.Translator.Serializer.GetIntLength(m_LeftJoinSec);
        nSize += XDR.Translator.Serializer.GetBooleanLength(m_bTodaySendHeart);
        nSize += XDR.Translator.Serializer.GetBooleanLength(m_bTodaySendDia);
        nSize += XDR.Translator.Serializer.GetBooleanLength(m_bTodaySendStamina);

        return nSize;
    }

    public override void Save(System.IO.BinaryWriter stream)
    {
        if (!bSubMessageFlag)
            stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));

        // The order matches sMateBaseInfo up to the main hero. The four added fields must stay
        // after it on both the Save and the Load side.
        XDR.Translator.Serializer.SaveMessage(stream, m_sFriendKey);
        XDR.Translator.Serializer.SaveString(stream, m_Nickname, "utf-8");
        XDR.Translator.Serializer.SaveByte(stream, m_AccountGrade);
        XDR.Translator.Serializer.SaveInt(stream, m_iLastConMin);
        XDR.Translator.Serializer.SaveInt(stream, m_AccountPicnum);
        XDR.Translator.Serializer.SaveString(stream, m_NationCode, "utf-8");
        XDR.Translator.Serializer.SaveMessage(stream, m_sMainHero);
        XDR.Translator.Serializer.SaveInt(stream, m_LeftJoinSec);
        XDR.Translator.Serializer.SaveBoolean(stream, m_bTodaySendHeart);
        XDR.Translator.Serializer.SaveBoolean(stream, m_bTodaySendDia);
        XDR.Translator.Serializer.SaveBoolean(stream, m_bTodaySendStamina);
    }

    public override void Load(System.IO.BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // The header must equal nMsgID unless the sub-message flag is set.
            int checkMsgID = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (checkMsgID != nMsgID)
            {
                throw new XDR.XDRException("sMyMate.Load() - Invalid message identifier");
            }
        }

        // Nested messages are loaded in place, in the same position they held in Save.
        XDR.Translator.Serializer.LoadMessage(stream, m_sFriendKey);
        this.m_Nickname = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        this.m_AccountGrade = XDR.Translator.Serializer.LoadByte(stream);
        this.m_iLastConMin = XDR.Translator.Serializer.LoadInt(stream);
        this.m_AccountPicnum = XDR.Translator.Serializer.LoadInt(stream);
        this.m_NationCode = XDR.Translator.Serializer.LoadString(stream, "utf-8");
        XDR.Translator.Serializer.LoadMessage(stream, m_sMainHero);
        // The added fields are read last, in the same order Save wrote them.
        this.m_LeftJoinSec = XDR.Translator.Serializer.LoadInt(stream);
        this.m_bTodaySendHeart = XDR.Translator.Serializer.LoadBoolean(stream);
        this.m_bTodaySendDia = XDR.Translator.Serializer.LoadBoolean(stream);
        this.m_bTodaySendStamina = XDR.Translator.Serializer.LoadBoolean(stream);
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
