/*
 * Pins the exact bytes that generated messages write. A top-level message starts with its
 * four-byte identifier, then its fields in turn, big-endian, with each string as a four-byte byte
 * count and then its UTF-8 bytes. Fixed arrays carry no count, while lists carry a four-byte
 * count. A sub-message, or a message nested in a list, carries no identifier. Each expected array
 * is a hex string joined one piece per field, so a mismatch can be traced to its field.
 */
using System;
using System.IO;
using XDR;
using Xunit;

public class MessageWireFormatTests
{
    private static byte[] SaveBytes(IMessage message)
    {
        var stream = new MemoryStream();
        message.Save(new BinaryWriter(stream));
        return stream.ToArray();
    }

    [Fact]
    public void NumbersAndStringsGoInNetworkOrderWithByteCount()
    {
        var message = new sAccountBaseMini();
        message.m_UserDBKey = 0x0102030405060708;
        message.m_Level = 0x0A0B;
        message.m_AccountGrade = 0xFE;
        message.m_strUserNickname = "한글";

        // The identifier comes first, then the 8-byte key, the 2-byte level and the 1-byte grade,
        // then "한글" as count 6 (two syllables of three UTF-8 bytes each) followed by those six
        // bytes.
        Assert.Equal(Convert.FromHexString("064366DA" + "0102030405060708" + "0A0B" + "FE" + "00000006" + "ED959CEAB880"), SaveBytes(message));
    }

    [Fact]
    public void FixedArrayGoesAsItsElementsWithoutCount()
    {
        var message = new sParty();
        message.m_PartySlot = 1;
        // These seven shorts are written with no count in front, and -1 comes out as FFFF.
        message.m_PartyHeroSlot = new short[] { 2, 3, 4, 5, 6, 7, -1 };
        message.m_PartyLeaderSlot = 8;
        message.m_TeamSkillSlot = 9;

        Assert.Equal(Convert.FromHexString("0AAABA3A" + "0001" + "000200030004000500060007FFFF" + "0008" + "0009"), SaveBytes(message));
    }

    [Fact]
    public void NullStringGoesAsEmpty()
    {
        var message = new sAccountBaseMini();

        byte[] saved = SaveBytes(message);

        Assert.Equal(message.GetLength(), saved.Length);
        // An unset string is written like an empty one, as a zero byte count with no bytes after
        // it, so the message ends in four zero bytes.
        Assert.Equal(new byte[4], saved[^4..]);
    }

    [Fact]
    public void LoadRefusesAnotherMessagesIdentifier()
    {
        byte[] saved = SaveBytes(new sParty());

        // sParty's identifier comes first in the bytes, so sAccountBaseMini.Load rejects them by
        // that identifier.
        var exception = Assert.Throws<XDRException>(() => new sAccountBaseMini().Load(new BinaryReader(new MemoryStream(saved))));
        Assert.Equal("sAccountBaseMini.Load() - Invalid message identifier", exception.Message);
    }

    [Fact]
    public void SubMessageGoesWithoutIdentifierAndLoadsBack()
    {
        var message = new sUserKey();
        message.m_HSPSno = 7;
        message.m_DBKey = 9;
        // As a sub-message it is written without an identifier, as just its two 8-byte fields, and
        // GetLength leaves those four bytes out; Load needs the same flag to read it back.
        message.SetSubMessageFlag(true);

        byte[] saved = SaveBytes(message);
        Assert.Equal(Convert.FromHexString("0000000000000007" + "0000000000000009"), saved);
        Assert.Equal(saved.Length, message.GetLength());

        var loaded = new sUserKey();
        loaded.SetSubMessageFlag(true);
        loaded.Load(new BinaryReader(new MemoryStream(saved)));
        Assert.Equal(7, loaded.m_HSPSno);
        Assert.Equal(9, loaded.m_DBKey);
    }

    [Fact]
    public void NestedMessageAndListGoWithoutIdentifierAndWithCount()
    {
        var message = new CG_USER_ENTER_DUNGEON_REQ();
        message.m_QuestReckey = 1;
        message.m_QuestSlot = 2;
        message.m_listMateKey.AddLast(new sUserKey { m_HSPSno = 3, m_DBKey = 4 });
        message.m_listHeroSlot.AddLast(5);
        message.m_listHeroSlot.AddLast(6);
        message.m_bUseSpeed2x = true;

        // The list of sUserKey goes as count 1, then the element without its identifier; the short
        // list goes as count 2, then two 2-byte values; the bool goes as the single byte 01.
        Assert.Equal(Convert.FromHexString("05993BDA" + "00000001" + "0002" + "00000001" + "0000000000000003" + "0000000000000004" + "00000002" + "0005" + "0006" + "01"), SaveBytes(message));
    }
}
