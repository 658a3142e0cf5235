/*
 * Carries a list of per-user reward records as one binary message. Save writes an optional message
 * ID, a 4-byte big-endian count and each record through Serializer. Load reads the count and
 * builds a fresh record for every entry, and GetLength sums the same pieces. The sub-message flag,
 * false by default, drops the ID from every method.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_BOSS_RAND_REWARD_GET_LIST_RET : IMessage
{
	public const int nMsgID = 94720378;
	public LinkedList<sBossRandRewardUserInfo> m_listRewardGetUserInfo = new LinkedList<sBossRandRewardUserInfo>();
    private bool bSubMessageFlag;

    public CG_BOSS_RAND_REWARD_GET_LIST_RET() {
        bSubMessageFlag = false;
    }

    public override int GetID()    
    {
        return nMsgID;
    }

    public override string GetName()    
    {
        return "CG_BOSS_RAND_REWARD_GET_LIST_RET";
    }

    public override int GetLength() 
    {
        int nLength = 0;
        if (!bSubMessageFlag) {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        // Space for the Int32 count that precedes the records; for an empty list with the flag
        // off, the result is the ID length plus these 4 bytes.
        nLength += 4;
	    foreach (IMessage item in m_listRewardGetUserInfo)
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
        stream.Write(IPAddress.HostToNetworkOrder(m_listRewardGetUserInfo.Count));
	    foreach (IMessage item in m_listRewardGetUserInfo)
	    {
		    Serializer.SaveMessage(stream, item);
	    }
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag) {
            int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nMessageID != nMsgID) {
                throw new XDRException("CG_BOSS_RAND_REWARD_GET_LIST_RET.Load() - Invalid message identifier");
            }
        }
	    {
		    int m_listRewardGetUserInfoSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Clearing first keeps a reused instance from accumulating old records; a count of
            // zero or less adds none.
            m_listRewardGetUserInfo.Clear();
		    for (int i = 0; i < m_listRewardGetUserInfoSize; ++i)
		    {
			    // A new object per entry, so each list node holds its own record.
			    sBossRandRewardUserInfo value = new sBossRandRewardUserInfo();
			    Serializer.LoadMessage(stream, value);
			    m_listRewardGetUserInfo.AddLast(value);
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
