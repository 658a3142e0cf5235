/*
 * Wraps one sUserKey as a message. GetLength, Save and Load handle an optional big-endian id
 * header followed by the key serialized through Translator.Serializer. Load throws XDRException
 * when the header carries another id. The sub-message flag must match between writer and reader,
 * since it alone decides whether those header bytes exist.
 */
using System.IO;
using System.Net;
using XDR;

public sealed class CG_DUNGEON_MATE_PARTY_INFO_REQ : IMessage
{
    public const int nMsgID = 265471786;
    private bool bSubMessageFlag;
    /// <summary>
    /// Allocated at construction so the message can be saved, measured or loaded without first
    /// assigning a key.
    /// </summary>
    public sUserKey m_MateKey = new sUserKey();

    public CG_DUNGEON_MATE_PARTY_INFO_REQ()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_DUNGEON_MATE_PARTY_INFO_REQ";
    }

    public override int GetLength()
    {
        int nMemberSize = 0;

        if (!bSubMessageFlag)
        {
            nMemberSize += Translator.Serializer.GetIntLength(nMsgID);
        }
        nMemberSize += Translator.Serializer.GetMessageLength(m_MateKey);

        return nMemberSize;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            // HostToNetworkOrder makes the id big-endian, and Load reverses this with
            // NetworkToHostOrder.
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Translator.Serializer.SaveMessage(stream, m_MateKey);
    }

    public override void Load(BinaryReader stream)
    {
        int id;
        if (!bSubMessageFlag)
        {
            id = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (id != nMsgID)
                throw new XDRException("CG_DUNGEON_MATE_PARTY_INFO_REQ.Load() - Invalid message identifier");
        }
        // Fills the existing m_MateKey instance passed in, rather than replacing the field.
        Translator.Serializer.LoadMessage(stream, m_MateKey);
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
