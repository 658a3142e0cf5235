/*
 * Reads and writes a message of two ints, local ID then m_iMoveSectorID, behind a constant
 * identifier. Its payload layout matches CG_GUILD_BATTLE_SECTOR_INFO_REQ exactly. On the wire,
 * only nMsgID tells the two apart, and Load's identifier check is what rejects the other one.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_MOVE_SECTOR_REQ : IMessage
{
  public const int nMsgID = 75158442;
  private bool bSubMessageFlag;
  public int m_iLocalID;
  public int m_iMoveSectorID;

  public CG_GUILD_BATTLE_MOVE_SECTOR_REQ()
  {
    bSubMessageFlag = false;
  }

  public override Int32 GetID()
  {
    return nMsgID;
  }

  public override String GetName()
  {
    return "CG_GUILD_BATTLE_MOVE_SECTOR_REQ";
  }

  public override Int32 GetLength()
  {
    Int32 nLen = 0;

    // Standalone messages include the header; the flag set through SetSubMessageFlag removes it
    // here, in Save and in Load alike.
    if (!this.bSubMessageFlag)
      nLen += Serializer.GetIntLength(nMsgID);

    nLen += Serializer.GetIntLength(this.m_iLocalID);
    nLen += Serializer.GetIntLength(this.m_iMoveSectorID);

    return nLen;
  }

  public override void Save(BinaryWriter stream)
  {
    if (!this.bSubMessageFlag)
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

    Serializer.SaveInt(stream, this.m_iLocalID);
    Serializer.SaveInt(stream, this.m_iMoveSectorID);
  }

  public override void Load(BinaryReader stream)
  {
    if (!this.bSubMessageFlag)
    {
      Int32 __nMsgID__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (__nMsgID__ != nMsgID)
        throw new XDRException("CG_GUILD_BATTLE_MOVE_SECTOR_REQ.Load() - Invalid message identifier");
    }

    this.m_iLocalID = Serializer.LoadInt(stream);
    // The second int read becomes m_iMoveSectorID, so swapping the two Save lines would silently
    // swap the values.
    this.m_iMoveSectorID = Serializer.LoadInt(stream);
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
