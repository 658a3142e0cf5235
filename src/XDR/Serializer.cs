/*
 * Static helpers that generated messages call member by member. Each type comes in three forms:
 * Get…Length gives the byte count, Save… writes and Load… reads, so a message's length must match
 * what its Save writes. BinaryWriter writes little-endian, so every multi-byte integer goes
 * through IPAddress's byte-order swap. Bytes and booleans go as single bytes. The message helpers
 * set the sub-message flag and then hand over to the message's own methods, and the array forms
 * loop over arrays that the caller has sized.
 */
using System.IO;
using System.Net;
using System.Text;

namespace XDR.Translator
{
    /// <summary>
    /// Reads and writes the members of XDR messages in network byte order.
    /// A string goes as its byte count, then its bytes; a fixed-size array goes as its elements, without a count.
    /// A message written through the Serializer is a sub-message and goes without its identifier.
    /// </summary>
    public static class Serializer
    {
        public static int GetIntLength(int value)
        {
            // The size is fixed whatever the value. The argument only picks the overload.
            return 4;
        }

        public static void SaveInt(BinaryWriter stream, int value)
        {
            // 1001 (0x000003E9) goes out as 00 00 03 E9, most significant byte first.
            stream.Write(IPAddress.HostToNetworkOrder(value));
        }

        public static int LoadInt(BinaryReader stream)
        {
            return IPAddress.NetworkToHostOrder(stream.ReadInt32());
        }

        public static int GetUIntLength(uint value)
        {
            return 4;
        }

        public static void SaveUInt(BinaryWriter stream, uint value)
        {
            // The cast keeps the same 32 bits: 4000000000 is written as the int -294967296, and
            // LoadUInt casts it back.
            stream.Write(IPAddress.HostToNetworkOrder((int)value));
        }

        public static uint LoadUInt(BinaryReader stream)
        {
            return (uint)IPAddress.NetworkToHostOrder(stream.ReadInt32());
        }

        public static int GetShortLength(short value)
        {
            return 2;
        }

        public static void SaveShort(BinaryWriter stream, short value)
        {
            // The short overload swaps only two bytes.
            stream.Write(IPAddress.HostToNetworkOrder(value));
        }

        public static short LoadShort(BinaryReader stream)
        {
            return IPAddress.NetworkToHostOrder(stream.ReadInt16());
        }

        public static int GetUShortLength(ushort value)
        {
            return 2;
        }

        public static void SaveUShort(BinaryWriter stream, ushort value)
        {
            // 65535 is written as the short -1, which is FF FF.
            stream.Write(IPAddress.HostToNetworkOrder((short)value));
        }

        public static ushort LoadUShort(BinaryReader stream)
        {
            return (ushort)IPAddress.NetworkToHostOrder(stream.ReadInt16());
        }

        public static int GetLongLength(long value)
        {
            return 8;
        }

        public static void SaveLong(BinaryWriter stream, long value)
        {
            stream.Write(IPAddress.HostToNetworkOrder(value));
        }

        public static long LoadLong(BinaryReader stream)
        {
            return IPAddress.NetworkToHostOrder(stream.ReadInt64());
        }

        public static int GetULongLength(ulong value)
        {
            return 8;
        }

        public static void SaveULong(BinaryWriter stream, ulong value)
        {
            // A ulong takes the same path through long.
            stream.Write(IPAddress.HostToNetworkOrder((long)value));
        }

        public static ulong LoadULong(BinaryReader stream)
        {
            return (ulong)IPAddress.NetworkToHostOrder(stream.ReadInt64());
        }

        public static int GetByteLength(byte value)
        {
            return 1;
        }

        public static void SaveByte(BinaryWriter stream, byte value)
        {
            stream.Write(value);
        }

        public static byte LoadByte(BinaryReader stream)
        {
            return stream.ReadByte();
        }

        public static int GetSByteLength(sbyte value)
        {
            return 1;
        }

        public static void SaveSByte(BinaryWriter stream, sbyte value)
        {
            stream.Write(value);
        }

        public static sbyte LoadSByte(BinaryReader stream)
        {
            return stream.ReadSByte();
        }

        public static int GetBooleanLength(bool value)
        {
            return 1;
        }

        public static void SaveBoolean(BinaryWriter stream, bool value)
        {
            // BinaryWriter writes 1 or 0. ReadBoolean treats any nonzero byte as true.
            stream.Write(value);
        }

