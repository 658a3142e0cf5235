/*
 * Sends m_eRet followed by a counted list of sAccountBasePvpTarget entries, after the optional
 * message ID. Save writes the count as a big-endian 32-bit int and then each entry through
 * Serializer, walking the linked list from front to back. Load reads the int, clears the list and
 * appends each decoded entry with AddLast, so the order on the wire is the order in the list.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;

using XDR.Translator;

public sealed class CG_PVP_MATCHING_RET : XDR.IMessage
{
    public const int nMsgID = 19086410;
    private bool bSubMessageFlag;
    public Int32 m_eRet;
    public LinkedList<sAccountBasePvpTarget> m_listTargetBase = new LinkedList<sAccountBasePvpTarget>();

    public CG_PVP_MATCHING_RET()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_PVP_MATCHING_RET";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetIntLength(m_eRet);
        // For example, with the ID header included and three targets, the total is the ID's length
        // plus the int's length plus 4 plus the lengths of the three targets.
        nLength += 4;  // Array tag
        foreach (XDR.IMessage item in m_listTargetBase)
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
        stream.Write(IPAddress.HostToNetworkOrder(m_listTargetBase.Count));
        // Save array data
        foreach (XDR.IMessage item in m_listTargetBase)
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
                throw new XDR.XDRException("CG_PVP_MATCHING_RET.Load() - Invalid message identifier");
            }
        }
        m_eRet = Serializer.LoadInt(stream);
        // Clearing first makes a reused instance hold only the entries from this stream.
        m_listTargetBase.Clear();
        // A count of zero or less gives an empty list. If an entry's load throws, the entries
        // before it stay in the list.
        Int32 iTempListTargetBaseLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        for (int i = 0; i < iTempListTargetBaseLength; ++i)
        {
            sAccountBasePvpTarget tempListTargetBase = new sAccountBasePvpTarget();
            Serializer.LoadMessage(stream, tempListTargetBase);
            m_listTargetBase.AddLast(tempListTargetBase);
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
