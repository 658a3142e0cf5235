/*
 * Carries a result code, a user key and an sTargetPartyInfo as one message. Save, GetLength and
 * Load all walk the fields in the same order, m_eRet, m_MateKey and then m_MatePartyInfo, after an
 * optional big-endian id header. The header is skipped on all three paths when the sub-message
 * flag is set. Load throws XDRException if the header id is not nMsgID, and it loads the nested
 * messages into the field instances created at construction.
 */
using System.IO;
using System.Net;
using XDR;

public sealed class CG_DUNGEON_MATE_PARTY_INFO_RET : IMessage
{
    public const int nMsgID = 47097146;
    private bool bSubMessageFlag;
    /// <summary>
    /// Stored as a plain int, so any value is written and read back unchanged. Nothing here
    /// interprets it.
    /// </summary>
    public int m_eRet;
    public sUserKey m_MateKey = new sUserKey();
    /// <summary>
    /// Allocated eagerly so that Load can fill it and GetLength can measure it before any caller
    /// assigns one.
    /// </summary>
    public sTargetPartyInfo m_MatePartyInfo = new sTargetPartyInfo();

    public CG_DUNGEON_MATE_PARTY_INFO_RET()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_DUNGEON_MATE_PARTY_INFO_RET";
    }

    public override int GetLength()
    {
        int nMemberSize = 0;

        if (!bSubMessageFlag)
        {
            nMemberSize += Translator.Serializer.GetIntLength(nMsgID);
        }
        nMemberSize += Translator.Serializer.GetIntLength(m_eRet);
        // Each nested message contributes whatever length its own serializer reports, so this
        // total changes when sUserKey or sTargetPartyInfo gains fields.
        nMemberSize += Translator.Serializer.GetMessageLength(m_MateKey);
        nMemberSize += Translator.Serializer.GetMessageLength(m_MatePartyInfo);

        return nMemberSize;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Translator.Serializer.SaveInt(stream, m_eRet);
        Translator.Serializer.SaveMessage(stream, m_MateKey);
        Translator.Serializer.SaveMessage(stream, m_MatePartyInfo);
    }

    public override void Load(BinaryReader stream)
    {
        int id;
        if (!bSubMessageFlag)
        {
            id = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID)
                throw new XDRException("CG_DUNGEON_MATE_PARTY_INFO_RET.Load() - Invalid message identifier");
        }
        // Read in the same order Save wrote, so the result code comes off the stream before either
        // nested message.
        m_eRet = Translator.Serializer.LoadInt(stream);
        Translator.Serializer.LoadMessage(stream, m_MateKey);
        Translator.Serializer.LoadMessage(stream, m_MatePartyInfo);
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
