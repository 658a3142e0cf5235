using System;
using System.IO;
using System.Net;
using XDR;
using SERIALIZER = XDR.Translator.Serializer;

//
// CG_ATTENDANCE_REWARD_NTF (class)
//

public sealed class CG_ATTENDANCE_REWARD_NTF : IMessage {

    public const Int32 nMsgID = 243538570;

    private bool bSubMessageFlag;

    public Byte m_iMonth;

    public Byte m_iDay;

    /// <summary>
    /// Load fills this instance in place, so it must exist before Load runs.
    /// </summary>
    public sRewardNew m_sReward = new sRewardNew();

    public CG_ATTENDANCE_REWARD_NTF() {
      bSubMessageFlag = false;
    }

    public override Int32 GetID() {
      return nMsgID;
    }

    public override String GetName() {
      return "CG_ATTENDANCE_REWARD_NTF";
    }

    public override Int32 GetLength() {
      Int32 nLength = 0;
      // Only standalone messages start with the identifier. Sub-messages leave it out here and in
      // Save and Load.
      if (!bSubMessageFlag) {
        nLength += SERIALIZER.GetIntLength(nMsgID);
      }
      nLength += SERIALIZER.GetByteLength(m_iMonth);
      nLength += SERIALIZER.GetByteLength(m_iDay);
      nLength += SERIALIZER.GetMessageLength(m_sReward);
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      SERIALIZER.SaveByte(stream, m_iMonth);
      SERIALIZER.SaveByte(stream, m_iDay);
      SERIALIZER.SaveMessage(stream, m_sReward);
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        Int32 nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgID != CG_ATTENDANCE_REWARD_NTF.nMsgID) {
          throw new XDRException("CG_ATTENDANCE_REWARD_NTF.Load() - Invalid message identifier");
        }
      }
      m_iMonth = SERIALIZER.LoadByte(stream);
      m_iDay = SERIALIZER.LoadByte(stream);
      SERIALIZER.LoadMessage(stream, m_sReward);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }

}
