/*
 * Serializable message classes for chat text, nicknames, notices, chat blocks, reports and
 * hero-image lookups, each sharing one binary layout. Unless its sub-message flag is set, each
 * message starts with its 4-byte message ID, which passes through IPAddress.HostToNetworkOrder on
 * write and NetworkToHostOrder on read. The fields follow with no tags or names, in declaration
 * order, through the XDR Serializer helpers, with strings encoded as UTF-8. Each class lists its
 * fields in the same order in GetLength, Save and Load. A change to one of those three methods
 * must be made to the other two as well, or reads go out of step.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using XDR;
using XDR.Translator;

/// <summary>
/// Payload is an int result code followed by a short channel value, in that order.
/// </summary>
public sealed class CG_CHAT_CHANNEL_NTF : IMessage
{
  /// <summary>
  /// Written as the first four bytes when the sub-message flag is false, and compared on Load to
  /// reject a buffer that holds a different message type.
  /// </summary>
  public  const   int   nMsgID  = 36101898;
  /// <summary>
  /// Starts false in the constructor. When true, GetLength, Save and Load all leave out the leading
  /// ID, so the sender and the receiver must set it the same way. If they differ, every field after
  /// the ID is read four bytes off.
  /// </summary>
  private bool  bSubMessageFlag;
    public int   m_eRet;
    public short   m_Channel;
    public CG_CHAT_CHANNEL_NTF()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_CHAT_CHANNEL_NTF"; }
  
  /// <summary>
  /// Adds up the Serializer length of each field in the order Save writes them. The total covers
  /// the ID only when the flag is false, so it equals the byte count Save will produce for the
  /// current flag.
  /// </summary>
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    nLength += Serializer.GetIntLength(m_eRet);
    nLength += Serializer.GetShortLength(m_Channel);
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            // BinaryWriter.Write(int) emits exactly four bytes, and the byte swap here is undone
            // by NetworkToHostOrder in Load.
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    Serializer.SaveInt(stream, m_eRet);
    Serializer.SaveShort(stream, m_Channel);
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            // ReadInt32 throws EndOfStreamException if fewer than four bytes remain. A wrong ID
            // throws before any field is assigned, so the earlier field values stay as they were.
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_CHAT_CHANNEL_NTF.Load() - Invalid message identifier");
            }
        }
    
    // Nothing on the wire labels the fields, so they are read purely by position and must keep the
    // order Save uses.
    m_eRet = Serializer.LoadInt (stream);
    m_Channel = Serializer.LoadShort (stream);
    
  }
  
    /// <summary>
    /// Takes effect on the next GetLength, Save or Load call, so set it before sizing or writing
    /// this message.
    /// </summary>
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is a boolean followed by a UTF-8 string, so the total length changes with the chat text.
/// </summary>
public sealed class CG_CHAT_REQ : IMessage
{
  public  const   int   nMsgID  = 8980266;
  private bool  bSubMessageFlag;
    public bool   m_bGuildChat;
    public string  m_ChatMsg;
    public CG_CHAT_REQ()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_CHAT_REQ"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    nLength += Serializer.GetBooleanLength(m_bGuildChat);
    // The encoding name must match the one passed to SaveString and LoadString, or the reported
    // length will not match the bytes written.
    nLength += Serializer.GetStringLength(m_ChatMsg, "utf-8");
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    // The boolean comes before the string, and Load reads them back in that order.
    Serializer.SaveBoolean(stream, m_bGuildChat);
    Serializer.SaveString (stream, m_ChatMsg, "utf-8");
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                // Thrown when a different message's bytes are handed to this class, for example
                // when a dispatcher picks the wrong type for a buffer.
                throw new XDR.XDRException("CG_CHAT_REQ.Load() - Invalid message identifier");
            }
        }
    
    m_bGuildChat = Serializer.LoadBoolean (stream);
    // A string of whatever length the Serializer reads is assigned as is. No content or size check
    // is made here.
    m_ChatMsg = Serializer.LoadString (stream, "utf-8");
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is a single int with the remaining block time, so with the flag false the message is the
/// ID plus one int.
/// </summary>
public sealed class CG_CHAT_BLOCK_NTF : IMessage
{
  public  const   int   nMsgID  = 53149050;
  private bool  bSubMessageFlag;
    public int   m_iLeftBlockSec;
    public CG_CHAT_BLOCK_NTF()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_CHAT_BLOCK_NTF"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    // Only one field follows the optional ID, so the length is GetIntLength of the ID plus
    // GetIntLength of this value.
    nLength += Serializer.GetIntLength(m_iLeftBlockSec);
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    Serializer.SaveInt(stream, m_iLeftBlockSec);
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_CHAT_BLOCK_NTF.Load() - Invalid message identifier");
            }
        }
    
    // If the stream ends early, the exception comes from the Serializer read and the field keeps
    // its earlier value.
    m_iLeftBlockSec = Serializer.LoadInt (stream);
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is two longs followed by two UTF-8 strings, in the order nickname then chat text.
/// </summary>
public sealed class CG_NORMAL_CHAT_NTF : IMessage
{
  public  const   int   nMsgID  = 48280762;
  private bool  bSubMessageFlag;
    public long   m_UserDBKey;
    public long   m_sno;
    public string  m_Nickname;
    public string  m_ChatMsg;
    public CG_NORMAL_CHAT_NTF()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_NORMAL_CHAT_NTF"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    // Both longs come before either string, so their offsets do not depend on string lengths.
    nLength += Serializer.GetLongLength(m_UserDBKey);
    nLength += Serializer.GetLongLength(m_sno);
    nLength += Serializer.GetStringLength(m_Nickname, "utf-8");
    nLength += Serializer.GetStringLength(m_ChatMsg, "utf-8");
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    // The four fields are written in declaration order, the same order GetLength sums them.
    Serializer.SaveLong(stream, m_UserDBKey);
    Serializer.SaveLong(stream, m_sno);
    Serializer.SaveString (stream, m_Nickname, "utf-8");
    Serializer.SaveString (stream, m_ChatMsg, "utf-8");
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_NORMAL_CHAT_NTF.Load() - Invalid message identifier");
            }
        }
    
    m_UserDBKey = Serializer.LoadLong (stream);
    m_sno = Serializer.LoadLong (stream);
    // Both strings have the same type, so swapping their order on one side only would raise no
    // error and would silently exchange nickname and message text.
    m_Nickname = Serializer.LoadString (stream, "utf-8");
    m_ChatMsg = Serializer.LoadString (stream, "utf-8");
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Same field layout as CG_NORMAL_CHAT_NTF. Only the message ID tells the two apart, so with the
/// sub-message flag set either class would accept the other's bytes.
/// </summary>
public sealed class CG_GUILD_CHAT_NTF : IMessage
{
  /// <summary>
  /// Must differ from every other message ID for the Load check to tell the types apart.
  /// </summary>
  public  const   int   nMsgID  = 216104394;
  private bool  bSubMessageFlag;
    public long   m_UserDBKey;
    public long   m_sno;
    public string  m_Nickname;
    public string  m_ChatMsg;
    public CG_GUILD_CHAT_NTF()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_GUILD_CHAT_NTF"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    nLength += Serializer.GetLongLength(m_UserDBKey);
    nLength += Serializer.GetLongLength(m_sno);
    nLength += Serializer.GetStringLength(m_Nickname, "utf-8");
    nLength += Serializer.GetStringLength(m_ChatMsg, "utf-8");
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            // The ID is written only for a top-level message. Embedded copies leave it out.
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    Serializer.SaveLong(stream, m_UserDBKey);
    Serializer.SaveLong(stream, m_sno);
    Serializer.SaveString (stream, m_Nickname, "utf-8");
    Serializer.SaveString (stream, m_ChatMsg, "utf-8");
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_GUILD_CHAT_NTF.Load() - Invalid message identifier");
            }
        }
    
    m_UserDBKey = Serializer.LoadLong (stream);
    m_sno = Serializer.LoadLong (stream);
    // Follows the nickname in the stream, matching the write order in Save.
    m_Nickname = Serializer.LoadString (stream, "utf-8");
    m_ChatMsg = Serializer.LoadString (stream, "utf-8");
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is a long, a UTF-8 string, then two ints. The string sits in the middle, so where the
/// two ints fall depends on the encoded nickname length.
/// </summary>
public sealed class CG_GUILD_HISTORY_CHAT_NTF : IMessage
{
  public  const   int   nMsgID  = 153405754;
  private bool  bSubMessageFlag;
    public long   m_UserDBKey;
    public string  m_strNickname;
    public int   m_iType;
    public int   m_iValue;
    public CG_GUILD_HISTORY_CHAT_NTF()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_GUILD_HISTORY_CHAT_NTF"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    nLength += Serializer.GetLongLength(m_UserDBKey);
    // A longer nickname raises this term, and the offsets of m_iType and m_iValue in the stream
    // move by the same amount.
    nLength += Serializer.GetStringLength(m_strNickname, "utf-8");
    nLength += Serializer.GetIntLength(m_iType);
    nLength += Serializer.GetIntLength(m_iValue);
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    Serializer.SaveLong(stream, m_UserDBKey);
    Serializer.SaveString (stream, m_strNickname, "utf-8");
    // Type and value are written as plain ints with no range check, so any int round-trips
    // unchanged.
    Serializer.SaveInt(stream, m_iType);
    Serializer.SaveInt(stream, m_iValue);
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_GUILD_HISTORY_CHAT_NTF.Load() - Invalid message identifier");
            }
        }
    
    m_UserDBKey = Serializer.LoadLong (stream);
    m_strNickname = Serializer.LoadString (stream, "utf-8");
    // Read only after the variable-length nickname, which has to be fully consumed first.
    m_iType = Serializer.LoadInt (stream);
    m_iValue = Serializer.LoadInt (stream);
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is seven fields: two longs, a UTF-8 nickname, three ints and one signed byte, in that
/// order.
/// </summary>
public sealed class CG_SYSTEM_CHAT_NTF : IMessage
{
  public  const   int   nMsgID  = 165378074;
  private bool  bSubMessageFlag;
    public long   m_UserDBKey;
    public long   m_sno;
    public string  m_Nickname;
    public int   m_eChatType;
    public int   m_eTableType;
    public int   m_Reckey;
    /// <summary>
    /// A signed byte, so values range from -128 to 127. Larger levels cannot be carried in this
    /// field.
    /// </summary>
    public sbyte   m_EnchantLv;
    public CG_SYSTEM_CHAT_NTF()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_SYSTEM_CHAT_NTF"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    nLength += Serializer.GetLongLength(m_UserDBKey);
    nLength += Serializer.GetLongLength(m_sno);
    nLength += Serializer.GetStringLength(m_Nickname, "utf-8");
    nLength += Serializer.GetIntLength(m_eChatType);
    nLength += Serializer.GetIntLength(m_eTableType);
    nLength += Serializer.GetIntLength(m_Reckey);
    // The last field is sized with the sbyte helper and not as an int, so it takes less room than
    // the ints before it.
    nLength += Serializer.GetSByteLength(m_EnchantLv);
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    Serializer.SaveLong(stream, m_UserDBKey);
    Serializer.SaveLong(stream, m_sno);
    Serializer.SaveString (stream, m_Nickname, "utf-8");
    Serializer.SaveInt(stream, m_eChatType);
    Serializer.SaveInt(stream, m_eTableType);
    Serializer.SaveInt(stream, m_Reckey);
    // Written last, so a reader that stops after m_Reckey leaves this byte unread in the stream.
    Serializer.SaveSByte(stream, m_EnchantLv);
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_SYSTEM_CHAT_NTF.Load() - Invalid message identifier");
            }
        }
    
    m_UserDBKey = Serializer.LoadLong (stream);
    m_sno = Serializer.LoadLong (stream);
    m_Nickname = Serializer.LoadString (stream, "utf-8");
    m_eChatType = Serializer.LoadInt (stream);
    m_eTableType = Serializer.LoadInt (stream);
    m_Reckey = Serializer.LoadInt (stream);
    // Read last, matching Save. A truncated buffer fails here after the six earlier fields have
    // already been assigned.
    m_EnchantLv = Serializer.LoadSByte (stream);
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is a single UTF-8 notice string, the same layout as CG_INSTANTLY_NOTICE_NTF but under a
/// different ID.
/// </summary>
public sealed class CG_SYSTEM_NOTICE_NTF : IMessage
{
  public  const   int   nMsgID  = 235646730;
  private bool  bSubMessageFlag;
    public string  m_Noticemsg;
    public CG_SYSTEM_NOTICE_NTF()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_SYSTEM_NOTICE_NTF"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    nLength += Serializer.GetStringLength(m_Noticemsg, "utf-8");
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    Serializer.SaveString (stream, m_Noticemsg, "utf-8");
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_SYSTEM_NOTICE_NTF.Load() - Invalid message identifier");
            }
        }
    
    // The whole message body after the optional ID is this one string.
    m_Noticemsg = Serializer.LoadString (stream, "utf-8");
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is an embedded sUserKey message, then a UTF-8 nickname and an int.
/// </summary>
public sealed class CG_PVP_1ST_CHAT_NTF : IMessage
{
  public  const   int   nMsgID  = 260426010;
  private bool  bSubMessageFlag;
    /// <summary>
    /// Created at construction because Load passes this existing instance to the Serializer and
    /// does not assign a new object to the field.
    /// </summary>
    public  sUserKey    m_s1stUserKey = new sUserKey();
    public string  m_Nickname;
    public int   m_iLeagueNum;
    public CG_PVP_1ST_CHAT_NTF()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_PVP_1ST_CHAT_NTF"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
    // The nested message's size comes from GetMessageLength and is added in the same place Save
    // writes it, before the nickname.
    nLength += Serializer.GetMessageLength (this.m_s1stUserKey);
    nLength += Serializer.GetStringLength(m_Nickname, "utf-8");
    nLength += Serializer.GetIntLength(m_iLeagueNum);
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    // The nested key is written through SaveMessage, so its own layout is defined by sUserKey and
    // not here.
    Serializer.SaveMessage (stream, this.m_s1stUserKey);
    Serializer.SaveString (stream, m_Nickname, "utf-8");
    Serializer.SaveInt(stream, m_iLeagueNum);
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_PVP_1ST_CHAT_NTF.Load() - Invalid message identifier");
            }
        }
    // The return value, if any, is not used. Whatever the load produces has to land in the
    // instance already held in m_s1stUserKey.
    Serializer.LoadMessage (stream, this.m_s1stUserKey);
    m_Nickname = Serializer.LoadString (stream, "utf-8");
    m_iLeagueNum = Serializer.LoadInt (stream);
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is a count-prefixed list of int keys, each paired with a UTF-8 string.
/// </summary>
public sealed class CG_BOSS_RAID_1ST_CHAT_NTF : IMessage
{
  public  const   int   nMsgID  = 81099994;
  private bool  bSubMessageFlag;
    /// <summary>
    /// Created once and reused. Load clears it before filling, so one instance can be loaded many
    /// times.
    /// </summary>
    public  Dictionary<int, string>    m_mapBossRaidRanker = new Dictionary<int, string> ();
    public CG_BOSS_RAID_1ST_CHAT_NTF()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_BOSS_RAID_1ST_CHAT_NTF"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
    // The count prefix is counted as sizeof(int), which is 4, because Save writes it as a raw int
    // and not through the Serializer. Example: with the flag true and an empty map, GetLength
    // returns 4 and Save writes only the count 0.
    nLength += sizeof (int);
    foreach (KeyValuePair<int, string> varpair in m_mapBossRaidRanker)
    {
        // Each entry adds the length of its key plus the encoded length of its string, so a longer
        // name makes the message bigger.
        nLength += Serializer.GetIntLength(varpair.Key);
        nLength += Serializer.GetStringLength(varpair.Value, "utf-8");
    }
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    // The count is byte-swapped here the same way as the message ID, and Load reverses the swap
    // with NetworkToHostOrder.
    stream.Write (IPAddress.HostToNetworkOrder (m_mapBossRaidRanker.Count));
    // The entries go out in the dictionary's enumeration order. Each key is followed immediately
    // by its value, with no separator.
    foreach (KeyValuePair<int, string> varpair in m_mapBossRaidRanker)
    {
        Serializer.SaveInt(stream, varpair.Key);
        Serializer.SaveString(stream, varpair.Value, "utf-8");
    }
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_BOSS_RAID_1ST_CHAT_NTF.Load() - Invalid message identifier");
            }
        }
    // Without this clear, a second Load on the same instance would keep the old entries, and Add
    // would throw on any key present in both loads.
    m_mapBossRaidRanker.Clear ();
    // A count of zero or less skips the loop entirely and leaves the map empty. No upper limit is
    // applied to the count.
    int nCount = IPAddress.NetworkToHostOrder(stream.ReadInt32 ());
    for (int nIndex = 0; nIndex < nCount; nIndex++)
    {
        int   nKey;
        string  strValue;
        nKey = Serializer.LoadInt (stream);
        strValue = Serializer.LoadString (stream, "utf-8");
        // Dictionary.Add throws ArgumentException if the stream repeats a key, leaving the map
        // holding only the entries read before the duplicate.
        m_mapBossRaidRanker.Add (nKey, strValue);
    }
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is a long target key followed by the reported chat text as UTF-8.
/// </summary>
public sealed class CG_CHAT_REPORT_REQ : IMessage
{
  public  const   int   nMsgID  = 16248874;
  private bool  bSubMessageFlag;
    public long   m_TargetDBKey;
    public string  m_ReportChatMsg;
    public CG_CHAT_REPORT_REQ()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_CHAT_REPORT_REQ"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    nLength += Serializer.GetLongLength(m_TargetDBKey);
    // This term grows with the reported text, so the total must be recalculated after
    // m_ReportChatMsg changes.
    nLength += Serializer.GetStringLength(m_ReportChatMsg, "utf-8");
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    Serializer.SaveLong(stream, m_TargetDBKey);
    // The target key comes before the text, matching both GetLength and Load.
    Serializer.SaveString (stream, m_ReportChatMsg, "utf-8");
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_CHAT_REPORT_REQ.Load() - Invalid message identifier");
            }
        }
    
    m_TargetDBKey = Serializer.LoadLong (stream);
    m_ReportChatMsg = Serializer.LoadString (stream, "utf-8");
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is an int of remaining seconds followed by a UTF-8 notice string.
/// </summary>
public sealed class CG_FIX_NOTICE_NTF : IMessage
{
  public  const   int   nMsgID  = 209049274;
  private bool  bSubMessageFlag;
    public int   m_iLeftSec;
    public string  m_Notice;
    public CG_FIX_NOTICE_NTF()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_FIX_NOTICE_NTF"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    // The fixed-size int comes first, so its position does not depend on the notice length.
    nLength += Serializer.GetIntLength(m_iLeftSec);
    nLength += Serializer.GetStringLength(m_Notice, "utf-8");
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    Serializer.SaveInt(stream, m_iLeftSec);
    Serializer.SaveString (stream, m_Notice, "utf-8");
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_FIX_NOTICE_NTF.Load() - Invalid message identifier");
            }
        }
    
    // Read before the notice string, the same order Save writes them.
    m_iLeftSec = Serializer.LoadInt (stream);
    m_Notice = Serializer.LoadString (stream, "utf-8");
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is a single UTF-8 string, the same layout as CG_SYSTEM_NOTICE_NTF. Only the ID check in
/// Load keeps one from being taken for the other.
/// </summary>
public sealed class CG_INSTANTLY_NOTICE_NTF : IMessage
{
  public  const   int   nMsgID  = 224623402;
  private bool  bSubMessageFlag;
    public string  m_Notice;
    public CG_INSTANTLY_NOTICE_NTF()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_INSTANTLY_NOTICE_NTF"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    nLength += Serializer.GetStringLength(m_Notice, "utf-8");
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    // The string is the only payload, so the message length is the ID plus the encoded length of
    // m_Notice.
    Serializer.SaveString (stream, m_Notice, "utf-8");
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_INSTANTLY_NOTICE_NTF.Load() - Invalid message identifier");
            }
        }
    
    m_Notice = Serializer.LoadString (stream, "utf-8");
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is a single long target key, so with the flag false the message is the 4-byte ID
/// followed by that long.
/// </summary>
public sealed class CG_MAIN_HERO_IMAGE_REQ : IMessage
{
  public  const   int   nMsgID  = 75562138;
  private bool  bSubMessageFlag;
    public long   m_TargetDBKey;
    public CG_MAIN_HERO_IMAGE_REQ()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_MAIN_HERO_IMAGE_REQ"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    nLength += Serializer.GetLongLength(m_TargetDBKey);
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    // The only field written, and Load reads it back the same way.
    Serializer.SaveLong(stream, m_TargetDBKey);
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_MAIN_HERO_IMAGE_REQ.Load() - Invalid message identifier");
            }
        }
    
    m_TargetDBKey = Serializer.LoadLong (stream);
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}

/// <summary>
/// Payload is two ints, a result code and a hero key, followed by the long target key.
/// </summary>
public sealed class CG_MAIN_HERO_IMAGE_RET : IMessage
{
  public  const   int   nMsgID  = 113270026;
  private bool  bSubMessageFlag;
    public int   m_eRet;
    public int   m_MainHeroKey;
    public long   m_TargetDBKey;
    public CG_MAIN_HERO_IMAGE_RET()
    {
        bSubMessageFlag = false;
    }

  public override int GetID() { return nMsgID; }
  public override string GetName() { return "CG_MAIN_HERO_IMAGE_RET"; }
  
  public override int GetLength()
  {
    int nLength = 0;
    if (!bSubMessageFlag)
    {
            nLength += Serializer.GetIntLength(nMsgID);
    }
        
    // The two ints come first, then the long, the same order Save and Load use.
    nLength += Serializer.GetIntLength(m_eRet);
    nLength += Serializer.GetIntLength(m_MainHeroKey);
    nLength += Serializer.GetLongLength(m_TargetDBKey);
    
    return nLength;
  }
  public override void Save(BinaryWriter stream)
  {
    if (!bSubMessageFlag)
    {
            stream.Write (IPAddress.HostToNetworkOrder (nMsgID));
    }
    
    Serializer.SaveInt(stream, m_eRet);
    Serializer.SaveInt(stream, m_MainHeroKey);
    Serializer.SaveLong(stream, m_TargetDBKey);
    
  }
  public override void Load(BinaryReader stream)
  {
        if (!bSubMessageFlag)
        {
            int nMsg = IPAddress.NetworkToHostOrder (stream.ReadInt32 ());
            if (nMsg != nMsgID)
            {
                throw new XDR.XDRException("CG_MAIN_HERO_IMAGE_RET.Load() - Invalid message identifier");
            }
        }
    
    m_eRet = Serializer.LoadInt (stream);
    m_MainHeroKey = Serializer.LoadInt (stream);
    // Read last. If the stream ends before it, m_eRet and m_MainHeroKey have already been
    // overwritten with the new values.
    m_TargetDBKey = Serializer.LoadLong (stream);
    
  }
  
    public override void SetSubMessageFlag(bool bSubMessageFlag)
    { 
        this.bSubMessageFlag = bSubMessageFlag;
    }
    public override bool GetSubMessageFlag()
    {
        return this.bSubMessageFlag;
    }
}
