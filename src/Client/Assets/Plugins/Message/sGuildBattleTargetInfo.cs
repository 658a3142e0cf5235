/*
 * Reads and writes a composite message: a gid, a target key, an area int, a UTF-8 guild name and a
 * nested sGuildDefencePartyInfo. After those come a counted list of sStatInfo, a nested
 * sGuildBattleDefTower and a nested sSoldier. GetLength, Save and Load walk this same sequence.
 * Nested parts are handled by Serializer's message calls, and the list is framed by a 4-byte
 * big-endian count. CG_GUILD_BATTLE_START_RET embeds this type, so any change to the sequence
 * shifts that message too.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class sGuildBattleTargetInfo : IMessage
{
  public const int nMsgID = 183887610;
  private bool bSubMessageFlag;
  public long m_i64Gid;
  public long m_TargetDBKey;
  public int m_iArea;
  /// <summary>
  /// Unlike the message fields, this string has no initialiser.
  /// </summary>
  public String m_strGuildname;
  public sGuildDefencePartyInfo m_sParty = new sGuildDefencePartyInfo();
  public LinkedList<sStatInfo> m_listStat = new LinkedList<sStatInfo>();
  public sGuildBattleDefTower m_sDefTower = new sGuildBattleDefTower();
  public sSoldier m_sSoldier = new sSoldier();

  public sGuildBattleTargetInfo()
  {
    bSubMessageFlag = false;
  }

  public override Int32 GetID()
  {
    return nMsgID;
  }

  public override String GetName()
  {
    return "sGuildBattleTargetInfo";
  }

  public override Int32 GetLength()
  {
    Int32 nLen = 0;

    if (!this.bSubMessageFlag)
      nLen += Serializer.GetIntLength(nMsgID);

    nLen += Serializer.GetLongLength(this.m_i64Gid);
    nLen += Serializer.GetLongLength(this.m_TargetDBKey);
    nLen += Serializer.GetIntLength(this.m_iArea);
    // The same encoding name is passed to GetStringLength, SaveString and LoadString, so the
    // counted size and the bytes written agree.
    nLen += Serializer.GetStringLength(this.m_strGuildname, "utf-8");
    nLen += Serializer.GetMessageLength(this.m_sParty);

    // Reserves the Int32 count that Save writes before the stats.
    nLen += 4; // Space for storing message count
    foreach (IMessage msg in this.m_listStat)
      nLen += Serializer.GetMessageLength(msg);

    nLen += Serializer.GetMessageLength(this.m_sDefTower);
    nLen += Serializer.GetMessageLength(this.m_sSoldier);

    return nLen;
  }

  public override void Save(BinaryWriter stream)
  {
    if (!this.bSubMessageFlag)
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

    Serializer.SaveLong(stream, this.m_i64Gid);
    Serializer.SaveLong(stream, this.m_TargetDBKey);
    Serializer.SaveInt(stream, this.m_iArea);
    Serializer.SaveString(stream, this.m_strGuildname, "utf-8");
    Serializer.SaveMessage(stream, this.m_sParty);

    // Example: three stats produce the count 3 in big-endian order, then three stat encodings,
    // then the tower and soldier.
    stream.Write(IPAddress.HostToNetworkOrder(this.m_listStat.Count));
    foreach (IMessage msg in this.m_listStat)
      Serializer.SaveMessage(stream, msg);

    Serializer.SaveMessage(stream, this.m_sDefTower);
    Serializer.SaveMessage(stream, this.m_sSoldier);
  }

  public override void Load(BinaryReader stream)
  {
    if (!this.bSubMessageFlag)
    {
      Int32 __nMsgID__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (__nMsgID__ != nMsgID)
        throw new XDRException("sGuildBattleTargetInfo.Load() - Invalid message identifier");
    }

    this.m_i64Gid = Serializer.LoadLong(stream);
    this.m_TargetDBKey = Serializer.LoadLong(stream);
    this.m_iArea = Serializer.LoadInt(stream);
    this.m_strGuildname = Serializer.LoadString(stream, "utf-8");
    Serializer.LoadMessage(stream, this.m_sParty);

    // Emptied before refilling, so loading twice into one object does not leave earlier stats
    // behind.
    this.m_listStat.Clear();
    Int32 nMessages = IPAddress.NetworkToHostOrder(stream.ReadInt32());
    // The loop trusts the count just read; a negative value yields no entries.
    for (Int32 i = 0; i < nMessages; i++)
    {
      sStatInfo msg = new sStatInfo();
      Serializer.LoadMessage(stream, msg);
      this.m_listStat.AddLast(msg);
    }

    // The tower and soldier follow the list, so they are read only after every counted stat has
    // been consumed.
    Serializer.LoadMessage(stream, this.m_sDefTower);
    Serializer.LoadMessage(stream, this.m_sSoldier);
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
