using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using SERIALIZER = XDR.Translator.Serializer;

//
// CG_USER_QUEST_DEL_NTF (class)
//

public sealed class CG_USER_QUEST_DEL_NTF : IMessage {

    public const Int32 nMsgID = 215029498;

    private bool bSubMessageFlag;

    public LinkedList<short> m_listDelQuest = new LinkedList<short>();

    public CG_USER_QUEST_DEL_NTF() {
      bSubMessageFlag = false;
    }

    public override Int32 GetID() {
      return nMsgID;
    }

    public override String GetName() {
      return "CG_USER_QUEST_DEL_NTF";
    }

    public override Int32 GetLength() {
      Int32 nLength = 0;
      if (!bSubMessageFlag) {
        nLength += SERIALIZER.GetIntLength(nMsgID);
      }
      // The count prefix is fixed at 4 bytes, and each element adds one short.
      nLength += sizeof(Int32);
      foreach (Int16 val in m_listDelQuest) {
        nLength += SERIALIZER.GetShortLength(val);
      }
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      // The count goes first, big-endian, so Load knows how many shorts follow.
      stream.Write(IPAddress.HostToNetworkOrder(m_listDelQuest.Count));
      foreach (Int16 val in m_listDelQuest) {
        SERIALIZER.SaveShort(stream, val);
      }
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        Int32 nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgID != CG_USER_QUEST_DEL_NTF.nMsgID) {
          throw new XDRException("CG_USER_QUEST_DEL_NTF.Load() - Invalid message identifier");
        }
      }
      // This is cleared after the identifier check, so a wrong identifier throws with the old list
      // intact.
      m_listDelQuest.Clear();
      Int32 ndelQuestElementCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      // A zero or negative count reads no elements and leaves the list empty.
      for (Int32 k = 0; k < ndelQuestElementCount; k++) {
        Int16 val = SERIALIZER.LoadShort(stream);
        m_listDelQuest.AddLast(val);
      }
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }

}
