// This is auto-generated file, please don't modify manually.
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
/// <summary>
/// On the wire the limit-buy-count map comes first and m_iLeftLimitResetSec last, which is not the
/// order the fields are declared in. GetLength, Save and Load all follow the wire order.
/// </summary>
public sealed class CG_BM_SHOP_LIST_RET : XDR.IMessage {
  public const int nMsgID = 86781690;
  private bool bSubMessageFlag;
  public int m_iLeftLimitResetSec;
  /// <summary>
  /// Keyed int to int. It is sent as a four-byte count, then each key followed by its value.
  /// </summary>
  public Dictionary<int, int> m_mapLimitBuyCnt = new Dictionary<int, int>();
  public CG_BM_SHOP_LIST_RET() {
    bSubMessageFlag = false;
  }

  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "CG_BM_SHOP_LIST_RET";
  }

  public override int GetLength() {
    int nLength = 0;
    if (!bSubMessageFlag) {
      nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
    }
    // Four bytes for the map count. Example: a map with three entries adds 4 plus six GetIntLength
    // terms here, then one more term for m_iLeftLimitResetSec.
    nLength += 4;
    // m_mapLimitBuyCnt;
    foreach (KeyValuePair<int, int> pair in m_mapLimitBuyCnt) {
      nLength += XDR.Translator.Serializer.GetIntLength(pair.Key);
      nLength += XDR.Translator.Serializer.GetIntLength(pair.Value);
    }
    nLength += XDR.Translator.Serializer.GetIntLength(m_iLeftLimitResetSec);
    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }

    // m_mapLimitBuyCnt;
    stream.Write(IPAddress.HostToNetworkOrder(m_mapLimitBuyCnt.Count));
    foreach (KeyValuePair<int, int> pair in m_mapLimitBuyCnt) {
      XDR.Translator.Serializer.SaveInt(stream, pair.Key);
      XDR.Translator.Serializer.SaveInt(stream, pair.Value);
    }
    XDR.Translator.Serializer.SaveInt(stream, m_iLeftLimitResetSec);
  }

  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (nMessageID != CG_BM_SHOP_LIST_RET.nMsgID) {
        throw new XDR.XDRException("CG_BM_SHOP_LIST_RET.Load() - Invalid message identifier");
      }
    }
    // m_mapLimitBuyCnt;
    m_mapLimitBuyCnt.Clear();
    int nDic = IPAddress.NetworkToHostOrder(stream.ReadInt32());
    for(int i2 = 0; i2 < nDic; ++i2) {
      int _k = XDR.Translator.Serializer.LoadInt(stream);
      int _v = XDR.Translator.Serializer.LoadInt(stream);
      // Throws if the same key arrives twice, leaving the map partly filled and
      // m_iLeftLimitResetSec unread.
      m_mapLimitBuyCnt.Add(_k, _v);
    }
    // Read only after the whole map, mirroring Save. Reading it earlier would shift every later
    // value.
    m_iLeftLimitResetSec = XDR.Translator.Serializer.LoadInt(stream);
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
}
