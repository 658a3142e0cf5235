/*
 * Reads and writes a message of m_eRet, a long gid and a variable-length list of sSoldier entries.
 * The list goes on the wire as a 4-byte big-endian count followed by each entry's own encoding.
 * GetLength reserves those 4 bytes and adds each entry's length, Save writes the count then the
 * entries, and Load reads the count and rebuilds the list.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_SOLDIER_INFO_RET : IMessage
{
  public const int nMsgID = 83812714;
  private bool bSubMessageFlag;
  public int m_eRet;
  public long m_i64Gid;
  public LinkedList<sSoldier> m_listSoldier = new LinkedList<sSoldier>();

  public CG_GUILD_SOLDIER_INFO_RET()
  {
    bSubMessageFlag = false;
  }

  public override Int32 GetID()
  {
    return nMsgID;
  }

  public override String GetName()
  {
    return "CG_GUILD_SOLDIER_INFO_RET";
  }

  public override Int32 GetLength()
  {
    Int32 nLen = 0;

    if (!this.bSubMessageFlag)
      nLen += Serializer.GetIntLength(nMsgID);

    nLen += Serializer.GetIntLength(this.m_eRet);
    nLen += Serializer.GetLongLength(this.m_i64Gid);

    // Four bytes match the Int32 that Save writes with BinaryWriter, so an empty list still costs
    // 4 bytes.
    nLen += 4; // Space for storing message count
    foreach (IMessage msg in this.m_listSoldier)
      nLen += Serializer.GetMessageLength(msg);


    return nLen;
  }

  public override void Save(BinaryWriter stream)
  {
    if (!this.bSubMessageFlag)
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

    Serializer.SaveInt(stream, this.m_eRet);
    Serializer.SaveLong(stream, this.m_i64Gid);

    // Example: with two soldiers this writes 2 in big-endian order, then two SaveMessage encodings
    // in list order.
    stream.Write(IPAddress.HostToNetworkOrder(this.m_listSoldier.Count));
    foreach (IMessage msg in this.m_listSoldier)
      Serializer.SaveMessage(stream, msg);
  }

  public override void Load(BinaryReader stream)
  {
    if (!this.bSubMessageFlag)
    {
      Int32 __nMsgID__ = IPAddress.NetworkToHostOrder(stream.ReadInt32());
      if (__nMsgID__ != nMsgID)
        throw new XDRException("CG_GUILD_SOLDIER_INFO_RET.Load() - Invalid message identifier");
    }

    this.m_eRet = Serializer.LoadInt(stream);
    this.m_i64Gid = Serializer.LoadLong(stream);

    // Clearing first means loading into a reused object replaces its soldiers instead of appending
    // to them.
    this.m_listSoldier.Clear();
    Int32 nMessages = IPAddress.NetworkToHostOrder(stream.ReadInt32());
    // A count of zero or less gives no iterations, leaving the list empty.
    for (Int32 i = 0; i < nMessages; i++)
    {
      // A fresh instance per entry keeps the list from holding the same object several times.
      sSoldier msg = new sSoldier();
      Serializer.LoadMessage(stream, msg);
      this.m_listSoldier.AddLast(msg);
    }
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
