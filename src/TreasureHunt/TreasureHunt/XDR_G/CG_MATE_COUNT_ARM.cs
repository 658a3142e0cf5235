using System;
using System.IO;
using System.Net;
using XDR;
using SERIALIZER = XDR.Translator.Serializer;

//
// CG_MATE_COUNT_ARM (class)
//

public sealed class CG_MATE_COUNT_ARM : IMessage {

    public const Int32 nMsgID = 106437210;

    private bool bSubMessageFlag;

    public Int32 m_RecvMates;

    public CG_MATE_COUNT_ARM() {
      bSubMessageFlag = false;
    }

    public override Int32 GetID() {
      return nMsgID;
    }

    public override String GetName() {
      return "CG_MATE_COUNT_ARM";
    }

    /// <summary>
    /// Standalone is the identifier plus one Int32. As a sub-message it is only the Int32.
    /// </summary>
    public override Int32 GetLength() {
      Int32 nLength = 0;
      if (!bSubMessageFlag) {
        nLength += SERIALIZER.GetIntLength(nMsgID);
      }
      nLength += SERIALIZER.GetIntLength(m_RecvMates);
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      // HostToNetworkOrder writes the identifier big-endian, and Load undoes it with
      // NetworkToHostOrder.
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      SERIALIZER.SaveInt(stream, m_RecvMates);
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        // A mismatch throws before m_RecvMates is read, leaving it unchanged.
        Int32 nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgID != CG_MATE_COUNT_ARM.nMsgID) {
          throw new XDRException("CG_MATE_COUNT_ARM.Load() - Invalid message identifier");
        }
      }
      m_RecvMates = SERIALIZER.LoadInt(stream);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }

}
