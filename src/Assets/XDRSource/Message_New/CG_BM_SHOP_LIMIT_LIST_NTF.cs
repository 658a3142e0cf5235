// This is auto-generated file, please don't modify manually.
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
/// <summary>
/// After the optional ID header the body holds a nested sLimitProductInfo, then the in-game shop
/// event map, then the common event list. The map is a four-byte count followed by key/value int
/// pairs, and the list is a four-byte count followed by each sCommonEventInfo.
/// </summary>
public sealed class CG_BM_SHOP_LIMIT_LIST_NTF : XDR.IMessage {
  public const int nMsgID = 110117018;
  private bool bSubMessageFlag;
  /// <summary>
  /// Created with the instance and filled in place by Load, so it stays non-null unless outside
  /// code replaces it.
  /// </summary>
  public sLimitProductInfo m_sLimitSellInfo = new sLimitProductInfo();
  /// <summary>
  /// Sent in the dictionary's own enumeration order. A reader gets the same pairs, but no order is
  /// promised.
  /// </summary>
  public Dictionary<int, int> m_mapInGameShopEvent = new Dictionary<int, int>();
  public List<sCommonEventInfo> m_vecCommonEvent = new List<sCommonEventInfo>();
  public CG_BM_SHOP_LIMIT_LIST_NTF() {
    bSubMessageFlag = false;
  }

  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "CG_BM_SHOP_LIMIT_LIST_NTF";
  }

  public override int GetLength() {
    int nLength = 0;
    if (!bSubMessageFlag) {
      nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
    }
    // The nested size comes from GetMessageLength, so changes to the sLimitProductInfo layout
    // carry through here.
    nLength += XDR.Translator.Serializer.GetMessageLength(m_sLimitSellInfo);
    // Four bytes for the entry count, which Save writes with BinaryWriter.Write(int).
    nLength += 4;
    // m_mapInGameShopEvent;
    foreach (KeyValuePair<int, int> pair in m_mapInGameShopEvent) {
      nLength += XDR.Translator.Serializer.GetIntLength(pair.Key);
      nLength += XDR.Translator.Serializer.GetIntLength(pair.Value);
    }
    // The same four-byte count, here for the list. With an empty map and an empty list these two
    // additions still add 8.
    nLength += 4;
    // m_vecCommonEvent;
    foreach (XDR.IMessage val in m_vecCommonEvent) {
      nLength += XDR.Translator.Serializer.GetMessageLength(val);
    }
    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }

    XDR.Translator.Serializer.SaveMessage(stream, m_sLimitSellInfo);
    // m_mapInGameShopEvent;
    stream.Write(IPAddress.HostToNetworkOrder(m_mapInGameShopEvent.Count));
    foreach (KeyValuePair<int, int> pair in m_mapInGameShopEvent) {
      XDR.Translator.Serializer.SaveInt(stream, pair.Key);
      XDR.Translator.Serializer.SaveInt(stream, pair.Value);
    }
    // m_vecCommonEvent;
    stream.Write(IPAddress.HostToNetworkOrder(m_vecCommonEvent.Count));
    // Each element is written through SaveMessage in list order, and Load rebuilds them in the
    // same order.
    foreach (XDR.IMessage val in m_vecCommonEvent) {
      XDR.Translator.Serializer.SaveMessage(stream, val);
    }
  }

  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (nMessageID != CG_BM_SHOP_LIMIT_LIST_NTF.nMsgID) {
        throw new XDR.XDRException("CG_BM_SHOP_LIMIT_LIST_NTF.Load() - Invalid message identifier");
      }
    }
    XDR.Translator.Serializer.LoadMessage(stream, m_sLimitSellInfo);
    // m_mapInGameShopEvent;
    m_mapInGameShopEvent.Clear();
    // A zero or negative count leaves the map empty, because the loop body never runs.
    int nDic = IPAddress.NetworkToHostOrder(stream.ReadInt32());
    for(int i2 = 0; i2 < nDic; ++i2) {
      int _k = XDR.Translator.Serializer.LoadInt(stream);
      int _v = XDR.Translator.Serializer.LoadInt(stream);
      // Dictionary.Add throws on a repeated key, so a stream with the same key twice makes Load
      // fail partway, before the list is read.
      m_mapInGameShopEvent.Add(_k, _v);
    }
    // m_vecCommonEvent;
    m_vecCommonEvent.Clear();
    int nList = IPAddress.NetworkToHostOrder(stream.ReadInt32());
    for (int i2 = 0; i2 < nList; ++i2) {
      // A fresh object is made for each element, so list entries never share state.
      sCommonEventInfo val = new sCommonEventInfo();
      XDR.Translator.Serializer.LoadMessage(stream, val);
      m_vecCommonEvent.Add(val);
    }
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
}
