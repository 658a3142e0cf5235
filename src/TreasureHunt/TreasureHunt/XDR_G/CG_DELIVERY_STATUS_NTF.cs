using System;
using System.IO;
using System.Net;
using XDR;
using SERIALIZER = XDR.Translator.Serializer;

//
// CG_DELIVERY_STATUS_NTF (class)
//

public sealed class CG_DELIVERY_STATUS_NTF : IMessage {

    public const Int32 nMsgID = 38769354;

    private bool bSubMessageFlag;

    public Int32 m_iDeliverySeq;

    public Int32 m_iLeftSec;

    /// <summary>
    /// Load fills this instance in place, so it must exist before Load runs.
    /// </summary>
    public sRewardNew m_sDeliveryReward = new sRewardNew();

    public CG_DELIVERY_STATUS_NTF() {
      bSubMessageFlag = false;
    }

    public override Int32 GetID() {
      return nMsgID;
    }

    public override String GetName() {
      return "CG_DELIVERY_STATUS_NTF";
    }

    public override Int32 GetLength() {
      Int32 nLength = 0;
      if (!bSubMessageFlag) {
        nLength += SERIALIZER.GetIntLength(nMsgID);
      }
      // Only sizes are summed here, so their order does not matter. The wire order is sequence,
      // reward, seconds, as set by Save and Load.
      nLength += SERIALIZER.GetIntLength(m_iDeliverySeq);
      nLength += SERIALIZER.GetMessageLength(m_sDeliveryReward);
      nLength += SERIALIZER.GetIntLength(m_iLeftSec);
      return nLength;
    }

    public override void Save(BinaryWriter stream) {
      if (!bSubMessageFlag) {
        stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
      }
      SERIALIZER.SaveInt(stream, m_iDeliverySeq);
      SERIALIZER.SaveMessage(stream, m_sDeliveryReward);
      SERIALIZER.SaveInt(stream, m_iLeftSec);
    }

    public override void Load(BinaryReader stream) {
      if (!bSubMessageFlag) {
        // The local shadows the constant, so the comparison names the class to reach the constant.
        Int32 nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
        if (nMsgID != CG_DELIVERY_STATUS_NTF.nMsgID) {
          throw new XDRException("CG_DELIVERY_STATUS_NTF.Load() - Invalid message identifier");
        }
      }
      m_iDeliverySeq = SERIALIZER.LoadInt(stream);
      SERIALIZER.LoadMessage(stream, m_sDeliveryReward);
      m_iLeftSec = SERIALIZER.LoadInt(stream);
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }

}
