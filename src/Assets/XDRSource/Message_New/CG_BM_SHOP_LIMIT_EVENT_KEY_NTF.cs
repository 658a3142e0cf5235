// This is auto-generated file, please don't modify manually.
using System.IO;
using System.Net;
/// <summary>
/// The body is two ints, m_iLimitEventKey followed by m_iLimitEventBuyCnt, after an optional ID
/// header. Swapping the SaveInt or LoadInt calls would swap the two values on the other side
/// without any error.
/// </summary>
public sealed class CG_BM_SHOP_LIMIT_EVENT_KEY_NTF : XDR.IMessage {
  public const int nMsgID = 267080586;
  /// <summary>
  /// The constructor clears it; SetSubMessageFlag sets it when the ID header must be left out of
  /// the length, the output and the input alike.
  /// </summary>
  private bool bSubMessageFlag;
  public int m_iLimitEventKey;
  public int m_iLimitEventBuyCnt;
  public CG_BM_SHOP_LIMIT_EVENT_KEY_NTF() {
    bSubMessageFlag = false;
  }

  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "CG_BM_SHOP_LIMIT_EVENT_KEY_NTF";
  }

  public override int GetLength() {
    int nLength = 0;
    if (!bSubMessageFlag) {
      // The header is counted only when Save will actually write it.
      nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
    }
    nLength += XDR.Translator.Serializer.GetIntLength(m_iLimitEventKey);
    nLength += XDR.Translator.Serializer.GetIntLength(m_iLimitEventBuyCnt);
    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }

    XDR.Translator.Serializer.SaveInt(stream, m_iLimitEventKey);
    XDR.Translator.Serializer.SaveInt(stream, m_iLimitEventBuyCnt);
  }

  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      // Reads four bytes with ReadInt32 and converts them from big-endian before comparing.
      int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (nMessageID != CG_BM_SHOP_LIMIT_EVENT_KEY_NTF.nMsgID) {
        // Stops on an ID from another message type, leaving m_iLimitEventKey and
        // m_iLimitEventBuyCnt untouched.
        throw new XDR.XDRException("CG_BM_SHOP_LIMIT_EVENT_KEY_NTF.Load() - Invalid message identifier");
      }
    }
    m_iLimitEventKey = XDR.Translator.Serializer.LoadInt(stream);
    m_iLimitEventBuyCnt = XDR.Translator.Serializer.LoadInt(stream);
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
}
