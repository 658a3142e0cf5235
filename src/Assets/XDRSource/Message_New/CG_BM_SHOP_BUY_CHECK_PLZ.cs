// This is auto-generated file, please don't modify manually.
using System.IO;
using System.Net;
/// <summary>
/// Wire layout with the sub-message flag clear is the message ID, then m_bBuyMonthlyProduct, then
/// m_iLimitEventKey. GetLength, Save and Load must all keep this same order.
/// </summary>
public sealed class CG_BM_SHOP_BUY_CHECK_PLZ : XDR.IMessage {
  /// <summary>
  /// Save writes this first in network byte order and Load checks it. Changing it breaks the match
  /// with any peer that still uses the old value.
  /// </summary>
  public const int nMsgID = 188369850;
  /// <summary>
  /// When true, GetLength, Save and Load all skip the ID header, so the writer and the reader must
  /// set it the same way.
  /// </summary>
  private bool bSubMessageFlag;
  public bool m_bBuyMonthlyProduct;
  public int m_iLimitEventKey;
  public CG_BM_SHOP_BUY_CHECK_PLZ() {
    bSubMessageFlag = false;
  }

  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "CG_BM_SHOP_BUY_CHECK_PLZ";
  }

  public override int GetLength() {
    int nLength = 0;
    if (!bSubMessageFlag) {
      // Counted through GetIntLength even though Save writes the ID with stream.Write, so both
      // must come to the same size.
      nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
    }
    nLength += XDR.Translator.Serializer.GetBooleanLength(m_bBuyMonthlyProduct);
    nLength += XDR.Translator.Serializer.GetIntLength(m_iLimitEventKey);
    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      // HostToNetworkOrder makes the ID big-endian, which NetworkToHostOrder in Load reverses.
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }

    XDR.Translator.Serializer.SaveBoolean(stream, m_bBuyMonthlyProduct);
    XDR.Translator.Serializer.SaveInt(stream, m_iLimitEventKey);
  }

  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (nMessageID != CG_BM_SHOP_BUY_CHECK_PLZ.nMsgID) {
        // Thrown before any field is read, so on a mismatch both fields keep their earlier values.
        throw new XDR.XDRException("CG_BM_SHOP_BUY_CHECK_PLZ.Load() - Invalid message identifier");
      }
    }
    m_bBuyMonthlyProduct = XDR.Translator.Serializer.LoadBoolean(stream);
    m_iLimitEventKey = XDR.Translator.Serializer.LoadInt(stream);
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
}
