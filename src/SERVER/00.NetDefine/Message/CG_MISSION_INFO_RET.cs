/*
 * Serializes a list of sMission records as an optional message ID, a big-endian element count,
 * then each element through Serializer in list order. GetLength adds up the same parts that Save
 * writes, and Load reads them back in that order, rebuilding the list from scratch.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;

using XDR.Translator;

public sealed class CG_MISSION_INFO_RET : XDR.IMessage
{
    public const int nMsgID = 157759066;
    private bool bSubMessageFlag;
    public List<sMission> m_vecMission = new List<sMission>();

    public CG_MISSION_INFO_RET()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_MISSION_INFO_RET";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        // The count prefix that Save writes is a 32-bit int from BinaryWriter.Write, so it takes a
        // fixed 4 bytes. With the flag set and an empty list, the total is just 4.
        nLength += 4;  // Array tag
        foreach (XDR.IMessage item in m_vecMission)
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
        stream.Write(IPAddress.HostToNetworkOrder(m_vecMission.Count));
        // Save array data
        foreach (XDR.IMessage item in m_vecMission)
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
                throw new XDR.XDRException("CG_MISSION_INFO_RET.Load() - Invalid message identifier");
            }
        }
        // Clearing first keeps a reused instance from appending to old entries. If an element load
        // throws, the list keeps the elements read before it.
        m_vecMission.Clear();
        // A zero or negative count leaves the list empty, because the loop condition fails at
        // once.
        Int32 iTempVecMissionLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < iTempVecMissionLength; ++i)
        {
            sMission tempVecMission = new sMission();
            Serializer.LoadMessage(stream, tempVecMission);
            m_vecMission.Add(tempVecMission);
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
