// This is auto-generated file, please don't modify manually.
using System.IO;
using System.Net;
/// <summary>
/// Carries no fields, so the whole message is just the ID header. With the sub-message flag set, it
/// takes no bytes at all.
/// </summary>
public sealed class CG_REQUEST_RECONNECT_NTF : XDR.IMessage {
  public const int nMsgID = 261948602;
  private bool bSubMessageFlag;
  public CG_REQUEST_RECONNECT_NTF() {
    bSubMessageFlag = false;
  }

  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "CG_REQUEST_RECONNECT_NTF";
  }

  public override int GetLength() {
    int nLength = 0;
    if (!bSubMessageFlag) {
      nLength += XDR.Translator.Serializer.GetIntLength(nMsgID);
    }
    // Either one GetIntLength of the ID or zero, depending on the flag.
    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }
  }

  /// <summary>
  /// Only the identifier is read and checked; nothing else is taken from the stream.
  /// </summary>
  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (nMessageID != CG_REQUEST_RECONNECT_NTF.nMsgID) {
        // Raised when the first int, after conversion from network order, does not equal nMsgID.
        throw new XDR.XDRException("CG_REQUEST_RECONNECT_NTF.Load() - Invalid message identifier");
      }
    }
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
}
