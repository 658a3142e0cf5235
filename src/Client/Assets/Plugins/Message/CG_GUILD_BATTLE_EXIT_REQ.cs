/*
 * Reads and writes a fixed-layout binary message holding two ints, a long and a boolean, behind a
 * constant identifier. GetLength, Save and Load all take the fields in the same order: local ID,
 * sector ID, target gid, success flag. A field added to one of them must go at the same position
 * in the other two. Otherwise the computed length and the decoded values drift apart.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_EXIT_REQ : IMessage
{
  public const int nMsgID = 246613898;
  private bool bSubMessageFlag;
  public int m_iLocalID;
  public int m_iSectorID;
  public long m_i64TargetGid;
  public Boolean m_bSuccess;

  public CG_GUILD_BATTLE_EXIT_REQ()
  {
    bSubMessageFlag = false;
  }

  public override Int32 GetID()
  {
    return nMsgID;
  }

  public override String GetName()
  {
    return "CG_GUILD_BATTLE_EXIT_REQ";
  }

  public override Int32 GetLength()
  {
    Int32 nLen = 0;

    // The sub-message flag starts false, so a standalone message counts, writes and checks the
    // identifier header; setting it true drops the header from all three.
    if (!this.bSubMessageFlag)
      nLen += Serializer.GetIntLength(nMsgID);

    nLen += Serializer.GetIntLength(this.m_iLocalID);
    nLen += Serializer.GetIntLength(this.m_iSectorID);
    nLen += Serializer.GetLongLength(this.m_i64TargetGid);
    nLen += Serializer.GetBooleanLength(this.m_bSuccess);

    return nLen;
  }

  public override void Save(BinaryWriter stream)
  {
    if (!this.bSubMessageFlag)
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

    Serializer.SaveInt(stream, this.m_iLocalID);
    Serializer.SaveInt(stream, this.m_iSectorID);
    Serializer.SaveLong(stream, this.m_i64TargetGid);
    Serializer.SaveBoolean(stream, this.m_bSuccess);
  }

  public override void Load(BinaryReader stream)
  {
    if (!this.bSubMessageFlag)
    {
      Int32 __nMsgID__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      // A stream that starts with any other identifier is rejected before any field is read.
      if (__nMsgID__ != nMsgID)
        throw new XDRException("CG_GUILD_BATTLE_EXIT_REQ.Load() - Invalid message identifier");
    }

    this.m_iLocalID = Serializer.LoadInt(stream);
    this.m_iSectorID = Serializer.LoadInt(stream);
    this.m_i64TargetGid = Serializer.LoadLong(stream);
    this.m_bSuccess = Serializer.LoadBoolean(stream);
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
