using System;
using System.IO;
using System.Net;
using XDR;
using SERIALIZER = XDR.Translator.Serializer;

//
// CG_NEW_CONSUME_ITEM_NTF (class)
//

public sealed class CG_NEW_CONSUME_ITEM_NTF : IMessage {

    public const Int32 nMsgID = 197222586;

    private bool bSubMessageFlag;

    /// <summary>
    /// This is created up front because Load fills it in place rather than assigning a new object.
    /// </summary>
    public sConsumeItemInfo m_ItemInfo = new sConsumeItemInfo();

    public CG_NEW_CONSUME_ITEM_NTF() {
      bSubMessageFlag = false;
    }

    public override Int32 GetID() {
      return nMsgID;
    }

    public override String GetName() {
      return "CG_NEW_CONSUME_ITEM_NTF";
    }

    public override Int32 GetLength() {
      Int32 nLength = 0;
      // The identifier counts only when standalone, matching what Save writes.
      if (!bSubMessageFlag) {
        nLength += SERIALIZER.GetIntLength(nMsgID);
      }
      nLength += SERIALIZER.GetMessageLength(m_ItemInfo);
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      SERIALIZER.SaveMessage(stream, m_ItemInfo);
    }

    public override void Load(BinaryReader stream) {
      // This is checked before the item is touched. A mismatch throws XDRException.
      if (!bSubMessageFlag) {
        Int32 nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgID != CG_NEW_CONSUME_ITEM_NTF.nMsgID) {
          throw new XDRException("CG_NEW_CONSUME_ITEM_NTF.Load() - Invalid message identifier");
        }
      }
      SERIALIZER.LoadMessage(stream, m_ItemInfo);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }

}
