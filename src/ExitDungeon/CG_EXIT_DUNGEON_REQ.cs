/*
 * Sends the outcome of a dungeon run: quest key, summed damage, best phase, quest slot, success
 * and ticket flags, and the hero slot list. The wire order is set by Save and Load, not by the
 * field declarations. Both flags come before the list, which is written as a big-endian 4-byte
 * count and then the shorts. GetLength counts the same parts, and the optional id header depends
 * on the sub-message flag.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;

public sealed class CG_EXIT_DUNGEON_REQ : IMessage
{
    public const int nMsgID = 23953610;
    private bool bSubMessageFlag;
    public int m_QuestReckey;
    /// <summary>
    /// Serialized through the long path (LoadLong/SaveLong), so the full 64-bit range carries over.
    /// </summary>
    public Int64 m_i64SumDmg;
    public int m_iBestPhase;
    public short m_QuestSlot;
    public bool m_bSuccess;
    public LinkedList<short> m_listHeroSlot = new LinkedList<short>();
    /// <summary>
    /// Declared after the list but written and read before it, right after m_bSuccess.
    /// </summary>
    public bool m_bUseTicket;

    public CG_EXIT_DUNGEON_REQ()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_EXIT_DUNGEON_REQ";
    }

    public override int GetLength()
    {
        int nMemberSize = 0;

        if (!bSubMessageFlag)
        {
            nMemberSize += Translator.Serializer.GetIntLength(nMsgID);
        }
        nMemberSize += Translator.Serializer.GetIntLength(m_QuestReckey);
        nMemberSize += Translator.Serializer.GetLongLength(m_i64SumDmg);
        nMemberSize += Translator.Serializer.GetIntLength(m_iBestPhase);
        nMemberSize += Translator.Serializer.GetShortLength(m_QuestSlot);
        nMemberSize += Translator.Serializer.GetBooleanLength(m_bSuccess);
        // The order of additions here differs from Save, but only the total matters for the
        // length.
        nMemberSize += Translator.Serializer.GetBooleanLength(m_bUseTicket);
        nMemberSize += 4; // List count
        foreach (short msg in m_listHeroSlot)
        {
            nMemberSize += Translator.Serializer.GetShortLength(msg);
        }

        return nMemberSize;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Translator.Serializer.SaveInt(stream, m_QuestReckey);
        Translator.Serializer.SaveLong(stream, m_i64SumDmg);
        Translator.Serializer.SaveInt(stream, m_iBestPhase);
        Translator.Serializer.SaveShort(stream, m_QuestSlot);
        Translator.Serializer.SaveBoolean(stream, m_bSuccess);
        // Must stay between m_bSuccess and the list count, because Load reads it in exactly that
        // spot.
        Translator.Serializer.SaveBoolean(stream, m_bUseTicket);
        // A raw 4-byte big-endian count, counted as the fixed 4 in GetLength.
        stream.Write(IPAddress.HostToNetworkOrder(m_listHeroSlot.Count));
        foreach (short msg in m_listHeroSlot)
        {
            Translator.Serializer.SaveShort(stream, msg);
        }
    }

    public override void Load(BinaryReader stream)
    {
        int id;
        if (!bSubMessageFlag)
        {
            id = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID)
                throw new XDRException("CG_EXIT_DUNGEON_REQ.Load() - Invalid message identifier");
        }
        m_QuestReckey = Translator.Serializer.LoadInt(stream);
        m_i64SumDmg = Translator.Serializer.LoadLong(stream);
        m_iBestPhase = Translator.Serializer.LoadInt(stream);
        m_QuestSlot = Translator.Serializer.LoadShort(stream);
        m_bSuccess = Translator.Serializer.LoadBoolean(stream);
        // Read before the list because it was written before the list. Moving it after the loop
        // would read a count byte as a boolean.
        m_bUseTicket = Translator.Serializer.LoadBoolean(stream);
        // Cleared so that reloading into the same instance replaces the slots instead of
        // appending.
        m_listHeroSlot.Clear();
        // A zero or negative count results in an empty list.
        int nMessageCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < nMessageCount; i++)
        {
            short tempshort = Translator.Serializer.LoadShort(stream);
            m_listHeroSlot.AddLast(tempshort);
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