        public static bool LoadBoolean(BinaryReader stream)
        {
            return stream.ReadBoolean();
        }

        public static int GetStringLength(string value, string encoding)
        {
            // The 4 is the count prefix. Null counts as an empty string, matching SaveString. With
            // UTF-8, "Aria" needs 4 + 4 = 8 bytes, and "베인" needs 4 + 6 = 10. An unknown encoding
            // name makes GetEncoding throw ArgumentException.
            return 4 + Encoding.GetEncoding(encoding).GetByteCount(value ?? string.Empty);
        }

        public static void SaveString(BinaryWriter stream, string value, string encoding)
        {
            byte[] bytes = Encoding.GetEncoding(encoding).GetBytes(value ?? string.Empty);
            // The count is in bytes, not characters.
            SaveInt(stream, bytes.Length);
            stream.Write(bytes);
        }

        public static string LoadString(BinaryReader stream, string encoding)
        {
            // If the stream ends early, ReadBytes returns fewer bytes without throwing, so a
            // truncated string decodes short. A negative count throws ArgumentOutOfRangeException.
            int nByteCount = LoadInt(stream);
            return Encoding.GetEncoding(encoding).GetString(stream.ReadBytes(nByteCount));
        }

        public static int GetMessageLength(IMessage message)
        {
            // The flag is set before GetLength, so the length counts the message as it is written
            // here. The flag is left set on the message afterwards.
            message.SetSubMessageFlag(true);
            return message.GetLength();
        }

        public static void SaveMessage(BinaryWriter stream, IMessage message)
        {
            message.SetSubMessageFlag(true);
            message.Save(stream);
        }

        public static void LoadMessage(BinaryReader stream, IMessage message)
        {
            message.SetSubMessageFlag(true);
            message.Load(stream);
        }

        public static int GetIntLength(int[] values)
        {
            // The length is elements × 4 with no count prefix, so int[3] takes 12 bytes.
            return 4 * values.Length;
        }

        public static void SaveInt(BinaryWriter stream, int[] values)
        {
            foreach (int value in values)
            {
                SaveInt(stream, value);
            }
        }

        /// <summary>
        /// The array's own length decides how many values are read. It is filled in place, and an
        /// empty array reads nothing.
        /// </summary>
        public static void LoadInt(BinaryReader stream, int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = LoadInt(stream);
            }
        }

        public static int GetShortLength(short[] values)
        {
            return 2 * values.Length;
        }

        public static void SaveShort(BinaryWriter stream, short[] values)
        {
            foreach (short value in values)
            {
                SaveShort(stream, value);
            }
        }

        public static void LoadShort(BinaryReader stream, short[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = LoadShort(stream);
            }
        }

        public static int GetLongLength(long[] values)
        {
            return 8 * values.Length;
        }

        public static void SaveLong(BinaryWriter stream, long[] values)
        {
            foreach (long value in values)
            {
                SaveLong(stream, value);
            }
        }

        public static void LoadLong(BinaryReader stream, long[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = LoadLong(stream);
            }
        }

        public static int GetByteLength(byte[] values)
        {
            return values.Length;
        }

        public static void SaveByte(BinaryWriter stream, byte[] values)
        {
            // This writes the bytes in one call. The wire form is the same as writing them one at
            // a time.
            stream.Write(values);
        }

        /// <summary>
        /// At the end of the stream, ReadByte throws EndOfStreamException, unlike the string read
        /// above.
        /// </summary>
        public static void LoadByte(BinaryReader stream, byte[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = LoadByte(stream);
            }
        }

        public static int GetMessageLength(IMessage[] messages)
        {
            int nLength = 0;
            foreach (IMessage message in messages)
            {
                // Each element is also flagged as a sub-message. A null element throws
                // NullReferenceException.
                nLength += GetMessageLength(message);
            }
            return nLength;
        }

        public static void SaveMessage(BinaryWriter stream, IMessage[] messages)
        {
            foreach (IMessage message in messages)
            {
                SaveMessage(stream, message);
            }
        }

        public static void LoadMessage(BinaryReader stream, IMessage[] messages)
        {
            // The slots must already hold messages, and each one is loaded in place.
            foreach (IMessage message in messages)
            {
                LoadMessage(stream, message);
            }
        }
    }
}
