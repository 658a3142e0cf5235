// This is auto-generated file, please don't modify manually.
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
/// <summary>
/// A record of three ints (m_iEventKey, m_iBuyLimitCnt and m_iLeftSellSec) followed by a counted
/// int list, m_vecSellKeys. CG_BM_SHOP_LIMIT_LIST_NTF embeds one and fills it in place through
/// LoadMessage.
/// </summary>
public sealed class sLimitProductInfo : XDR.IMessage {
  public const int nMsgID = 240581722;
  private bool bSubMessageFlag;
  public int m_iEventKey;
  public int m_iBuyLimitCnt;
  public int m_iLeftSellSec;
  /// <summary>
  /// Allocated with the instance. Load clears and refills it rather than replacing it, so outside
  /// references see the new contents.
  /// </summary>
  public List<int> m_vecSellKeys = new List<int>();
  public sLimitProductInfo() {
    bSubMessageFlag = false;
  }

  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "sLimitProductInfo";
  }

  public override int GetLength() {
    int nLength = 0;
    if (!bSubMessageFlag) {
      nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
    }
    nLength += XDR.Translator.Serializer.GetIntLength(m_iEventKey);
    nLength += XDR.Translator.Serializer.GetIntLength(m_iBuyLimitCnt);
    nLength += XDR.Translator.Serializer.GetIntLength(m_iLeftSellSec);
    // Four bytes for the list count, which Save writes with BinaryWriter.Write(int). Example:
    // three sell keys add 4 plus three GetIntLength terms, on top of the three fixed fields.
    nLength += 4;
    // m_vecSellKeys;
    foreach (int val in m_vecSellKeys) {
      nLength += XDR.Translator.Serializer.GetIntLength(val);
    }
    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }

    XDR.Translator.Serializer.SaveInt(stream, m_iEventKey);
    XDR.Translator.Serializer.SaveInt(stream, m_iBuyLimitCnt);
    XDR.Translator.Serializer.SaveInt(stream, m_iLeftSellSec);
    // m_vecSellKeys;
    stream.Write(IPAddress.HostToNetworkOrder(m_vecSellKeys.Count));
    foreach (int val in m_vecSellKeys) {
      // Keys keep their list order on the wire, and Load appends them in the same order.
      XDR.Translator.Serializer.SaveInt(stream, val);
    }
  }

  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (nMessageID != sLimitProductInfo.nMsgID) {
        throw new XDR.XDRException("sLimitProductInfo.Load() - Invalid message identifier");
      }
    }
    m_iEventKey = XDR.Translator.Serializer.LoadInt(stream);
    m_iBuyLimitCnt = XDR.Translator.Serializer.LoadInt(stream);
    m_iLeftSellSec = XDR.Translator.Serializer.LoadInt(stream);
    // m_vecSellKeys;
    m_vecSellKeys.Clear();
    // A count of zero or less gives an empty list.
    int nList = IPAddress.NetworkToHostOrder(stream.ReadInt32());
    for (int i2 = 0; i2 < nList; ++i2) {
      int val = XDR.Translator.Serializer.LoadInt(stream);
      m_vecSellKeys.Add(val);
    }
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
}
