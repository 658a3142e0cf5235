/*
 * Lays out one record as a nested sUserKey message, a UTF-8 name and ten ints, behind its own
 * integer message ID. The wire order is key, m_iUserLv, m_iLastConnectionSec, the name, then the
 * remaining eight ints in declaration order. GetLength, Save and Load repeat that order line for
 * line. The sub-message flag decides whether the ID header comes first.
 */
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class sGuildMemberInfo : XDR.IMessage
{
    public const int nMsgID = 222696170;

    // member field
    private bool bSubMessageFlag;

    /// <summary>
    /// Created up front because Load hands this same object to LoadMessage to fill and never
    /// constructs one itself.
    /// </summary>
    public sUserKey m_sUserKey = new sUserKey();
    public int m_iUserLv;
    public int m_iLastConnectionSec;
    /// <summary>
    /// The only variable-length field, placed between two ints rather than at the end, so every
    /// later field's offset depends on the name's encoded size.
    /// </summary>
    public string m_strUserName;
    public int m_iGuildMemberLv;
    public int m_iActivityPoint;
    public int m_iAttendanceCnt;
    public int m_iQuestChangeCnt;
    public int m_iLetsQuestCnt;
    public int m_iBattleCnt;
    public int m_iGoldDonationCnt;
    public int m_iDiaDonationCnt;

    //----------------------------------------------------------------
    public sGuildMemberInfo()
    {
        bSubMessageFlag = false;
    }

    //----------------------------------------------------------------
    public override int GetID()
    {
        return sGuildMemberInfo.nMsgID;
    }

    //----------------------------------------------------------------
    public override string GetName()
    {
        return "sGuildMemberInfo";
    }

    //----------------------------------------------------------------
    public override int GetLength()
    {
        int iLength = 0;

        if (bSubMessageFlag == false)
        {
            iLength += (XDR.Translator.Serializer.GetIntLength(sGuildMemberInfo.nMsgID));
        }

        // The nested key's size comes from its own serializer length and is counted first, as Save
        // writes it first.
        iLength += Serializer.GetMessageLength(m_sUserKey);
        iLength += Serializer.GetIntLength(m_iUserLv);
        iLength += Serializer.GetIntLength(m_iLastConnectionSec);
        // Passes the same encoding name as Save and Load so the computed size matches the written
        // bytes.
        iLength += Serializer.GetStringLength(m_strUserName, "utf-8");
        iLength += Serializer.GetIntLength(m_iGuildMemberLv);
        iLength += Serializer.GetIntLength(m_iActivityPoint);
        iLength += Serializer.GetIntLength(m_iAttendanceCnt);
        iLength += Serializer.GetIntLength(m_iQuestChangeCnt);
        iLength += Serializer.GetIntLength(m_iLetsQuestCnt);
        iLength += Serializer.GetIntLength(m_iBattleCnt);
        iLength += Serializer.GetIntLength(m_iGoldDonationCnt);
        iLength += Serializer.GetIntLength(m_iDiaDonationCnt);

        return iLength;
    }

    //----------------------------------------------------------------
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (bSubMessageFlag == false)
        {
            stream.Write(IPAddress.HostToNetworkOrder(sGuildMemberInfo.nMsgID));
        }

        // The nested message is written through the serializer rather than field by field, so its
        // internal layout stays its own.
        Serializer.SaveMessage(stream, m_sUserKey);
        Serializer.SaveInt(stream, m_iUserLv);
        Serializer.SaveInt(stream, m_iLastConnectionSec);
        Serializer.SaveString(stream, m_strUserName, "utf-8");
        Serializer.SaveInt(stream, m_iGuildMemberLv);
        Serializer.SaveInt(stream, m_iActivityPoint);
        Serializer.SaveInt(stream, m_iAttendanceCnt);
        Serializer.SaveInt(stream, m_iQuestChangeCnt);
        Serializer.SaveInt(stream, m_iLetsQuestCnt);
        Serializer.SaveInt(stream, m_iBattleCnt);
        Serializer.SaveInt(stream, m_iGoldDonationCnt);
        Serializer.SaveInt(stream, m_iDiaDonationCnt);
    }

    //----------------------------------------------------------------
    public override void Load(System.IO.BinaryReader stream)
    {
        if (bSubMessageFlag == false)
        {
            int iMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

            if (iMsgID != sGuildMemberInfo.nMsgID)
            {
                throw new XDRException("sGuildMemberInfo.Load() - Invalid message identifier");
            }
        }

        // Fills the existing m_sUserKey instead of replacing it, so any code holding a reference
        // to that object sees the loaded values.
        Serializer.LoadMessage(stream, m_sUserKey);
        m_iUserLv = Serializer.LoadInt(stream);
        m_iLastConnectionSec = Serializer.LoadInt(stream);
        // Read at the same position Save wrote it; misplacing this line would shift the eight ints
        // after it.
        m_strUserName = Serializer.LoadString(stream, "utf-8");
        m_iGuildMemberLv = Serializer.LoadInt(stream);
        m_iActivityPoint = Serializer.LoadInt(stream);
        m_iAttendanceCnt = Serializer.LoadInt(stream);
        m_iQuestChangeCnt = Serializer.LoadInt(stream);
        m_iLetsQuestCnt = Serializer.LoadInt(stream);
        m_iBattleCnt = Serializer.LoadInt(stream);
        m_iGoldDonationCnt = Serializer.LoadInt(stream);
        // Last field; a new field has to be added at the matching position in GetLength and Save
        // as well.
        m_iDiaDonationCnt = Serializer.LoadInt(stream);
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
