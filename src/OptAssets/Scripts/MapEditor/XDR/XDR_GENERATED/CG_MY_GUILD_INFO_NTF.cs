/*
 * Encodes a 64-bit m_i64MyGid followed by an int m_iMemberLv behind a fixed message ID. Apart from
 * the ID, its byte layout is the same as CG_MY_GUILD_INFO_RET's, so the header check in Load is
 * what keeps one from being read as the other. The sub-message flag switches that header on or off
 * in GetLength, Save and Load.
 */
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;
public sealed class CG_MY_GUILD_INFO_NTF : XDR.IMessage
{
    public const int nMsgID = 152322218;

    // member field
    private bool bSubMessageFlag;

    public long m_i64MyGid;
    public int m_iMemberLv;

    //----------------------------------------------------------------
    public CG_MY_GUILD_INFO_NTF()
    {
        bSubMessageFlag = false;
    }

    //----------------------------------------------------------------
    public override int GetID()
    {
        return CG_MY_GUILD_INFO_NTF.nMsgID;
    }

    //----------------------------------------------------------------
    public override string GetName()
    {
        return "CG_MY_GUILD_INFO_NTF";
    }

    //----------------------------------------------------------------
    public override int GetLength()
    {
        int iLength = 0;

        if (bSubMessageFlag == false)
        {
            iLength += (XDR.Translator.Serializer.GetIntLength(CG_MY_GUILD_INFO_NTF.nMsgID));
        }

        // Long then int, the same order Save and Load use.
        iLength += Serializer.GetLongLength(m_i64MyGid);
        iLength += Serializer.GetIntLength(m_iMemberLv);

        return iLength;
    }

    //----------------------------------------------------------------
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (bSubMessageFlag == false)
        {
            // Big-endian ID ahead of the payload.
            stream.Write(IPAddress.HostToNetworkOrder(CG_MY_GUILD_INFO_NTF.nMsgID));
        }

        Serializer.SaveLong(stream, m_i64MyGid);
        Serializer.SaveInt(stream, m_iMemberLv);
    }

    //----------------------------------------------------------------
    public override void Load(System.IO.BinaryReader stream)
    {
        if (bSubMessageFlag == false)
        {
            int iMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

            if (iMsgID != CG_MY_GUILD_INFO_NTF.nMsgID)
            {
                // Also rejects a CG_MY_GUILD_INFO_RET stream, whose payload would otherwise parse
                // cleanly here.
                throw new XDRException("CG_MY_GUILD_INFO_NTF.Load() - Invalid message identifier");
            }
        }

        m_i64MyGid = Serializer.LoadLong(stream);
        // Read after the long; swapping these two reads would mix up their bytes.
        m_iMemberLv = Serializer.LoadInt(stream);
    }

    //----------------------------------------------------------------
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        // Takes effect on the next serialization call; an already written stream is unaffected.
        this.bSubMessageFlag = bSubMessageFlag;
    }

    //----------------------------------------------------------------
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
}
