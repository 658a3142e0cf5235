/*
 * Writes and reads an optional message ID, then m_iChangeRank, then the nested m_sReward, in that
 * fixed order. GetLength sums the same three parts, so any added field must go into all three
 * methods at the same position.
 */
using System;
using System.Net;
using System.IO;

using XDR.Translator;

public sealed class CG_PVP_BEST_RANK_REWARD_NTF : XDR.IMessage
{
    public const int nMsgID = 48282202;
    private bool bSubMessageFlag;
    public Int32 m_iChangeRank;
    /// <summary>
    /// Created up front because Load fills this existing instance in place rather than assigning a
    /// new one.
    /// </summary>
    public sRewardNew m_sReward = new sRewardNew();

    public CG_PVP_BEST_RANK_REWARD_NTF()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_PVP_BEST_RANK_REWARD_NTF";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetIntLength(m_iChangeRank);
        nLength += Serializer.GetMessageLength(m_sReward);
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveInt(stream, m_iChangeRank);
        Serializer.SaveMessage(stream, m_sReward);
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            // Decoding goes on only if the ID matches. A mismatch throws XDRException before any
            // field is read, so m_iChangeRank and m_sReward keep their old values.
            Int32 iTempMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (iTempMsgID != nMsgID)
            {
                throw new XDR.XDRException("CG_PVP_BEST_RANK_REWARD_NTF.Load() - Invalid message identifier");
            }
        }
        m_iChangeRank = Serializer.LoadInt(stream);
        Serializer.LoadMessage(stream, m_sReward);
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
