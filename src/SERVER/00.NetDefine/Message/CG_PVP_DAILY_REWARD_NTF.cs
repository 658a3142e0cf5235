/*
 * Encodes m_iYRank followed by a counted list of sRewardNew entries, with the message ID in front
 * unless the sub-message flag is set. Save writes the count in network byte order and then each
 * reward through Serializer, and Load reads the same sequence and rebuilds m_vecReward. GetLength
 * must stay in step with Save, counting the ID, the int, a 4-byte count and each reward's own
 * length.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;

using XDR.Translator;

public sealed class CG_PVP_DAILY_REWARD_NTF : XDR.IMessage
{
    public const int nMsgID = 125874762;
    private bool bSubMessageFlag;
    public Int32 m_iYRank;
    public List<sRewardNew> m_vecReward = new List<sRewardNew>();

    public CG_PVP_DAILY_REWARD_NTF()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_PVP_DAILY_REWARD_NTF";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetIntLength(m_iYRank);
        // For example, with the flag set and two rewards, the result is the int's length plus 4
        // plus the lengths of both rewards.
        nLength += 4;  // Array tag
        foreach (XDR.IMessage item in m_vecReward)
        {
            nLength += Serializer.GetMessageLength(item);
        }
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveInt(stream, m_iYRank);
        stream.Write(IPAddress.HostToNetworkOrder(m_vecReward.Count));
        // Save array data
        foreach (XDR.IMessage item in m_vecReward)
        {
            Serializer.SaveMessage(stream, item);
        }
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            Int32 iTempMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (iTempMsgID != nMsgID)
            {
                throw new XDR.XDRException("CG_PVP_DAILY_REWARD_NTF.Load() - Invalid message identifier");
            }
        }
        m_iYRank = Serializer.LoadInt(stream);
        // Load replaces the rewards rather than merging them: the old ones are dropped before the
        // count is read.
        m_vecReward.Clear();
        Int32 iTempVecRewardLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        // A count of zero or less gives an empty list. Each element is a fresh sRewardNew that
        // Serializer.LoadMessage fills.
        for (int i = 0; i < iTempVecRewardLength; ++i)
        {
            sRewardNew tempVecReward = new sRewardNew();
            Serializer.LoadMessage(stream, tempVecReward);
            m_vecReward.Add(tempVecReward);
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
}
