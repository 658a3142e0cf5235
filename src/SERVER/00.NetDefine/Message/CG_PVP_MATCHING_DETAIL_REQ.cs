/*
 * Serializes one nested sUserKey, m_TargetKey, after the optional message ID. GetLength, Save and
 * Load each hand the key to Serializer, so the key's own layout comes from sUserKey and not from
 * this class.
 */
using System;
using System.Net;
using System.IO;

using XDR.Translator;

public sealed class CG_PVP_MATCHING_DETAIL_REQ : XDR.IMessage
{
    public const int nMsgID = 124993386;
    private bool bSubMessageFlag;
    /// <summary>
    /// Allocated at construction because Load fills this same object in place instead of creating a
    /// new one.
    /// </summary>
    public sUserKey m_TargetKey = new sUserKey();

    public CG_PVP_MATCHING_DETAIL_REQ()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_PVP_MATCHING_DETAIL_REQ";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetMessageLength(m_TargetKey);
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveMessage(stream, m_TargetKey);
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            Int32 iTempMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (iTempMsgID != nMsgID)
            {
                throw new XDR.XDRException("CG_PVP_MATCHING_DETAIL_REQ.Load() - Invalid message identifier");
            }
        }
        // The key is read straight after the ID with nothing in between, matching the order in
        // which Save writes them.
        Serializer.LoadMessage(stream, m_TargetKey);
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
