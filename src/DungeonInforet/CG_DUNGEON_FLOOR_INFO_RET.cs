/*
 * Sends one 64-bit floor value as a message. Save writes an optional big-endian message id and
 * then the value through Translator.Serializer, and Load reads them back in the same order.
 * GetLength adds up the sizes of the same parts Save writes. The sub-message flag decides whether
 * the id header is present, so writer and reader must use the same setting or every later field
 * will be read at the wrong offset.
 */
using System;
using System.IO;
using System.Net;
using XDR;

public sealed class CG_DUNGEON_FLOOR_INFO_RET : IMessage
{
    public const int nMsgID = 253337882;
    /// <summary>
    /// When true, GetLength, Save and Load all skip the id header. It starts false, so a new
    /// instance includes the header.
    /// </summary>
    private bool bSubMessageFlag;
    public Int64 m_FloorInfo;

    public CG_DUNGEON_FLOOR_INFO_RET()
    {
        bSubMessageFlag = false;
    }

    public override int GetID()
    {
        return nMsgID;
    }

    public override string GetName()
    {
        return "CG_DUNGEON_FLOOR_INFO_RET";
    }

    public override int GetLength()
    {
        int nMemberSize = 0;

        if (!bSubMessageFlag)
        {
            nMemberSize += Translator.Serializer.GetIntLength(nMsgID);
        }
        nMemberSize += Translator.Serializer.GetLongLength(m_FloorInfo);

        return nMemberSize;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag)
        {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Translator.Serializer.SaveLong(stream, m_FloorInfo);
    }

    public override void Load(BinaryReader stream)
    {
        int id;
        if (!bSubMessageFlag)
        {
            id = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // A mismatch throws after the four id bytes have already been consumed, so the stream
            // is not rewound.
            if (id != nMsgID)
                throw new XDRException("CG_DUNGEON_FLOOR_INFO_RET.Load() - Invalid message identifier");
        }
        // This is the only payload field, so Load ends exactly where Save stopped writing.
        m_FloorInfo = Translator.Serializer.LoadLong(stream);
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
