/*
 * Carries one counted list of sGuildJoinReqInfo messages behind a fixed integer ID. The list goes
 * out as a big-endian 4-byte count followed by each element through the serializer, and Load
 * clears the list and rebuilds it from that count. GetLength adds a literal 4 for the raw count
 * that Save writes through BinaryWriter, plus each element's own length.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;
public sealed class CG_GUILD_JOIN_REQLIST_RET : XDR.IMessage
{
    public const int nMsgID = 14539434;

    // member field
    private bool bSubMessageFlag;

    /// <summary>
    /// Initialized at declaration so the loops in GetLength and Save have a list to walk even when
    /// nothing was added.
    /// </summary>
    public List<sGuildJoinReqInfo> m_vecJoinReq = new List<sGuildJoinReqInfo>();

    //----------------------------------------------------------------
    public CG_GUILD_JOIN_REQLIST_RET()
    {
        bSubMessageFlag = false;
    }

    //----------------------------------------------------------------
    public override int GetID()
    {
        return CG_GUILD_JOIN_REQLIST_RET.nMsgID;
    }

    //----------------------------------------------------------------
    public override string GetName()
    {
        return "CG_GUILD_JOIN_REQLIST_RET";
    }

    //----------------------------------------------------------------
    public override int GetLength()
    {
        int iLength = 0;

        if (bSubMessageFlag == false)
        {
            iLength += (XDR.Translator.Serializer.GetIntLength(CG_GUILD_JOIN_REQLIST_RET.nMsgID));
        }

        // Example: an empty list contributes just these 4 bytes; two entries add both of their
        // message lengths on top.
        iLength += 4;

        foreach (IMessage value in m_vecJoinReq)
        {
            iLength += Serializer.GetMessageLength(value);
        }

        return iLength;
    }

    //----------------------------------------------------------------
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (bSubMessageFlag == false)
        {
            stream.Write(IPAddress.HostToNetworkOrder(CG_GUILD_JOIN_REQLIST_RET.nMsgID));
        }

        // Count first, so the reader knows how many elements follow.
        stream.Write(IPAddress.HostToNetworkOrder(m_vecJoinReq.Count));

        foreach (IMessage value in m_vecJoinReq)
        {
            Serializer.SaveMessage(stream, value);
        }
    }

    //----------------------------------------------------------------
    public override void Load(System.IO.BinaryReader stream)
    {
        if (bSubMessageFlag == false)
        {
            int iMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

            if (iMsgID != CG_GUILD_JOIN_REQLIST_RET.nMsgID)
            {
                throw new XDRException("CG_GUILD_JOIN_REQLIST_RET.Load() - Invalid message identifier");
            }
        }

        // Clears old entries so repeated Load calls on one instance don't accumulate.
        m_vecJoinReq.Clear();
        int iJoinReqCnt = IPAddress.NetworkToHostOrder(stream.ReadInt32());

        // A negative or zero count skips the loop and leaves the list empty.
        for (int i = 0; i < iJoinReqCnt; i++)
        {
            sGuildJoinReqInfo value = new sGuildJoinReqInfo();
            Serializer.LoadMessage(stream, value);
            m_vecJoinReq.Add(value);
        }
    }

    //----------------------------------------------------------------
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        // Governs only this message's ID header; it is not passed down to the list elements here.
        this.bSubMessageFlag = bSubMessageFlag;
    }

    //----------------------------------------------------------------
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
}
