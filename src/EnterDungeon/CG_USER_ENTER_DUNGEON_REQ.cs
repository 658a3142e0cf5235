/*
 * Sends the inputs for entering a dungeon: a quest key and slot, a list of mate user keys, a list
 * of hero slot numbers and a speed flag. Each list goes on the wire as a big-endian 4-byte count
 * followed by its elements in list order. GetLength counts the same count fields and elements,
 * Save writes them, and Load clears each list before refilling it. The optional id header is
 * governed by the sub-message flag on all three paths.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;

public sealed class CG_USER_ENTER_DUNGEON_REQ : IMessage
{
    public const int nMsgID = 93928410;
    private bool bSubMessageFlag;
    public int m_QuestReckey;
    public short m_QuestSlot;
    /// <summary>
    /// Order is preserved end to end: Save walks the list front to back and Load appends with
    /// AddLast.
    /// </summary>
    public LinkedList<sUserKey> m_listMateKey = new LinkedList<sUserKey>();
    public LinkedList<short> m_listHeroSlot = new LinkedList<short>();
    /// <summary>
    /// Serialized last, after both lists, even though the lists vary in size.
    /// </summary>
    public bool m_bUseSpeed2x;

    public CG_USER_ENTER_DUNGEON_REQ()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_USER_ENTER_DUNGEON_REQ";
    }

    public override int GetLength()
    {
        int nMemberSize = 0;

        if (!bSubMessageFlag)
        {
            nMemberSize += Translator.Serializer.GetIntLength(nMsgID);
        }
        nMemberSize += Translator.Serializer.GetIntLength(m_QuestReckey);
        nMemberSize += Translator.Serializer.GetShortLength(m_QuestSlot);
        // The 4 matches the raw int count that Save writes with BinaryWriter.Write, which always
        // takes four bytes. For example, two mate keys add 4 plus the two keys' message lengths.
        nMemberSize += 4; // List count
        foreach (IMessage msg in m_listMateKey)
        {
            nMemberSize += Translator.Serializer.GetMessageLength(msg);
        }
        nMemberSize += 4; // List count
        // With three hero slots this part contributes 4 plus three GetShortLength values. An empty
        // list contributes only the 4.
        foreach (short msg in m_listHeroSlot)
        {
            nMemberSize += Translator.Serializer.GetShortLength(msg);
        }
        nMemberSize += Translator.Serializer.GetBooleanLength(m_bUseSpeed2x);

        return nMemberSize;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Translator.Serializer.SaveInt(stream, m_QuestReckey);
        Translator.Serializer.SaveShort(stream, m_QuestSlot);
        // The count is written raw and big-endian instead of through Translator.Serializer, and
        // Load reads it back the same way.
        stream.Write(IPAddress.HostToNetworkOrder(m_listMateKey.Count));
        foreach (IMessage msg in m_listMateKey)
        {
            Translator.Serializer.SaveMessage(stream, msg);
        }
        stream.Write(IPAddress.HostToNetworkOrder(m_listHeroSlot.Count));
        foreach (short msg in m_listHeroSlot)
        {
            Translator.Serializer.SaveShort(stream, msg);
        }
        Translator.Serializer.SaveBoolean(stream, m_bUseSpeed2x);
    }

    public override void Load(BinaryReader stream)
    {
        int id;
        if (!bSubMessageFlag)
        {
            id = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID)
                throw new XDRException("CG_USER_ENTER_DUNGEON_REQ.Load() - Invalid message identifier");
        }
        m_QuestReckey = Translator.Serializer.LoadInt(stream);
        m_QuestSlot = Translator.Serializer.LoadShort(stream);
        // Clearing first means that loading into a reused instance replaces the old mates instead
        // of appending to them.
        m_listMateKey.Clear();
        // If this count is zero or negative the loop body never runs and the list stays empty.
        int nMessageCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < nMessageCount; i++)
        {
            // A fresh sUserKey is made for each element so that every list entry is a separate
            // object.
            sUserKey tempsUserKey = new sUserKey();
            Translator.Serializer.LoadMessage(stream, tempsUserKey);
            m_listMateKey.AddLast(tempsUserKey);
        }
        m_listHeroSlot.Clear();
        nMessageCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < nMessageCount; i++)
        {
            short tempshort = Translator.Serializer.LoadShort(stream);
            m_listHeroSlot.AddLast(tempshort);
        }
        // Only reachable after both lists have been fully read, because its position depends on
        // their lengths.
        m_bUseSpeed2x = Translator.Serializer.LoadBoolean(stream);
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
