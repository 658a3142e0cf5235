// This is auto-generated file, please don't modify manually.
using System.IO;
using System.Net;
/// <summary>
/// A five-int record: m_iEventType, m_iDetailType, m_iValue1, m_iValue2 and m_iLeftSec, in that
/// wire order. CG_BM_SHOP_LIMIT_LIST_NTF keeps a list of these and loads each one through
/// LoadMessage into a new instance.
/// </summary>
public sealed class sCommonEventInfo : XDR.IMessage {
  /// <summary>
  /// Its own ID, which Load checks whenever the sub-message flag is clear.
  /// </summary>
  public const int nMsgID = 116510410;
  private bool bSubMessageFlag;
  public int m_iEventType;
  public int m_iDetailType;
  public int m_iValue1;
  public int m_iValue2;
  /// <summary>
  /// Sent as a plain int, with no range check here.
  /// </summary>
  public int m_iLeftSec;
  public sCommonEventInfo() {
    bSubMessageFlag = false;
  }

  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "sCommonEventInfo";
  }

  public override int GetLength() {
    int nLength = 0;
    if (!bSubMessageFlag) {
      // This header term is skipped when the sub-message flag is set, just as Save skips writing
      // it.
      nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
    }
    // Five GetIntLength terms in all; with the header present, the total is six.
    nLength += XDR.Translator.Serializer.GetIntLength(m_iEventType);
    nLength += XDR.Translator.Serializer.GetIntLength(m_iDetailType);
    nLength += XDR.Translator.Serializer.GetIntLength(m_iValue1);
    nLength += XDR.Translator.Serializer.GetIntLength(m_iValue2);
    nLength += XDR.Translator.Serializer.GetIntLength(m_iLeftSec);
    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }

    // All five fields go out in a fixed order, and Load mirrors it exactly. Adding a field means
    // adding it at the same place in GetLength, Save and Load.
    XDR.Translator.Serializer.SaveInt(stream, m_iEventType);
    XDR.Translator.Serializer.SaveInt(stream, m_iDetailType);
    XDR.Translator.Serializer.SaveInt(stream, m_iValue1);
    XDR.Translator.Serializer.SaveInt(stream, m_iValue2);
    XDR.Translator.Serializer.SaveInt(stream, m_iLeftSec);
  }

  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (nMessageID != sCommonEventInfo.nMsgID) {
        // Thrown before any field is touched.
        throw new XDR.XDRException("sCommonEventInfo.Load() - Invalid message identifier");
      }
    }
    m_iEventType = XDR.Translator.Serializer.LoadInt(stream);
    m_iDetailType = XDR.Translator.Serializer.LoadInt(stream);
    m_iValue1 = XDR.Translator.Serializer.LoadInt(stream);
    m_iValue2 = XDR.Translator.Serializer.LoadInt(stream);
    m_iLeftSec = XDR.Translator.Serializer.LoadInt(stream);
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
}
