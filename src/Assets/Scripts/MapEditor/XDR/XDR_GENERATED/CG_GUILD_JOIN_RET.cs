/*
 * Serializes an int m_eRet, a 64-bit m_i64ReqGid and a bool m_bNeedAccept, in that order, behind a
 * fixed message ID. GetLength, Save and Load each follow that order, and each consults the
 * sub-message flag to include or skip the ID header.
 */
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_JOIN_RET : XDR.IMessage
{
    public const int nMsgID = 209069306;

    // member field
    private bool bSubMessageFlag;

    public int m_eRet;
    public long m_i64ReqGid;
    /// <summary>
    /// Goes last on the wire here, whereas CG_GUILD_CREATE_REQ writes its m_bNeedAccept first; each
    /// message keeps its own order.
    /// </summary>
    public bool m_bNeedAccept;

    //----------------------------------------------------------------
    public CG_GUILD_JOIN_RET()
    {
        bSubMessageFlag = false;
    }

    //----------------------------------------------------------------
    public override int GetID()
    {
        return CG_GUILD_JOIN_RET.nMsgID;
    }

    //----------------------------------------------------------------
    public override string GetName()
    {
        return "CG_GUILD_JOIN_RET";
    }

    //----------------------------------------------------------------
    public override int GetLength()
    {
        int iLength = 0;

        if (bSubMessageFlag == false)
        {
            // Omitted when the flag is set, matching Save and Load.
            iLength += (XDR.Translator.Serializer.GetIntLength(CG_GUILD_JOIN_RET.nMsgID));
        }

        iLength += Serializer.GetIntLength(m_eRet);
        iLength += Serializer.GetLongLength(m_i64ReqGid);
        iLength += Serializer.GetBooleanLength(m_bNeedAccept);

        return iLength;
    }

    //----------------------------------------------------------------
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (bSubMessageFlag == false)
        {
            stream.Write(IPAddress.HostToNetworkOrder(CG_GUILD_JOIN_RET.nMsgID));
        }

        Serializer.SaveInt(stream, m_eRet);
        Serializer.SaveLong(stream, m_i64ReqGid);
        // The bool is written after the long; moving it changes the byte offsets Load relies on.
        Serializer.SaveBoolean(stream, m_bNeedAccept);
    }

    //----------------------------------------------------------------
    public override void Load(System.IO.BinaryReader stream)
    {
        if (bSubMessageFlag == false)
        {
            int iMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

            if (iMsgID != CG_GUILD_JOIN_RET.nMsgID)
            {
                // Raised before any field is read, so bytes of another message type never reach
                // the field loaders.
                throw new XDRException("CG_GUILD_JOIN_RET.Load() - Invalid message identifier");
            }
        }

        m_eRet = Serializer.LoadInt(stream);
        m_i64ReqGid = Serializer.LoadLong(stream);
        m_bNeedAccept = Serializer.LoadBoolean(stream);
    }

    //----------------------------------------------------------------
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        // The flag is only stored here; it takes effect at the next GetLength, Save or Load call.
        this.bSubMessageFlag = bSubMessageFlag;
    }

    //----------------------------------------------------------------
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
}
