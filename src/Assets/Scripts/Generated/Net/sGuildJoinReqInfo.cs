/*
 * Describes a pending guild join request: a 64-bit id, two integers and a UTF-8 guild name. Save
 * writes these after an optional big-endian message ID, Load reads them back in the same order
 * after checking the ID, and GetLength sums their sizes. Setting the sub-message flag removes the
 * ID from all three so the record can be embedded in a larger message.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class sGuildJoinReqInfo : IMessage
{
	public const int nMsgID = 71413962;
	public long m_i64Gid;
	public int m_iAreaNum;
	public int m_iReqDateSec;
	public string m_strGuildName;
    private bool bSubMessageFlag;

    public sGuildJoinReqInfo() {
        bSubMessageFlag = false;
    }

    public override int GetID()    
    {
        return nMsgID;
    }

    public override string GetName()    
    {
        return "sGuildJoinReqInfo";
    }

    public override int GetLength() 
    {
        int nLength = 0;
        if (!bSubMessageFlag) {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetLongLength(m_i64Gid);
        nLength += Serializer.GetIntLength(m_iAreaNum);
        nLength += Serializer.GetIntLength(m_iReqDateSec);
        // The same "utf-8" encoding is passed in Save and Load so the computed length matches the
        // written bytes.
        nLength += Serializer.GetStringLength(m_strGuildName, "utf-8");
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag) {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveLong(stream, m_i64Gid);
        Serializer.SaveInt(stream, m_iAreaNum);
        Serializer.SaveInt(stream, m_iReqDateSec);
        Serializer.SaveString(stream, m_strGuildName, "utf-8");
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag) {
            int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nMessageID != nMsgID) {
                throw new XDRException("sGuildJoinReqInfo.Load() - Invalid message identifier");
            }
        }
        // Fields are read in exactly the order Save writes them: long, int, int, string.
        m_i64Gid = Serializer.LoadLong(stream);
        m_iAreaNum = Serializer.LoadInt(stream);
        m_iReqDateSec = Serializer.LoadInt(stream);
        m_strGuildName = Serializer.LoadString(stream, "utf-8");
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
