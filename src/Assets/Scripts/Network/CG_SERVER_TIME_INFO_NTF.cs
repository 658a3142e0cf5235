/*
 * Moves four Int32 values, m_iDayLeftSec, m_iWeekLeftSec, m_iMonthLeftSec and m_iToday, between an
 * object and a binary stream. GetLength, Save and Load share one field order. The sub-message flag
 * tells each of them whether a leading message ID belongs to the data.
 */
namespace XDR {
    using System;
    using System.IO;
    using System.Net;

    public sealed class CG_SERVER_TIME_INFO_NTF : IMessage {
        public override int GetID() { return nMsgID; }

        public override string GetName() {
            return "CG_SERVER_TIME_INFO_NTF";
        }

        public override int GetLength() {
            int nLength = 0;

            if (!bSubMessageFlag) {
                nLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            // The length is the ID size (only when standalone) plus four int-sized fields, each
            // sized by Translator.Serializer.
            nLength += Translator.Serializer.GetIntLength(m_iDayLeftSec);
            nLength += Translator.Serializer.GetIntLength(m_iWeekLeftSec);
            nLength += Translator.Serializer.GetIntLength(m_iMonthLeftSec);
            nLength += Translator.Serializer.GetIntLength(m_iToday);

            return nLength;
        }

        public override void Save(BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveInt(stream, m_iDayLeftSec);
            Translator.Serializer.SaveInt(stream, m_iWeekLeftSec);
            Translator.Serializer.SaveInt(stream, m_iMonthLeftSec);
            // m_iToday is written last, so it is also the last value Load reads; a new field has
            // to be placed at the same position in all three methods.
            Translator.Serializer.SaveInt(stream, m_iToday);
        }

        public override void Load(BinaryReader stream) {
            if (!bSubMessageFlag) {
                int iMessageId = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                if (iMessageId != nMsgID) {
                    // ReadInt32 throws EndOfStreamException when fewer than four bytes remain, so
                    // a truncated stream fails before this comparison.
                    throw new XDRException("CG_SERVER_TIME_INFO_NTF.Load() - Invalid message identifier");
                }
            }

            m_iDayLeftSec = Translator.Serializer.LoadInt(stream);
            m_iWeekLeftSec = Translator.Serializer.LoadInt(stream);
            m_iMonthLeftSec = Translator.Serializer.LoadInt(stream);
            m_iToday = Translator.Serializer.LoadInt(stream);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }

        public const int nMsgID = 138489306;

        public CG_SERVER_TIME_INFO_NTF() {
            bSubMessageFlag = false;
        }

        private bool bSubMessageFlag;

        public Int32 m_iDayLeftSec;

        public Int32 m_iWeekLeftSec;

        public Int32 m_iMonthLeftSec;

        public Int32 m_iToday;
    }
}
