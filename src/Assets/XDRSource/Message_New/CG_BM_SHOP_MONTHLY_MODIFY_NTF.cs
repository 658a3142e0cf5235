// This is auto-generated file, please don't modify manually.
using System.IO;
using System.Net;
/// <summary>
/// A two-int body after an optional ID header: m_iLeftCount, then m_iLeftMonthlyBuyCntResetTime.
/// </summary>
public sealed class CG_BM_SHOP_MONTHLY_MODIFY_NTF : XDR.IMessage {
  /// <summary>
  /// Compared against the first int of the stream in Load; any other value makes Load throw.
  /// </summary>
  public const int nMsgID = 12338362;
  /// <summary>
  /// Shared by GetLength, Save and Load. When it is set, the message reads and writes only its two
  /// fields.
  /// </summary>
  private bool bSubMessageFlag;
  public int m_iLeftCount;
  public int m_iLeftMonthlyBuyCntResetTime;
  public CG_BM_SHOP_MONTHLY_MODIFY_NTF() {
    bSubMessageFlag = false;
  }

  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "CG_BM_SHOP_MONTHLY_MODIFY_NTF";
  }

  public override int GetLength() {
    int nLength = 0;
    if (!bSubMessageFlag) {
      // The header is counted only in the case where Save writes it, which keeps GetLength equal
      // to the bytes Save produces.
      nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
    }
    nLength += XDR.Translator.Serializer.GetIntLength(m_iLeftCount);
    nLength += XDR.Translator.Serializer.GetIntLength(m_iLeftMonthlyBuyCntResetTime);
    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }

    XDR.Translator.Serializer.SaveInt(stream, m_iLeftCount);
    XDR.Translator.Serializer.SaveInt(stream, m_iLeftMonthlyBuyCntResetTime);
  }

  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (nMessageID != CG_BM_SHOP_MONTHLY_MODIFY_NTF.nMsgID) {
        throw new XDR.XDRException("CG_BM_SHOP_MONTHLY_MODIFY_NTF.Load() - Invalid message identifier");
      }
    }
    // Fields are read in the order Save writes them. Reversing either side would swap the two
    // values silently.
    m_iLeftCount = XDR.Translator.Serializer.LoadInt(stream);
    m_iLeftMonthlyBuyCntResetTime = XDR.Translator.Serializer.LoadInt(stream);
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  /// <summary>
  /// Lets callers see how this instance will be framed before they save or load it.
  /// </summary>
  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
}
