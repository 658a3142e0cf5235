/*
 * Reads and writes a small message of two ints, level then durability, behind a constant
 * identifier. sGuildBattleTargetInfo embeds it as m_sDefTower and sizes, saves and loads it
 * through the Serializer message calls. Changing these fields therefore also changes the layout of
 * that enclosing message.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class sGuildBattleDefTower : IMessage
{
  public const int nMsgID = 154179706;
  private bool bSubMessageFlag;
  public int m_iLevel;
  public int m_iDurability;

  public sGuildBattleDefTower()
  {
    bSubMessageFlag = false;
  }

  public override Int32 GetID()
  {
    return nMsgID;
  }

  public override String GetName()
  {
    return "sGuildBattleDefTower";
  }

  public override Int32 GetLength()
  {
    Int32 nLen = 0;

    // Whether this header is present depends on the flag, which a container may set before nesting
    // it.
    if (!this.bSubMessageFlag)
      nLen += Serializer.GetIntLength(nMsgID);

    nLen += Serializer.GetIntLength(this.m_iLevel);
    nLen += Serializer.GetIntLength(this.m_iDurability);

    return nLen;
  }

  public override void Save(BinaryWriter stream)
  {
    if (!this.bSubMessageFlag)
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

    Serializer.SaveInt(stream, this.m_iLevel);
    Serializer.SaveInt(stream, this.m_iDurability);
  }

  public override void Load(BinaryReader stream)
  {
    if (!this.bSubMessageFlag)
    {
      Int32 __nMsgID__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (__nMsgID__ != nMsgID)
        throw new XDRException("sGuildBattleDefTower.Load() - Invalid message identifier");
    }

    this.m_iLevel = Serializer.LoadInt(stream);
    // Durability is read second, so the order here must follow Save exactly.
    this.m_iDurability = Serializer.LoadInt(stream);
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
