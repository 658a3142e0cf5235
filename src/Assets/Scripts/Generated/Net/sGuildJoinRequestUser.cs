/*
 * Describes a user who asked to join a guild: a nested user key, a nickname and nation code as
 * UTF-8 strings, a 16-bit level and a one-byte grade. Save writes these after an optional message
 * ID, Load reads them back in that order, and GetLength sums their sizes with the matching
 * helpers. With the sub-message flag set the ID is omitted, as when this record sits inside
 * another message.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class sGuildJoinRequestUser : IMessage
{
	public const int nMsgID = 82298026;
	/// <summary>
	/// Pre-allocated so Load can decode into it in place.
	/// </summary>
	public sUserKey m_sUserKey = new sUserKey();
	public string m_strUserNickname;
	public string m_NationCode;
	public short m_Level;
	public byte m_AccountGrade;
    private bool bSubMessageFlag;

    public sGuildJoinRequestUser() {
        bSubMessageFlag = false;
    }

    public override int GetID()    
    {
        return nMsgID;
    }

    public override string GetName()    
    {
        return "sGuildJoinRequestUser";
    }

    public override int GetLength() 
    {
        int nLength = 0;
        if (!bSubMessageFlag) {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetMessageLength(m_sUserKey);
        nLength += Serializer.GetStringLength(m_strUserNickname, "utf-8");
        nLength += Serializer.GetStringLength(m_NationCode, "utf-8");
        // The level is a short and the grade a byte, so their size helpers differ from the int
        // ones used elsewhere.
        nLength += Serializer.GetShortLength(m_Level);
        nLength += Serializer.GetByteLength(m_AccountGrade);
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag) {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveMessage(stream, m_sUserKey);
        Serializer.SaveString(stream, m_strUserNickname, "utf-8");
        Serializer.SaveString(stream, m_NationCode, "utf-8");
        Serializer.SaveShort(stream, m_Level);
        Serializer.SaveByte(stream, m_AccountGrade);
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag) {
            int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nMessageID != nMsgID) {
                throw new XDRException("sGuildJoinRequestUser.Load() - Invalid message identifier");
            }
        }
        // The order here (key, nickname, nation code, level, grade) must match Save; the two
        // strings come in the opposite order from sBossRandRewardUserInfo.
        Serializer.LoadMessage(stream, m_sUserKey);
        m_strUserNickname = Serializer.LoadString(stream, "utf-8");
        m_NationCode = Serializer.LoadString(stream, "utf-8");
        m_Level = Serializer.LoadShort(stream);
        m_AccountGrade = Serializer.LoadByte(stream);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
