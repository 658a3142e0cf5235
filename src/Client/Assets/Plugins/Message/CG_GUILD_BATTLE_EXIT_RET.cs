/*
 * Reads and writes a message whose only payload is the int m_eRet, preceded by the identifier
 * unless the sub-message flag is set. GetLength, Save and Load stay in step for both parts.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_EXIT_RET : IMessage
{
  public const int nMsgID = 146089850;
  private bool bSubMessageFlag;
  public int m_eRet;

  public CG_GUILD_BATTLE_EXIT_RET()
  {
    bSubMessageFlag = false;
  }

  public override Int32 GetID()
  {
    return nMsgID;
  }

  public override String GetName()
  {
    return "CG_GUILD_BATTLE_EXIT_RET";
  }

  public override Int32 GetLength()
  {
    Int32 nLen = 0;

    if (!this.bSubMessageFlag)
      nLen += Serializer.GetIntLength(nMsgID);

    nLen += Serializer.GetIntLength(this.m_eRet);

    return nLen;
  }

  public override void Save(BinaryWriter stream)
  {
    if (!this.bSubMessageFlag)
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

    Serializer.SaveInt(stream, this.m_eRet);
  }

  public override void Load(BinaryReader stream)
  {
    if (!this.bSubMessageFlag)
    {
      Int32 __nMsgID__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (__nMsgID__ != nMsgID)
        throw new XDRException("CG_GUILD_BATTLE_EXIT_RET.Load() - Invalid message identifier");
    }

    // m_eRet is stored as a plain int, and no range check is made here.
    this.m_eRet = Serializer.LoadInt(stream);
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
