/*
 * Defines a message with no payload, consisting only of its integer ID. GetLength, Save and Load
 * each deal with just the optional header. A top-level instance is therefore the header alone, and
 * one with the sub-message flag set has length 0, writes nothing and reads nothing.
 */
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;
public sealed class CG_GUILD_JOIN_REQLIST_REQ : XDR.IMessage
{
    public const int nMsgID = 168714922;

    // member field
    private bool bSubMessageFlag;

    //----------------------------------------------------------------
    public CG_GUILD_JOIN_REQLIST_REQ()
    {
        bSubMessageFlag = false;
    }

    //----------------------------------------------------------------
    public override int GetID()
    {
        return CG_GUILD_JOIN_REQLIST_REQ.nMsgID;
    }

    //----------------------------------------------------------------
    public override string GetName()
    {
        return "CG_GUILD_JOIN_REQLIST_REQ";
    }

    //----------------------------------------------------------------
    public override int GetLength()
    {
        int iLength = 0;

        if (bSubMessageFlag == false)
        {
            // Nothing is added after the header; with the flag set the result stays 0.
            iLength += (XDR.Translator.Serializer.GetIntLength(CG_GUILD_JOIN_REQLIST_REQ.nMsgID));
        }


        return iLength;
    }

    //----------------------------------------------------------------
    public override void Save(System.IO.BinaryWriter stream)
    {
        if (bSubMessageFlag == false)
        {
            // The four header bytes are the entire output.
            stream.Write(IPAddress.HostToNetworkOrder(CG_GUILD_JOIN_REQLIST_REQ.nMsgID));
        }

    }

    //----------------------------------------------------------------
    public override void Load(System.IO.BinaryReader stream)
    {
        if (bSubMessageFlag == false)
        {
            // This check is Load's only work: a matching ID means success, and no further bytes
            // are consumed.
            int iMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());

            if (iMsgID != CG_GUILD_JOIN_REQLIST_REQ.nMsgID)
            {
                throw new XDRException("CG_GUILD_JOIN_REQLIST_REQ.Load() - Invalid message identifier");
            }
        }

    }

    //----------------------------------------------------------------
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    {
        // With the flag true, Save and Load do nothing, so a reader that expects a header would
        // take the next 4 bytes of the stream as an ID.
        this.bSubMessageFlag = bSubMessageFlag;
    }

    //----------------------------------------------------------------
    public override bool GetSubMessageFlag()
    {
        return bSubMessageFlag;
    }
}
