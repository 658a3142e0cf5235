/*
 * Packs a bool m_bNeedAccept, an int m_iAreaNum and two UTF-8 strings into a binary message tagged
 * with a fixed integer ID, and unpacks them again. GetLength, Save and Load walk the same four
 * fields in the same order, so the size reported, the bytes written and the bytes read stay
 * aligned. The private sub-message flag is false after construction. In all three methods it
 * decides whether the leading ID header is counted, written and checked, so both ends must set it
 * alike before calling them.
 */
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_CREATE_REQ : XDR.IMessage
{
    /// <summary>
    /// Written as the header and compared in Load, which throws XDRException on any other value.
    /// </summary>
    public const int nMsgID = 176586234;

    // member field
    private bool bSubMessageFlag;

    public bool m_bNeedAccept;
    public int m_iAreaNum;
    public string m_strGuildName;
    public string m_strGuildDesc;

    //----------------------------------------------------------------
    public CG_GUILD_CREATE_REQ()
    {
        bSubMessageFlag = false;
    }

    //----------------------------------------------------------------
    public override int GetID()
    {
        return CG_GUILD_CREATE_REQ.nMsgID;
    }

    //----------------------------------------------------------------
    public override string GetName()
    {
        return "CG_GUILD_CREATE_REQ";
    }

    //----------------------------------------------------------------
    public override int GetLength()
    {
        int iLength = 0;

        if (bSubMessageFlag == false)
        {
            // The header counts only for a top-level message, mirroring the same branch in Save
            // and Load.
            iLength += (XDR.Translator.Serializer.GetIntLength(CG_GUILD_CREATE_REQ.nMsgID));
        }

        iLength += Serializer.GetBooleanLength(m_bNeedAccept);
        iLength += Serializer.GetIntLength(m_iAreaNum);
        iLength += Serializer.GetStringLength(m_strGuildName, "utf-8");
        iLength += Serializer.GetStringLength(m_strGuildDesc, "utf-8");

        return iLength;
    }

    //----------------------------------------------------------------
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (bSubMessageFlag == false)
        {
            // HostToNetworkOrder makes the ID big-endian before BinaryWriter writes its four
            // bytes.
            stream.Write(IPAddress.HostToNetworkOrder(CG_GUILD_CREATE_REQ.nMsgID));
        }

        Serializer.SaveBoolean(stream, m_bNeedAccept);
        Serializer.SaveInt(stream, m_iAreaNum);
        Serializer.SaveString(stream, m_strGuildName, "utf-8");
        Serializer.SaveString(stream, m_strGuildDesc, "utf-8");
    }

    //----------------------------------------------------------------
    public override void Load(System.IO.BinaryReader stream)
    {
        if (bSubMessageFlag == false)
        {
            int iMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

            if (iMsgID != CG_GUILD_CREATE_REQ.nMsgID)
            {
                throw new XDRException("CG_GUILD_CREATE_REQ.Load() - Invalid message identifier");
            }
        }

        // Fields are read in the order Save wrote them; swapping two lines on either side shifts
        // every later field.
        m_bNeedAccept = Serializer.LoadBoolean(stream);
        m_iAreaNum = Serializer.LoadInt(stream);
        m_strGuildName = Serializer.LoadString(stream, "utf-8");
        m_strGuildDesc = Serializer.LoadString(stream, "utf-8");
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
