/*
 * Describes a guild summary: a 64-bit id, three integers, a boolean flag and two UTF-8 strings.
 * Save writes these after an optional big-endian message ID, Load reads them in the same order
 * after rejecting a mismatched ID, and GetLength adds the size of each field with matching
 * helpers. Any field added or moved has to change in all three methods, or a peer reading the
 * bytes will misread everything after the change. The sub-message flag removes the ID for nested
 * use.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class sGuildSimpleInfo : IMessage
{
	public const int nMsgID = 203096890;
	public long m_i64Gid;
	public int m_iCurMemberCnt;
	public int m_iMemberCntMax;
	public int m_iAreaNum;
	public bool m_bNeedAccept;
	public string m_strGuildName;
	public string m_strGuildDesc;
    private bool bSubMessageFlag;

    public sGuildSimpleInfo() {
        bSubMessageFlag = false;
    }

    public override int GetID()    
    {
        return nMsgID;
    }

    public override string GetName()    
    {
        return "sGuildSimpleInfo";
    }

    public override int GetLength() 
    {
        int nLength = 0;
        if (!bSubMessageFlag) {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetLongLength(m_i64Gid);
        nLength += Serializer.GetIntLength(m_iCurMemberCnt);
        nLength += Serializer.GetIntLength(m_iMemberCntMax);
        nLength += Serializer.GetIntLength(m_iAreaNum);
        // The boolean's size comes from its own helper, paired with SaveBoolean and LoadBoolean
        // below.
        nLength += Serializer.GetBooleanLength(m_bNeedAccept);
        nLength += Serializer.GetStringLength(m_strGuildName, "utf-8");
        nLength += Serializer.GetStringLength(m_strGuildDesc, "utf-8");
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag) {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveLong(stream, m_i64Gid);
        Serializer.SaveInt(stream, m_iCurMemberCnt);
        Serializer.SaveInt(stream, m_iMemberCntMax);
        Serializer.SaveInt(stream, m_iAreaNum);
        Serializer.SaveBoolean(stream, m_bNeedAccept);
        Serializer.SaveString(stream, m_strGuildName, "utf-8");
        // Name comes before description; Load reads them in this order, so swapping either side
        // swaps the two strings on the receiver.
        Serializer.SaveString(stream, m_strGuildDesc, "utf-8");
    }

    public override void Load(BinaryReader stream)
    {
        // Skipped when nested, because the nested encoding carries no ID to check.
        if (!bSubMessageFlag) {
            int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nMessageID != nMsgID) {
                throw new XDRException("sGuildSimpleInfo.Load() - Invalid message identifier");
            }
        }
        m_i64Gid = Serializer.LoadLong(stream);
        m_iCurMemberCnt = Serializer.LoadInt(stream);
        m_iMemberCntMax = Serializer.LoadInt(stream);
        m_iAreaNum = Serializer.LoadInt(stream);
        m_bNeedAccept = Serializer.LoadBoolean(stream);
        m_strGuildName = Serializer.LoadString(stream, "utf-8");
        m_strGuildDesc = Serializer.LoadString(stream, "utf-8");
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
