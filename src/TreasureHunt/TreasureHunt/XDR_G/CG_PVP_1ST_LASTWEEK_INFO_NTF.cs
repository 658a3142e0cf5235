using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using SERIALIZER = XDR.Translator.Serializer;

//
// CG_PVP_1ST_LASTWEEK_INFO_NTF (class)
//

public sealed class CG_PVP_1ST_LASTWEEK_INFO_NTF : IMessage {

    public const Int32 nMsgID = 130418682;

    private bool bSubMessageFlag;

    public Dictionary<Int32, sAccountBasePvpTarget> m_mapLeageu1stLastWeek = new Dictionary<Int32, sAccountBasePvpTarget>();

    public CG_PVP_1ST_LASTWEEK_INFO_NTF() {
      bSubMessageFlag = false;
    }

    public override Int32 GetID() {
      return nMsgID;
    }

    public override String GetName() {
      return "CG_PVP_1ST_LASTWEEK_INFO_NTF";
    }

    public override Int32 GetLength() {
      Int32 nLength = 0;
      if (!bSubMessageFlag) {
        nLength += SERIALIZER.GetIntLength(nMsgID);
      }
      // The count prefix is followed, for each entry, by a key and then its value.
      nLength += sizeof(Int32);
      foreach (KeyValuePair<Int32, sAccountBasePvpTarget> pair in m_mapLeageu1stLastWeek) {
        nLength += SERIALIZER.GetIntLength(pair.Key);
        nLength += SERIALIZER.GetMessageLength(pair.Value);
      }
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      stream.Write(IPAddress.HostToNetworkOrder(m_mapLeageu1stLastWeek.Count));
      // Entries go out in the dictionary's enumeration order. Load rebuilds a map, so only the
      // pairing of key and value matters.
      foreach (KeyValuePair<Int32, sAccountBasePvpTarget> pair in m_mapLeageu1stLastWeek) {
        SERIALIZER.SaveInt(stream, pair.Key);
        SERIALIZER.SaveMessage(stream, pair.Value);
      }
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        Int32 nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgID != CG_PVP_1ST_LASTWEEK_INFO_NTF.nMsgID) {
          throw new XDRException("CG_PVP_1ST_LASTWEEK_INFO_NTF.Load() - Invalid message identifier");
        }
      }
      // This is cleared only after the identifier check, so reuse never mixes old and new entries.
      m_mapLeageu1stLastWeek.Clear();
      Int32 nleageu1stLastWeekElementCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      for (Int32 k = 0; k < nleageu1stLastWeekElementCount; k++) {
        Int32 key = SERIALIZER.LoadInt(stream);
        sAccountBasePvpTarget val = new sAccountBasePvpTarget();
        SERIALIZER.LoadMessage(stream, val);
        // Add throws ArgumentException if the stream repeats a key, so a duplicate aborts the load
        // with part of the map filled.
        m_mapLeageu1stLastWeek.Add(key, val);
      }
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }

}
