// This is auto-generated file, please don't modify manually.
using System.IO;
using System.Net;
/// <summary>
/// A body of two ints, m_iLimitGroupNum followed by m_iLeftBuyCnt, after the ID header when the
/// sub-message flag is clear.
/// </summary>
public sealed class CG_SHOP_LIMIT_COUNT_MODIFY_NTF : XDR.IMessage {
  public const int nMsgID = 99483802;
  /// <summary>
  /// Starts false from the constructor, so by default each message carries and expects its ID.
  /// </summary>
  private bool bSubMessageFlag;
  public int m_iLimitGroupNum;
  public int m_iLeftBuyCnt;
  public CG_SHOP_LIMIT_COUNT_MODIFY_NTF() {
    bSubMessageFlag = false;
  }

  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "CG_SHOP_LIMIT_COUNT_MODIFY_NTF";
  }

  public override int GetLength() {
    int nLength = 0;
    if (!bSubMessageFlag) {
      nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
    }
    // The sum of one GetIntLength for each field, plus the header term above when it applies.
    nLength += XDR.Translator.Serializer.GetIntLength(m_iLimitGroupNum);
    nLength += XDR.Translator.Serializer.GetIntLength(m_iLeftBuyCnt);
    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }

    // The group number is written before the count, and Load relies on this order.
    XDR.Translator.Serializer.SaveInt(stream, m_iLimitGroupNum);
    XDR.Translator.Serializer.SaveInt(stream, m_iLeftBuyCnt);
  }

  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      // A header from any other message type stops the load here.
      if (nMessageID != CG_SHOP_LIMIT_COUNT_MODIFY_NTF.nMsgID) {
        throw new XDR.XDRException("CG_SHOP_LIMIT_COUNT_MODIFY_NTF.Load() - Invalid message identifier");
      }
    }
    // Both fields are overwritten only after a successful ID check.
    m_iLimitGroupNum = XDR.Translator.Serializer.LoadInt(stream);
    m_iLeftBuyCnt = XDR.Translator.Serializer.LoadInt(stream);
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  /// <summary>
  /// A read-only view of the framing mode set through SetSubMessageFlag.
  /// </summary>
  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
}
