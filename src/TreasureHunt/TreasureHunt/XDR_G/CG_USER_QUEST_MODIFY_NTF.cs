using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using SERIALIZER = XDR.Translator.Serializer;

//
// CG_USER_QUEST_MODIFY_NTF (class)
//

public sealed class CG_USER_QUEST_MODIFY_NTF : IMessage {

    public const Int32 nMsgID = 148901546;

    private bool bSubMessageFlag;

    public LinkedList<sQuest> m_listQuest = new LinkedList<sQuest>();

    public CG_USER_QUEST_MODIFY_NTF() {
      bSubMessageFlag = false;
    }

    public override Int32 GetID() {
      return nMsgID;
    }

    public override String GetName() {
      return "CG_USER_QUEST_MODIFY_NTF";
    }

    public override Int32 GetLength() {
      Int32 nLength = 0;
      if (!bSubMessageFlag) {
        nLength += SERIALIZER.GetIntLength(nMsgID);
      }
      // The count prefix is always 4 bytes, and each quest then adds its own serialized length.
      nLength += sizeof(Int32);
      foreach (IMessage msg in m_listQuest) {
        nLength += SERIALIZER.GetMessageLength(msg);
      }
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      // This is written before the elements so Load knows how many sQuest bodies to read. It is
      // sent big-endian.
      stream.Write(IPAddress.HostToNetworkOrder(m_listQuest.Count));
      foreach (IMessage msg in m_listQuest) {
        SERIALIZER.SaveMessage(stream, msg);
      }
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        Int32 nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgID != CG_USER_QUEST_MODIFY_NTF.nMsgID) {
          throw new XDRException("CG_USER_QUEST_MODIFY_NTF.Load() - Invalid message identifier");
        }
      }
      // This is emptied after the identifier check, so a mismatch throws and keeps the previous
      // list.
      m_listQuest.Clear();
      Int32 nquestElementCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (Int32 k = 0; k < nquestElementCount; k++) {
        // Each element loads into its own new sQuest before being appended in wire order.
        sQuest val = new sQuest();
        SERIALIZER.LoadMessage(stream, val);
        m_listQuest.AddLast(val);
      }
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }

}
