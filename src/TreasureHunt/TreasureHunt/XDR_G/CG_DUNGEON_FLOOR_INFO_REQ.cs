using System;
using System.IO;
using System.Net;
using XDR;
using SERIALIZER = XDR.Translator.Serializer;

//
// CG_DUNGEON_FLOOR_INFO_REQ (class)
//

public sealed class CG_DUNGEON_FLOOR_INFO_REQ : IMessage {

    /// <summary>
    /// This request has no fields. Standalone it is just the 4-byte identifier, and as a
    /// sub-message it writes and reads nothing, so GetLength returns 0.
    /// </summary>
    public const Int32 nMsgID = 237620202;

    private bool bSubMessageFlag;

    public CG_DUNGEON_FLOOR_INFO_REQ() {
      bSubMessageFlag = false;
    }

    public override Int32 GetID() {
      return nMsgID;
    }

    public override String GetName() {
      return "CG_DUNGEON_FLOOR_INFO_REQ";
    }

    public override Int32 GetLength() {
      Int32 nLength = 0;
      if (!bSubMessageFlag) {
        nLength += SERIALIZER.GetIntLength(nMsgID);
      }
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
    }

    public override void Load(BinaryReader stream) {
      // This reads exactly 4 bytes, and nothing follows in the body.
      if (!bSubMessageFlag) {
        Int32 nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgID != CG_DUNGEON_FLOOR_INFO_REQ.nMsgID) {
          throw new XDRException("CG_DUNGEON_FLOOR_INFO_REQ.Load() - Invalid message identifier");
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
