/*
 * Encodes and decodes two Int16 fields, m_Slot then m_HeroLv, behind an optional big-endian
 * message ID. GetLength sizes exactly what Save writes, and Load reads it back in the same
 * sequence. In each of them the sub-message flag decides whether the ID is part of the data.
 */
namespace XDR {
    using System;
    using System.IO;
    using System.Net;

    public sealed class CG_HERO_LEVEL_NTF : IMessage {
        public override int GetID() { return nMsgID; }

        public override string GetName() {
            return "CG_HERO_LEVEL_NTF";
        }

        public override int GetLength() {
            int nLength = 0;

            if (!bSubMessageFlag) {
                nLength += Translator.Serializer.GetIntLength(nMsgID);
            }

            nLength += Translator.Serializer.GetShortLength(m_Slot);
            // Both fields go through the short helpers, so m_HeroLv ranges from -32768 to 32767
            // like any Int16.
            nLength += Translator.Serializer.GetShortLength(m_HeroLv);

            return nLength;
        }

        public override void Save(BinaryWriter stream) {
            if (!bSubMessageFlag) {
                stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Translator.Serializer.SaveShort(stream, m_Slot);
            Translator.Serializer.SaveShort(stream, m_HeroLv);
        }

        public override void Load(BinaryReader stream) {
            if (!bSubMessageFlag) {
                int iMessageId = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                // A wrong ID raises XDRException naming this class; the fields stay untouched
                // because they are read only after the check passes.
                if (iMessageId != nMsgID) {
                    throw new XDRException("CG_HERO_LEVEL_NTF.Load() - Invalid message identifier");
                }
            }

            m_Slot = Translator.Serializer.LoadShort(stream);
            m_HeroLv = Translator.Serializer.LoadShort(stream);
        }

        public override void SetSubMessageFlag(bool bSubMessageFlag) {
            this.bSubMessageFlag = bSubMessageFlag;
        }

        public override bool GetSubMessageFlag() {
            return bSubMessageFlag;
        }

        public const int nMsgID = 130790490;

        public CG_HERO_LEVEL_NTF() {
            bSubMessageFlag = false;
        }

        private bool bSubMessageFlag;

        public Int16 m_Slot;

        public Int16 m_HeroLv;
    }
}
