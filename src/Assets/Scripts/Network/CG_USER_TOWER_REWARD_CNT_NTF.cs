/*
 * Converts one Int32, m_iCurValue, to and from a binary stream, preceded by the message ID unless
 * the sub-message flag is set; GetLength, Save and Load each check that flag.
 */
namespace XDR {
    using System;
    using System.IO;
    using System.Net;

    public sealed class CG_USER_TOWER_REWARD_CNT_NTF : IMessage {
        public override int GetID() { return nMsgID; }

        public override string GetName() {
            return "CG_USER_TOWER_REWARD_CNT_NTF";
        }

        public override int GetLength() {
            int nLength = 0;

            if (!bSubMessageFlag) {
                nLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nLength += Translator.Serializer.GetIntLength(m_iCurValue);

            return nLength;
        }

        public override void Save(BinaryWriter stream) {
            // The ID goes out in network byte order through HostToNetworkOrder, which Load undoes
            // with NetworkToHostOrder.
            if (!bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveInt(stream, m_iCurValue);
        }

        public override void Load(BinaryReader stream) {
            if (!bSubMessageFlag) {
                // ReadInt32 throws EndOfStreamException on a stream with fewer than four bytes,
                // before the comparison below.
                int iMessageId = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (iMessageId != nMsgID) {
                    throw new XDRException("CG_USER_TOWER_REWARD_CNT_NTF.Load() - Invalid message identifier");
                }
            }

            m_iCurValue = Translator.Serializer.LoadInt(stream);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }

        /// <summary>
        /// Load rejects any stream whose leading int differs from this value.
        /// </summary>
        public const int nMsgID = 50341146;

        public CG_USER_TOWER_REWARD_CNT_NTF() {
            bSubMessageFlag = false;
        }

        private bool bSubMessageFlag;

        public Int32 m_iCurValue;
    }
}
