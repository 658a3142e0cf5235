/*
 * Holds the rewards for a dungeon as one message: six int amounts followed by three lists. The
 * lists are a selectable reward list of sRewardforDp and two sRewardNew lists. Save writes the
 * optional big-endian id, the six ints in a fixed order, and then each list as a raw big-endian
 * 4-byte count followed by its elements serialized as nested messages. Load reads the same
 * sequence, clearing each list and building a new element object per entry. GetLength mirrors
 * this, adding a fixed 4 per list plus each element's message length. The sub-message flag must
 * agree between writer and reader, since it alone decides whether the id header is present.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;

public sealed class sDungeonReward : IMessage
{
    public const int nMsgID = 7663754;
    private bool bSubMessageFlag;
    /// <summary>
    /// The six ints from here to m_BonusRewardMoney go on the wire in declaration order, and Save
    /// and Load must keep that order in step.
    /// </summary>
    public int m_Exp;
    public int m_BonusExp;
    public int m_HeroExp;
    public int m_BonusHeroExp;
    public int m_RewardMoney;
    public int m_BonusRewardMoney;
    /// <summary>
    /// Holds sRewardforDp elements, unlike the two lists below, which hold sRewardNew. Load builds
    /// the matching type for each list.
    /// </summary>
    public List<sRewardforDp> m_vecSelectReward = new List<sRewardforDp>();
    public List<sRewardNew> m_vecReward = new List<sRewardNew>();
    /// <summary>
    /// Serialized last, after m_vecReward. A reader must consume both earlier lists before reaching
    /// it.
    /// </summary>
    public List<sRewardNew> m_vecFirstClearReward = new List<sRewardNew>();

    public sDungeonReward()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "sDungeonReward";
    }

    public override int GetLength()
    {
        int nMemberSize = 0;

        if (!bSubMessageFlag)
        {
            nMemberSize += Translator.Serializer.GetIntLength(nMsgID);
        }
        nMemberSize += Translator.Serializer.GetIntLength(m_Exp);
        nMemberSize += Translator.Serializer.GetIntLength(m_BonusExp);
        nMemberSize += Translator.Serializer.GetIntLength(m_HeroExp);
        nMemberSize += Translator.Serializer.GetIntLength(m_BonusHeroExp);
        nMemberSize += Translator.Serializer.GetIntLength(m_RewardMoney);
        nMemberSize += Translator.Serializer.GetIntLength(m_BonusRewardMoney);
        // Each list adds 4 for its count even when empty. With all three lists empty, the lists
        // add 12 in total on top of the six ints.
        nMemberSize += 4; // List count
        // Elements are measured through IMessage, so each contributes the length its own type
        // reports.
        foreach (IMessage msg in m_vecSelectReward)
        {
            nMemberSize += Translator.Serializer.GetMessageLength(msg);
        }
        nMemberSize += 4; // List count
        foreach (IMessage msg in m_vecReward)
        {
            nMemberSize += Translator.Serializer.GetMessageLength(msg);
        }
        nMemberSize += 4; // List count
        foreach (IMessage msg in m_vecFirstClearReward)
        {
            nMemberSize += Translator.Serializer.GetMessageLength(msg);
        }

        return nMemberSize;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Translator.Serializer.SaveInt(stream, m_Exp);
        Translator.Serializer.SaveInt(stream, m_BonusExp);
        Translator.Serializer.SaveInt(stream, m_HeroExp);
        Translator.Serializer.SaveInt(stream, m_BonusHeroExp);
        Translator.Serializer.SaveInt(stream, m_RewardMoney);
        Translator.Serializer.SaveInt(stream, m_BonusRewardMoney);
        // Count comes first so Load knows how many elements to read. It is written directly as a
        // 4-byte big-endian int, not through Translator.Serializer.
        stream.Write(IPAddress.HostToNetworkOrder(m_vecSelectReward.Count));
        foreach (IMessage msg in m_vecSelectReward)
        {
            Translator.Serializer.SaveMessage(stream, msg);
        }
        // Written only after every element of m_vecSelectReward, so the lists sit back to back
        // with no separators other than their counts.
        stream.Write(IPAddress.HostToNetworkOrder(m_vecReward.Count));
        foreach (IMessage msg in m_vecReward)
        {
            Translator.Serializer.SaveMessage(stream, msg);
        }
        stream.Write(IPAddress.HostToNetworkOrder(m_vecFirstClearReward.Count));
        foreach (IMessage msg in m_vecFirstClearReward)
        {
            Translator.Serializer.SaveMessage(stream, msg);
        }
    }

    public override void Load(BinaryReader stream)
    {
        int id;
        if (!bSubMessageFlag)
        {
            id = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID)
                throw new XDRException("sDungeonReward.Load() - Invalid message identifier");
        }
        m_Exp = Translator.Serializer.LoadInt(stream);
        m_BonusExp = Translator.Serializer.LoadInt(stream);
        m_HeroExp = Translator.Serializer.LoadInt(stream);
        m_BonusHeroExp = Translator.Serializer.LoadInt(stream);
        m_RewardMoney = Translator.Serializer.LoadInt(stream);
        m_BonusRewardMoney = Translator.Serializer.LoadInt(stream);
        // Cleared before refilling, so a reused instance holds only what this load read.
        m_vecSelectReward.Clear();
        // Zero or a negative value skips the loop and leaves the list empty.
        int nMessageCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < nMessageCount; i++)
        {
            // A new instance per entry gives each list slot its own object, which LoadMessage then
            // fills from the stream.
            sRewardforDp tempsRewardforDp = new sRewardforDp();
            Translator.Serializer.LoadMessage(stream, tempsRewardforDp);
            m_vecSelectReward.Add(tempsRewardforDp);
        }
        m_vecReward.Clear();
        // Reuses nMessageCount. The previous list is already complete, so the old value is no
        // longer needed.
        nMessageCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < nMessageCount; i++)
        {
            sRewardNew tempsRewardNew = new sRewardNew();
            Translator.Serializer.LoadMessage(stream, tempsRewardNew);
            m_vecReward.Add(tempsRewardNew);
        }
        m_vecFirstClearReward.Clear();
        nMessageCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < nMessageCount; i++)
        {
            // Uses the same element type as m_vecReward, but each entry is still a separate new
            // object.
            sRewardNew tempsRewardNew = new sRewardNew();
            Translator.Serializer.LoadMessage(stream, tempsRewardNew);
            m_vecFirstClearReward.Add(tempsRewardNew);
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
