/*
 * Encodes two ints, a bool and a UTF-8 string behind a fixed message ID, in the order
 * m_iSearchType, m_iAreaNum, m_bNeedAccept, then m_strSearchName. The variable-length string comes
 * last, after the fixed-size values, and GetLength, Save and Load visit the fields in that same
 * order. The sub-message flag controls the leading ID header in all three.
 */
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_SEARCH_REQ : XDR.IMessage
{
    public const int nMsgID = 122658426;

    // member field
    private bool bSubMessageFlag;

    /// <summary>
    /// Passed through as any int; no value is checked or mapped here.
    /// </summary>
    public int m_iSearchType;
    public int m_iAreaNum;
    public bool m_bNeedAccept;
    public string m_strSearchName;

    //----------------------------------------------------------------
    public CG_GUILD_SEARCH_REQ()
    {
        bSubMessageFlag = false;
    }

    //----------------------------------------------------------------
    public override int GetID()
    {
        return CG_GUILD_SEARCH_REQ.nMsgID;
    }

    //----------------------------------------------------------------
    public override string GetName()
    {
        return "CG_GUILD_SEARCH_REQ";
    }

    //----------------------------------------------------------------
    public override int GetLength()
    {
        int iLength = 0;

        if (bSubMessageFlag == false)
        {
            iLength += (XDR.Translator.Serializer.GetIntLength(CG_GUILD_SEARCH_REQ.nMsgID));
        }

        iLength += Serializer.GetIntLength(m_iSearchType);
        iLength += Serializer.GetIntLength(m_iAreaNum);
        iLength += Serializer.GetBooleanLength(m_bNeedAccept);
        // The string's size depends on its content, so this sum has to be recomputed whenever the
        // text changes.
        iLength += Serializer.GetStringLength(m_strSearchName, "utf-8");

        return iLength;
    }

    //----------------------------------------------------------------
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (bSubMessageFlag == false)
        {
            // Four bytes, most significant first, ahead of the fields.
            stream.Write(IPAddress.HostToNetworkOrder(CG_GUILD_SEARCH_REQ.nMsgID));
        }

        Serializer.SaveInt(stream, m_iSearchType);
        Serializer.SaveInt(stream, m_iAreaNum);
        Serializer.SaveBoolean(stream, m_bNeedAccept);
        // Uses the same encoding name as GetLength and Load; changing it in one place alone breaks
        // the match.
        Serializer.SaveString(stream, m_strSearchName, "utf-8");
    }

    //----------------------------------------------------------------
    public override void Load(System.IO.BinaryReader stream)
    {
        if (bSubMessageFlag == false)
        {
            int iMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

            if (iMsgID != CG_GUILD_SEARCH_REQ.nMsgID)
            {
                // Any other ID at the start of the stream aborts the load with XDRException.
                throw new XDRException("CG_GUILD_SEARCH_REQ.Load() - Invalid message identifier");
            }
        }

        m_iSearchType = Serializer.LoadInt(stream);
        m_iAreaNum = Serializer.LoadInt(stream);
        m_bNeedAccept = Serializer.LoadBoolean(stream);
        m_strSearchName = Serializer.LoadString(stream, "utf-8");
    }

    //----------------------------------------------------------------
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        // True drops the ID header from all three serialization methods; the default false keeps
        // it.
        this.bSubMessageFlag = bSubMessageFlag;
    }

    //----------------------------------------------------------------
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
}
