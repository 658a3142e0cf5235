/*
 * Describes one user reward entry: a nested user key, a one-byte grade, two UTF-8 strings, a
 * nested reward record and an integer field. Save writes them after an optional message ID, Load
 * reads them back into the same fields in the same order, and GetLength adds the matching sizes.
 * Each string uses the same "utf-8" encoding in all three methods, so the computed lengths agree
 * with what is written. CG_BOSS_RAND_REWARD_GET_LIST_RET builds one of these for each list entry
 * when loading.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class sBossRandRewardUserInfo : IMessage
{
	public const int nMsgID = 92061690;
	/// <summary>
	/// Pre-allocated because Load fills it in place rather than assigning a new key.
	/// </summary>
	public sUserKey m_UserKey = new sUserKey();
	public byte m_AccountGrade;
	public string m_NationCode;
	public string m_strUserNickname;
	public sRewardNew m_sGetReward = new sRewardNew();
	public int m_iGetSec;
    private bool bSubMessageFlag;

    public sBossRandRewardUserInfo() {
        bSubMessageFlag = false;
    }

    public override int GetID()    
    {
        return nMsgID;
    }

    public override string GetName()    
    {
        return "sBossRandRewardUserInfo";
    }

    public override int GetLength() 
    {
        int nLength = 0;
        if (!bSubMessageFlag) {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetMessageLength(m_UserKey);
        nLength += Serializer.GetByteLength(m_AccountGrade);
        // Both strings use "utf-8" here and in Save and Load; changing one encoding without the
        // others would put the computed size and the written bytes out of step.
        nLength += Serializer.GetStringLength(m_NationCode, "utf-8");
        nLength += Serializer.GetStringLength(m_strUserNickname, "utf-8");
        nLength += Serializer.GetMessageLength(m_sGetReward);
        nLength += Serializer.GetIntLength(m_iGetSec);
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag) {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveMessage(stream, m_UserKey);
        Serializer.SaveByte(stream, m_AccountGrade);
        Serializer.SaveString(stream, m_NationCode, "utf-8");
        Serializer.SaveString(stream, m_strUserNickname, "utf-8");
        Serializer.SaveMessage(stream, m_sGetReward);
        Serializer.SaveInt(stream, m_iGetSec);
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag) {
            int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nMessageID != nMsgID) {
                throw new XDRException("sBossRandRewardUserInfo.Load() - Invalid message identifier");
            }
        }
        Serializer.LoadMessage(stream, m_UserKey);
        // Read right after the user key and before the strings, mirroring Save; reordering any
        // field breaks compatibility with the peer.
        m_AccountGrade = Serializer.LoadByte(stream);
        m_NationCode = Serializer.LoadString(stream, "utf-8");
        m_strUserNickname = Serializer.LoadString(stream, "utf-8");
        Serializer.LoadMessage(stream, m_sGetReward);
        m_iGetSec = Serializer.LoadInt(stream);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
