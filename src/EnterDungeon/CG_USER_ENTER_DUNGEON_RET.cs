/*
 * Carries one int result code as a message. GetLength, Save and Load handle an optional big-endian
 * id header and then m_eRet through Translator.Serializer. Load throws XDRException when the
 * header id differs from nMsgID.
 */
using System.IO;
using System.Net;
using XDR;

public sealed class CG_USER_ENTER_DUNGEON_RET : IMessage
{
    public const int nMsgID = 80879514;
    private bool bSubMessageFlag;
    /// <summary>
    /// Any int value round-trips unchanged, and nothing here validates it.
    /// </summary>
    public int m_eRet;

    public CG_USER_ENTER_DUNGEON_RET()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_USER_ENTER_DUNGEON_RET";
    }

    public override int GetLength()
    {
        int nMemberSize = 0;

        if (!bSubMessageFlag)
        {
            // Left out when the sub-message flag is set, matching Save and Load skipping the
            // header.
            nMemberSize += Translator.Serializer.GetIntLength(nMsgID);
        }
        nMemberSize += Translator.Serializer.GetIntLength(m_eRet);

        return nMemberSize;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Translator.Serializer.SaveInt(stream, m_eRet);
    }

    public override void Load(BinaryReader stream)
    {
        int id;
        if (!bSubMessageFlag)
        {
            id = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID)
                throw new XDRException("CG_USER_ENTER_DUNGEON_RET.Load() - Invalid message identifier");
        }
        // The only payload field, read after the optional header.
        m_eRet = Translator.Serializer.LoadInt(stream);
    }

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}
}
