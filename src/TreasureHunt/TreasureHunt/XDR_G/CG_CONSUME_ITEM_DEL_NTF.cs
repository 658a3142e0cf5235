using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using SERIALIZER = XDR.Translator.Serializer;

//
// CG_CONSUME_ITEM_DEL_NTF (class)
//

public sealed class CG_CONSUME_ITEM_DEL_NTF : IMessage {

    public const Int32 nMsgID = 18582010;

    private bool bSubMessageFlag;

    public LinkedList<sConsumeItemUse> m_listDelConsumeItemInfo = new LinkedList<sConsumeItemUse>();

    public CG_CONSUME_ITEM_DEL_NTF() {
      bSubMessageFlag = false;
    }

    public override Int32 GetID() {
      return nMsgID;
    }

    public override String GetName() {
      return "CG_CONSUME_ITEM_DEL_NTF";
    }

    public override Int32 GetLength() {
      Int32 nLength = 0;
      if (!bSubMessageFlag) {
        nLength += SERIALIZER.GetIntLength(nMsgID);
      }
      // The element count always takes a 4-byte prefix. An empty standalone message is 8 bytes:
      // the header plus a zero count.
      nLength += sizeof(Int32);
      foreach (IMessage msg in m_listDelConsumeItemInfo) {
        nLength += SERIALIZER.GetMessageLength(msg);
      }
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      // This is big-endian on the wire whatever the host order, matching the NetworkToHostOrder
      // read in Load.
      stream.Write(IPAddress.HostToNetworkOrder(m_listDelConsumeItemInfo.Count));
      foreach (IMessage msg in m_listDelConsumeItemInfo) {
        SERIALIZER.SaveMessage(stream, msg);
      }
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        Int32 nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgID != CG_CONSUME_ITEM_DEL_NTF.nMsgID) {
          throw new XDRException("CG_CONSUME_ITEM_DEL_NTF.Load() - Invalid message identifier");
        }
      }
      // This runs only after the identifier check, so a wrong identifier leaves the old list
      // intact. A reused instance never appends to earlier contents.
      m_listDelConsumeItemInfo.Clear();
      Int32 ndelConsumeItemInfoElementCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (Int32 k = 0; k < ndelConsumeItemInfoElementCount; k++) {
        sConsumeItemUse val = new sConsumeItemUse();
        SERIALIZER.LoadMessage(stream, val);
        m_listDelConsumeItemInfo.AddLast(val);
      }
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }

}
