/*
 * Reads and writes a message made of an int local ID followed by an embedded sGBGuildInfo message.
 * The nested part is sized, saved and loaded through the Serializer message calls, so its layout
 * is defined by that type. Keeping it after the local ID in all three methods keeps the byte order
 * consistent.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_LOCAL_1ST_MODIFY_NTF : IMessage
{
  public const int nMsgID = 120413178;
  private bool bSubMessageFlag;
  public int m_iLocalID;
  /// <summary>
  /// Initialised at construction because Load reads into this existing instance instead of
  /// assigning a new one.
  /// </summary>
  public sGBGuildInfo m_sGuild = new sGBGuildInfo();

  public CG_GUILD_BATTLE_LOCAL_1ST_MODIFY_NTF()
  {
    bSubMessageFlag = false;
  }

  public override Int32 GetID()
  {
    return nMsgID;
  }

  public override String GetName()
  {
    return "CG_GUILD_BATTLE_LOCAL_1ST_MODIFY_NTF";
  }

  public override Int32 GetLength()
  {
    Int32 nLen = 0;

    if (!this.bSubMessageFlag)
      nLen += Serializer.GetIntLength(nMsgID);

    nLen += Serializer.GetIntLength(this.m_iLocalID);
    nLen += Serializer.GetMessageLength(this.m_sGuild);

    return nLen;
  }

  public override void Save(BinaryWriter stream)
  {
    if (!this.bSubMessageFlag)
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

    Serializer.SaveInt(stream, this.m_iLocalID);
    Serializer.SaveMessage(stream, this.m_sGuild);
  }

  public override void Load(BinaryReader stream)
  {
    if (!this.bSubMessageFlag)
    {
      Int32 __nMsgID__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (__nMsgID__ != nMsgID)
        throw new XDRException("CG_GUILD_BATTLE_LOCAL_1ST_MODIFY_NTF.Load() - Invalid message identifier");
    }

    this.m_iLocalID = Serializer.LoadInt(stream);
    // The nested message is loaded in place, so the field keeps the same object after Load.
    Serializer.LoadMessage(stream, this.m_sGuild);
  }

  public override void SetSubMessageFlag(Boolean bSubMessageFlag)
  {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  public override Boolean GetSubMessageFlag()
  {
    return this.bSubMessageFlag;
  }
}
