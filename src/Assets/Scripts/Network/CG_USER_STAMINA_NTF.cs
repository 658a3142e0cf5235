/*
 * Serializes an Int32 m_eCause, two Int16 values m_shAlterValue and m_shCurValue, and an Int32
 * m_iNextChargeTime, in that order. GetLength, Save and Load all follow this sequence and all
 * consult the sub-message flag about the leading message ID. Load therefore only decodes data
 * produced by Save with the same flag value.
 */
namespace XDR {
    using System;
    using System.IO;
    using System.Net;

    public sealed class CG_USER_STAMINA_NTF : IMessage {
        public override int GetID() { return nMsgID; }

        public override string GetName() {
            return "CG_USER_STAMINA_NTF";
        }

        public override int GetLength() {
            int nLength = 0;

            if (!bSubMessageFlag) {
                nLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nLength += Translator.Serializer.GetIntLength(m_eCause);
            // The two short fields sit between int fields, so their size comes from the short
            // helper while the fields on either side use the int helper.
            nLength += Translator.Serializer.GetShortLength(m_shAlterValue);
            nLength += Translator.Serializer.GetShortLength(m_shCurValue);
            nLength += Translator.Serializer.GetIntLength(m_iNextChargeTime);

            return nLength;
        }

        public override void Save(BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveInt(stream, m_eCause);
            Translator.Serializer.SaveShort(stream, m_shAlterValue);
            Translator.Serializer.SaveShort(stream, m_shCurValue);
            // m_iNextChargeTime is written last and read last; it must stay after the short fields
            // in both Save and Load.
            Translator.Serializer.SaveInt(stream, m_iNextChargeTime);
        }

        public override void Load(BinaryReader stream) {
            if (!bSubMessageFlag) {
                int iMessageId = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                // The exception leaves all four fields with their old values, since the reads
                // below never run.
                if (iMessageId != nMsgID) {
                    throw new XDRException("CG_USER_STAMINA_NTF.Load() - Invalid message identifier");
                }
            }

            m_eCause = Translator.Serializer.LoadInt(stream);
            m_shAlterValue = Translator.Serializer.LoadShort(stream);
            m_shCurValue = Translator.Serializer.LoadShort(stream);
            m_iNextChargeTime = Translator.Serializer.LoadInt(stream);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }

        public const int nMsgID = 62062074;

        public CG_USER_STAMINA_NTF() {
            bSubMessageFlag = false;
        }

        private bool bSubMessageFlag;

        public Int32 m_eCause;

        public Int16 m_shAlterValue;

        public Int16 m_shCurValue;

        public Int32 m_iNextChargeTime;
    }
}
