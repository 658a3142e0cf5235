/*
 * Sends a quest slot, an item slot and a list of hero slot numbers as one message. Save writes the
 * optional big-endian id, the two shorts, a raw big-endian 4-byte list count and then each slot in
 * list order. Load reads the same sequence after clearing the list. GetLength adds a fixed 4 for
 * the count plus each element's short length, so it grows with the list.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;

public sealed class CG_ENTER_DUNGEON_BY_TICKET_REQ : IMessage
{
    public const int nMsgID = 115658234;
    private bool bSubMessageFlag;
    /// <summary>
    /// Written before m_ItemSlot, and Load reads them in that same order.
    /// </summary>
    public short m_QuestSlot;
    public short m_ItemSlot;
    /// <summary>
    /// Wire order follows list order, because Save enumerates front to back and Load uses AddLast.
    /// </summary>
    public LinkedList<short> m_listHeroSlot = new LinkedList<short>();

    public CG_ENTER_DUNGEON_BY_TICKET_REQ()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_ENTER_DUNGEON_BY_TICKET_REQ";
    }

    public override int GetLength()
    {
        int nMemberSize = 0;

        if (!bSubMessageFlag)
        {
            nMemberSize += Translator.Serializer.GetIntLength(nMsgID);
        }
        nMemberSize += Translator.Serializer.GetShortLength(m_QuestSlot);
        nMemberSize += Translator.Serializer.GetShortLength(m_ItemSlot);
        // Matches the 4-byte int that Save writes with BinaryWriter.Write. Two hero slots give 4
        // plus two GetShortLength values here.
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
        Translator.Serializer.SaveShort(stream, m_QuestSlot);
        Translator.Serializer.SaveShort(stream, m_ItemSlot);
        // The count is written directly instead of through Translator.Serializer, so it is always
        // a 4-byte big-endian int.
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
                throw new XDRException("CG_ENTER_DUNGEON_BY_TICKET_REQ.Load() - Invalid message identifier");
        }
        m_QuestSlot = Translator.Serializer.LoadShort(stream);
        m_ItemSlot = Translator.Serializer.LoadShort(stream);
        // Cleared so that reloading the same instance does not keep slots from an earlier load.
        m_listHeroSlot.Clear();
        // A zero or negative count leaves the list empty. Otherwise exactly that many shorts are
        // read.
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
