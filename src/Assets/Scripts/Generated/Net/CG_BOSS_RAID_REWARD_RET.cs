/*
 * Carries a result code, rank, total count, a 64-bit score, a nested reward record and a round
 * number as one binary message. Save writes them after an optional message ID in a fixed order,
 * Load reads them in that order into the existing fields, and GetLength sums the matching sizes.
 * The three methods must list the fields identically or the reader will misalign. The sub-message
 * flag removes the ID from all three.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_BOSS_RAID_REWARD_RET : IMessage
{
	public const int nMsgID = 143153402;
	public int m_eRet;
	public int m_iRank;
	public int m_iTotalCnt;
	/// <summary>
	/// Sized and written with the long helpers, unlike the int fields around it, so its width
	/// differs from theirs.
	/// </summary>
	public long m_i64Score;
	/// <summary>
	/// Created up front because Load passes this object to Serializer.LoadMessage rather than
	/// assigning a new one.
	/// </summary>
	public sRewardNew m_sReward = new sRewardNew();
	public int m_iLastRewardRound;
    private bool bSubMessageFlag;

    public CG_BOSS_RAID_REWARD_RET() {
        bSubMessageFlag = false;
    }

    public override int GetID()    
    {
        return nMsgID;
    }

    public override string GetName()    
    {
        return "CG_BOSS_RAID_REWARD_RET";
    }

    public override int GetLength() 
    {
        int nLength = 0;
        if (!bSubMessageFlag) {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetIntLength(m_eRet);
        nLength += Serializer.GetIntLength(m_iRank);
        nLength += Serializer.GetIntLength(m_iTotalCnt);
        nLength += Serializer.GetLongLength(m_i64Score);
        nLength += Serializer.GetMessageLength(m_sReward);
        nLength += Serializer.GetIntLength(m_iLastRewardRound);
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag) {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveInt(stream, m_eRet);
        Serializer.SaveInt(stream, m_iRank);
        Serializer.SaveInt(stream, m_iTotalCnt);
        Serializer.SaveLong(stream, m_i64Score);
        Serializer.SaveMessage(stream, m_sReward);
        Serializer.SaveInt(stream, m_iLastRewardRound);
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag) {
            int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nMessageID != nMsgID) {
                throw new XDRException("CG_BOSS_RAID_REWARD_RET.Load() - Invalid message identifier");
            }
        }
        m_eRet = Serializer.LoadInt(stream);
        m_iRank = Serializer.LoadInt(stream);
        m_iTotalCnt = Serializer.LoadInt(stream);
        m_i64Score = Serializer.LoadLong(stream);
        // Decoded into the existing m_sReward object, so any reference to it taken before Load
        // sees the loaded values.
        Serializer.LoadMessage(stream, m_sReward);
        m_iLastRewardRound = Serializer.LoadInt(stream);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
