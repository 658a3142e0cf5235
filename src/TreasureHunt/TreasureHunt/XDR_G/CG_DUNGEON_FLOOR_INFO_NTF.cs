using System;
using System.IO;
using System.Net;
using XDR;
using SERIALIZER = XDR.Translator.Serializer;

//
// CG_DUNGEON_FLOOR_INFO_NTF (class)
//

public sealed class CG_DUNGEON_FLOOR_INFO_NTF : IMessage {

    public const Int32 nMsgID = 89358346;

    private bool bSubMessageFlag;

    public Int64 m_FloorInfo;

    public CG_DUNGEON_FLOOR_INFO_NTF() {
      bSubMessageFlag = false;
    }

    public override Int32 GetID() {
      return nMsgID;
    }

    public override String GetName() {
      return "CG_DUNGEON_FLOOR_INFO_NTF";
    }

    /// <summary>
    /// This must equal the bytes Save writes for the same flag.
    /// </summary>
    public override Int32 GetLength() {
      Int32 nLength = 0;
      if (!bSubMessageFlag) {
        nLength += SERIALIZER.GetIntLength(nMsgID);
      }
      nLength += SERIALIZER.GetLongLength(m_FloorInfo);
      return nLength;
    }

    /// <summary>
    /// A standalone message is the header then the 64-bit value. A sub-message writes only the
    /// value.
    /// </summary>
    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      SERIALIZER.SaveLong(stream, m_FloorInfo);
    }

    public override void Load(BinaryReader stream) {
      // The identifier is checked before any field is touched. A mismatch throws XDRException and
      // leaves m_FloorInfo as it was.
      if (!bSubMessageFlag) {
        Int32 nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgID != CG_DUNGEON_FLOOR_INFO_NTF.nMsgID) {
          throw new XDRException("CG_DUNGEON_FLOOR_INFO_NTF.Load() - Invalid message identifier");
        }
      }
      m_FloorInfo = SERIALIZER.LoadLong(stream);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }

}
