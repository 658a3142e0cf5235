/*
 * Defines a message whose encoding is just the 4-byte big-endian message ID, and is empty when the
 * sub-message flag is set.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_BOSS_RAND_REWARD_GET_LIST_REQ : IMessage
{
	public const int nMsgID = 214856762;
    private bool bSubMessageFlag;

    public CG_BOSS_RAND_REWARD_GET_LIST_REQ() {
        bSubMessageFlag = false;
    }

    public override int GetID()    
    {
        return nMsgID;
    }

    public override string GetName()    
    {
        return "CG_BOSS_RAND_REWARD_GET_LIST_REQ";
    }

    public override int GetLength() 
    {
        int nLength = 0;
        if (!bSubMessageFlag) {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        // Without the flag this is the only data written; with it Save writes nothing, so the
        // reader must use the same flag setting.
        if (!bSubMessageFlag) {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag) {
            // Reads and compares the ID; an unequal value throws XDRException.
            int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nMessageID != nMsgID) {
                throw new XDRException("CG_BOSS_RAND_REWARD_GET_LIST_REQ.Load() - Invalid message identifier");
            }
        }
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
