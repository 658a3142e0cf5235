/*
 * Has no payload fields: on the wire it is just the message ID as a big-endian int, and with the
 * sub-message flag set it writes and reads nothing.
 */
using System;
using System.Net;
using System.IO;

using XDR.Translator;

public sealed class CG_PVP_LEAGUE_NUMBER_INIT_NTF : XDR.IMessage
{
    public const int nMsgID = 72081450;
    /// <summary>
    /// Set through SetSubMessageFlag. When true, GetLength returns 0 and both Save and Load do
    /// nothing.
    /// </summary>
    private bool bSubMessageFlag;

    public CG_PVP_LEAGUE_NUMBER_INIT_NTF()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_PVP_LEAGUE_NUMBER_INIT_NTF";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
    }

    /// <summary>
    /// Load's only work is to consume and check the ID. Any other value throws XDRException, so a
    /// stream meant for a different message type is rejected.
    /// </summary>
    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            Int32 iTempMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (iTempMsgID != nMsgID)
            {
                throw new XDR.XDRException("CG_PVP_LEAGUE_NUMBER_INIT_NTF.Load() - Invalid message identifier");
            }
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
