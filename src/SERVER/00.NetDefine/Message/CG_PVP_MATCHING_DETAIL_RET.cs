/*
 * Encodes a reply made of m_eRet, a nested sAccountBaseMini, a nested sTargetPartyInfo and a
 * counted list of sStatInfo, in that order after the optional message ID. Save writes each part,
 * the list as a big-endian count followed by each element. Load reads the same sequence into the
 * existing objects and rebuilds the list. GetLength walks the same parts, so the three methods
 * must change together.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;

using XDR.Translator;

public sealed class CG_PVP_MATCHING_DETAIL_RET : XDR.IMessage
{
    public const int nMsgID = 58124634;
    private bool bSubMessageFlag;
    public Int32 m_eRet;
    public sAccountBaseMini m_sTargetInfo = new sAccountBaseMini();
    public sTargetPartyInfo m_sTargetParty = new sTargetPartyInfo();
    /// <summary>
    /// Element order is kept, because Save walks the list from first to last and Load appends with
    /// AddLast.
    /// </summary>
    public LinkedList<sStatInfo> m_listStat = new LinkedList<sStatInfo>();

    public CG_PVP_MATCHING_DETAIL_RET()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_PVP_MATCHING_DETAIL_RET";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetIntLength(m_eRet);
        nLength += Serializer.GetMessageLength(m_sTargetInfo);
        nLength += Serializer.GetMessageLength(m_sTargetParty);
        // The 4 matches the 32-bit count that Save writes with BinaryWriter.Write, and each
        // element adds its own length on top.
        nLength += 4;  // Array tag
        foreach (XDR.IMessage item in m_listStat)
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
        Serializer.SaveInt(stream, m_eRet);
        Serializer.SaveMessage(stream, m_sTargetInfo);
        Serializer.SaveMessage(stream, m_sTargetParty);
        stream.Write(IPAddress.HostToNetworkOrder(m_listStat.Count));
        // Save array data
        foreach (XDR.IMessage item in m_listStat)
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
                throw new XDR.XDRException("CG_PVP_MATCHING_DETAIL_RET.Load() - Invalid message identifier");
            }
        }
        // m_eRet comes first. If the ID check fails, nothing here is read and every field keeps
        // its old value.
        m_eRet = Serializer.LoadInt(stream);
        Serializer.LoadMessage(stream, m_sTargetInfo);
        Serializer.LoadMessage(stream, m_sTargetParty);
        // Clearing before reading makes Load replace the list, and a count of zero or less leaves
        // it empty.
        m_listStat.Clear();
        Int32 iTempListStatLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < iTempListStatLength; ++i)
        {
            sStatInfo tempListStat = new sStatInfo();
            Serializer.LoadMessage(stream, tempListStat);
            m_listStat.AddLast(tempListStat);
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
