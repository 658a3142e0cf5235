/*
 * Builds a reply from an int m_eRet and two counted lists, one of sGuildSimpleInfo messages and
 * one of 64-bit values. On the wire, each list is a big-endian 4-byte count followed by its
 * elements. GetLength adds a literal 4 for each count because Save writes Count as a raw int
 * through BinaryWriter. Load clears both lists and refills them from the counts it reads, so an
 * instance can be reused. The sub-message flag decides whether the ID header leads all of this.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_SEARCH_RET : XDR.IMessage
{
    public const int nMsgID = 136264522;

    // member field
    private bool bSubMessageFlag;

    public int m_eRet;
    /// <summary>
    /// Created at declaration so the foreach loops in GetLength and Save never run over a null
    /// list.
    /// </summary>
    public List<sGuildSimpleInfo> m_vecGuild = new List<sGuildSimpleInfo>();
    public List<long> m_vecJoinReqGid = new List<long>();

    //----------------------------------------------------------------
    public CG_GUILD_SEARCH_RET()
    {
        bSubMessageFlag = false;
    }

    //----------------------------------------------------------------
    public override int GetID()
    {
        return CG_GUILD_SEARCH_RET.nMsgID;
    }

    //----------------------------------------------------------------
    public override string GetName()
    {
        return "CG_GUILD_SEARCH_RET";
    }

    //----------------------------------------------------------------
    public override int GetLength()
    {
        int iLength = 0;

        if (bSubMessageFlag == false)
        {
            iLength += (XDR.Translator.Serializer.GetIntLength(CG_GUILD_SEARCH_RET.nMsgID));
        }

        iLength += Serializer.GetIntLength(m_eRet);
        iLength += 4;

        foreach (IMessage value in m_vecGuild)
        {
            // Each element adds its own serialized length; this must match what SaveMessage writes
            // below.
            iLength += Serializer.GetMessageLength(value);
        }

        // Second count prefix; for example, three ids add these 4 bytes plus three long lengths
        // from the loop.
        iLength += 4;

        foreach (long value in m_vecJoinReqGid)
        {
            iLength += Serializer.GetLongLength(value);
        }

        return iLength;
    }

    //----------------------------------------------------------------
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (bSubMessageFlag == false)
        {
            stream.Write(IPAddress.HostToNetworkOrder(CG_GUILD_SEARCH_RET.nMsgID));
        }

        Serializer.SaveInt(stream, m_eRet);
        // The count precedes the elements so Load knows how many to read.
        stream.Write(IPAddress.HostToNetworkOrder(m_vecGuild.Count));

        foreach (IMessage value in m_vecGuild)
        {
            Serializer.SaveMessage(stream, value);
        }

        stream.Write(IPAddress.HostToNetworkOrder(m_vecJoinReqGid.Count));

        foreach (long value in m_vecJoinReqGid)
        {
            Serializer.SaveLong(stream, value);
        }
    }

    //----------------------------------------------------------------
    public override void Load(System.IO.BinaryReader stream)
    {
        if (bSubMessageFlag == false)
        {
            int iMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

            if (iMsgID != CG_GUILD_SEARCH_RET.nMsgID)
            {
                throw new XDRException("CG_GUILD_SEARCH_RET.Load() - Invalid message identifier");
            }
        }

        m_eRet = Serializer.LoadInt(stream);

        // Without this, loading into a reused instance would append to the previous results.
        m_vecGuild.Clear();
        // A count of 0 or less runs the loop zero times and leaves the list empty.
        int iGuildCnt = IPAddress.NetworkToHostOrder(stream.ReadInt32());

        for (int i = 0; i < iGuildCnt; i++)
        {
            // A new object per entry, so list items never share state.
            sGuildSimpleInfo value = new sGuildSimpleInfo();
            Serializer.LoadMessage(stream, value);
            m_vecGuild.Add(value);
        }

        m_vecJoinReqGid.Clear();
        int iJoinReqGidCnt = IPAddress.NetworkToHostOrder(stream.ReadInt32());

        for (int i = 0; i < iJoinReqGidCnt; i++)
        {
            long value = Serializer.LoadLong(stream);
            m_vecJoinReqGid.Add(value);
        }
    }

    //----------------------------------------------------------------
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    //----------------------------------------------------------------
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
}
