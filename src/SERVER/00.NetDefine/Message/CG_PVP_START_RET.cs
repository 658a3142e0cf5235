/*
 * Carries one int, m_eRet, behind the optional message ID. Save writes the ID when the flag is
 * clear and then the int, and Load checks the ID before reading the int.
 */
using System;
using System.Net;
using System.IO;

using XDR.Translator;

public sealed class CG_PVP_START_RET : XDR.IMessage
{
    public const int nMsgID = 205917818;
    private bool bSubMessageFlag;
    /// <summary>
    /// Set by the sender before Save and filled by Load. The class places no limit on its value.
    /// </summary>
    public Int32 m_eRet;

    public CG_PVP_START_RET()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_PVP_START_RET";
    }

    public override int GetLength()
    {
        int nLength = 0;
        if (!bSubMessageFlag)
        {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        // The ID header counts only when the flag is clear, so this length differs by the header's
        // size depending on the flag.
        nLength += Serializer.GetIntLength(m_eRet);
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveInt(stream, m_eRet);
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag)
        {
            Int32 iTempMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (iTempMsgID != nMsgID)
            {
                throw new XDR.XDRException("CG_PVP_START_RET.Load() - Invalid message identifier");
            }
        }
        m_eRet = Serializer.LoadInt(stream);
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
