// This is auto-generated file, please don't modify manually.
using System.IO;
using System.Net;
/// <summary>
/// The body is m_eRet then m_iLeftChareCnt, after the optional ID header.
/// </summary>
public sealed class CG_TOWERKEY_CHARGE_RET : XDR.IMessage {
  public const int nMsgID = 15827178;
  private bool bSubMessageFlag;
  /// <summary>
  /// An int status sent ahead of the count; the class gives it no meaning or range.
  /// </summary>
  public int m_eRet;
  public int m_iLeftChareCnt;
  public CG_TOWERKEY_CHARGE_RET() {
    bSubMessageFlag = false;
  }

  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "CG_TOWERKEY_CHARGE_RET";
  }

  public override int GetLength() {
    int nLength = 0;
    if (!bSubMessageFlag) {
      nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
    }
    // Two GetIntLength terms for the fields, added after the header term when that is present.
    nLength += XDR.Translator.Serializer.GetIntLength(m_eRet);
    nLength += XDR.Translator.Serializer.GetIntLength(m_iLeftChareCnt);
    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }

    // This order must match the LoadInt order in Load. Both values are ints, so a mismatch would
    // not be caught.
    XDR.Translator.Serializer.SaveInt(stream, m_eRet);
    XDR.Translator.Serializer.SaveInt(stream, m_iLeftChareCnt);
  }

  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      // Byte order is restored before the comparison, since Save wrote the ID big-endian.
      int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (nMessageID != CG_TOWERKEY_CHARGE_RET.nMsgID) {
        throw new XDR.XDRException("CG_TOWERKEY_CHARGE_RET.Load() - Invalid message identifier");
      }
    }
    m_eRet = XDR.Translator.Serializer.LoadInt(stream);
    // Assigned last, after m_eRet, just as Save writes it.
    m_iLeftChareCnt = XDR.Translator.Serializer.LoadInt(stream);
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
}
