/*
 * Carries a list of raid ranker entries between peers as a big-endian binary message. Save writes
 * an optional 4-byte message ID, then a 4-byte element count, then each entry through Serializer.
 * Load reads the same sequence back and throws if the ID differs. GetLength sums the same pieces,
 * so all three methods must change together. The sub-message flag, false by default, drops the ID
 * from all three when the message is nested inside another.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_BOSS_RAID_FRIEND_RANK_RET : IMessage
{
	public const int nMsgID = 140285290;
	/// <summary>
	/// Entries are saved in list order and loaded back with AddLast, so the order on the wire is
	/// kept.
	/// </summary>
	public LinkedList<sRaidRankerBase> m_listFriendRank = new LinkedList<sRaidRankerBase>();
    private bool bSubMessageFlag;

    public CG_BOSS_RAID_FRIEND_RANK_RET() {
        bSubMessageFlag = false;
    }

    public override int GetID()    
    {
        return nMsgID;
    }

    public override string GetName()    
    {
        return "CG_BOSS_RAID_FRIEND_RANK_RET";
    }

    public override int GetLength() 
    {
        int nLength = 0;
        if (!bSubMessageFlag) {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        // These 4 bytes match the raw Int32 count that Save writes before the entries.
        nLength += 4;
	    foreach (IMessage item in m_listFriendRank)
	    {
		    nLength += Serializer.GetMessageLength(item);
	    }
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag) {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        stream.Write(IPAddress.HostToNetworkOrder(m_listFriendRank.Count));
	    foreach (IMessage item in m_listFriendRank)
	    {
		    Serializer.SaveMessage(stream, item);
	    }
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag) {
            int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nMessageID != nMsgID) {
                throw new XDRException("CG_BOSS_RAID_FRIEND_RANK_RET.Load() - Invalid message identifier");
            }
        }
	    {
		    int m_listFriendRankSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Clearing first makes loading into a reused instance replace the list rather than
            // append to it; a count of zero or below leaves the list empty.
            m_listFriendRank.Clear();
		    for (int i = 0; i < m_listFriendRankSize; ++i)
		    {
			    sRaidRankerBase value = new sRaidRankerBase();
			    Serializer.LoadMessage(stream, value);
			    m_listFriendRank.AddLast(value);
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
