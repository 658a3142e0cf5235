/*
 * Serializable message classes for a binary protocol. Each one implements IMessage with an id, a
 * name, a byte-length calculation and matching Save and Load routines. A standalone message starts
 * with its 4-byte id in network byte order, followed by its fields in a fixed order, and Load
 * rejects a stream whose leading id differs. Fields pass through Translator.Serializer, which can
 * also embed whole messages: the home-info reply nests a home record and a battle record, and the
 * history reply carries a counted list of history records. GetLength, Save and Load of each class
 * must list the same fields in the same order, or a reader misreads everything after the first
 * mismatch.
 */
using System;
using XDR;
using System.Net;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

/// <summary>
/// A record with two 64-bit values, a UTF-8 nickname and three ints; in this file it is the element
/// type of the list in CG_GUILD_HISTORY_RET.
/// </summary>
public sealed class sGuildHistory : IMessage
{
	/// <summary>
	/// Protocol identifier written ahead of the fields when the instance is standalone, and
	/// compared on Load; every class here has a distinct value, so a stream holding one message
	/// cannot load as another.
	/// </summary>
	public const int nMsgID = 30907450 ;
	/// <summary>
	/// When true, the instance is encoded as part of another message, and GetLength, Save and Load
	/// all skip the 4-byte id, so writer and reader must agree on the flag.
	/// </summary>
	private bool bSubMessageFlag;
	public long m_i64Index ;
	public long m_DBKey ;
	public string m_strNickname ;
	public int m_iType ;
	public int m_iSec ;
	public int m_iValue ;
	/// <summary>
	/// New instances start as standalone messages, so they expect and emit the id prefix until
	/// SetSubMessageFlag changes that.
	/// </summary>
	public sGuildHistory()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sGuildHistory";
	}

	/// <summary>
	/// Sums each field's encoded size with the serializer's per-type length helpers; it must mirror
	/// Save field for field, including whether the id prefix is present, or the reported size will
	/// not match the bytes Save writes.
	/// </summary>
	public override int GetLength()
	{
		int n4Length = 0;

		// The id counts toward the length only in the same case where Save writes it.
		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetLongLength(m_i64Index);
		n4Length += Translator.Serializer.GetLongLength(m_DBKey);
		// The string's share depends on its content and the UTF-8 encoding, so the total differs
		// between records with different nicknames.
		n4Length += Translator.Serializer.GetStringLength(m_strNickname, "utf-8");
		n4Length += Translator.Serializer.GetIntLength(m_iType);
		n4Length += Translator.Serializer.GetIntLength(m_iSec);
		n4Length += Translator.Serializer.GetIntLength(m_iValue);
		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		// HostToNetworkOrder turns the id big-endian before BinaryWriter writes its four bytes, so
		// the prefix has the same byte layout whatever the host's byte order.
		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		// This sequence is the wire layout; the stream carries no field tags, so it must stay in
		// step with Load and GetLength.
		Translator.Serializer.SaveLong(stream, m_i64Index);
		Translator.Serializer.SaveLong(stream, m_DBKey);
		Translator.Serializer.SaveString(stream, m_strNickname, "utf-8");
		Translator.Serializer.SaveInt(stream, m_iType);
		Translator.Serializer.SaveInt(stream, m_iSec);
		Translator.Serializer.SaveInt(stream, m_iValue);
	}

	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			// ReadInt32 takes four bytes and NetworkToHostOrder undoes the big-endian encoding
			// from Save; on a mismatch the exception is thrown before any field is assigned, so
			// the object keeps its previous values.
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("sGuildHistory.Load() - Invalid message identifier");
		}
		// Fields are read back in exactly the order Save wrote them; reordering either side shifts
		// every later value onto the wrong field.
		m_i64Index = Translator.Serializer.LoadLong(stream);
		m_DBKey = Translator.Serializer.LoadLong(stream);
		m_strNickname = Translator.Serializer.LoadString(stream, "utf-8");
		m_iType = Translator.Serializer.LoadInt(stream);
		m_iSec = Translator.Serializer.LoadInt(stream);
		m_iValue = Translator.Serializer.LoadInt(stream);
	}

/// <summary>
/// Only affects later calls to GetLength, Save and Load, so set it before sizing or encoding, and
/// set it the same way on the object that will read the bytes.
/// </summary>
public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
/// <summary>
/// Record holding a 64-bit value, eleven ints, one bool and four UTF-8 strings; in this file it is
/// nested inside CG_GUILD_HOME_INFO_RET.
/// </summary>
public sealed class sGuildHome : IMessage
{
	public const int nMsgID = 26453322 ;
	private bool bSubMessageFlag;
	public long m_i64Gid ;
	public int m_iGuildLevel ;
	public int m_iBarLevel ;
	public int m_iLetsQuestLevel ;
	public int m_iBarracksLevel ;
	public int m_iArea ;
	public int m_iActivityPoint ;
	public int m_iTodayActivityPoint ;
	public int m_iTodayAPointResetDay ;
	public int m_iDonationValue ;
	public int m_iMemberCnt ;
	public int m_iMemberCntMax ;
	public bool m_bNeedAccept ;
	public string m_strGuildMasterName ;
	public string m_strName ;
	public string m_strDesc ;
	public string m_strNotice ;
	public sGuildHome()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sGuildHome";
	}

	/// <summary>
	/// Follows the same pattern as the other length methods; the four strings come last, so every
	/// size that depends on content follows all the numeric fields.
	/// </summary>
	public override int GetLength()
	{
		int n4Length = 0;

		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetLongLength(m_i64Gid);
		n4Length += Translator.Serializer.GetIntLength(m_iGuildLevel);
		n4Length += Translator.Serializer.GetIntLength(m_iBarLevel);
		n4Length += Translator.Serializer.GetIntLength(m_iLetsQuestLevel);
		n4Length += Translator.Serializer.GetIntLength(m_iBarracksLevel);
		n4Length += Translator.Serializer.GetIntLength(m_iArea);
		n4Length += Translator.Serializer.GetIntLength(m_iActivityPoint);
		n4Length += Translator.Serializer.GetIntLength(m_iTodayActivityPoint);
		n4Length += Translator.Serializer.GetIntLength(m_iTodayAPointResetDay);
		n4Length += Translator.Serializer.GetIntLength(m_iDonationValue);
		n4Length += Translator.Serializer.GetIntLength(m_iMemberCnt);
		n4Length += Translator.Serializer.GetIntLength(m_iMemberCntMax);
		// The order of terms in this sum does not change the result, but Save and Load still have
		// to place the bool in this same slot.
		n4Length += Translator.Serializer.GetBooleanLength(m_bNeedAccept);
		n4Length += Translator.Serializer.GetStringLength(m_strGuildMasterName, "utf-8");
		n4Length += Translator.Serializer.GetStringLength(m_strName, "utf-8");
		n4Length += Translator.Serializer.GetStringLength(m_strDesc, "utf-8");
		n4Length += Translator.Serializer.GetStringLength(m_strNotice, "utf-8");
		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		Translator.Serializer.SaveLong(stream, m_i64Gid);
		Translator.Serializer.SaveInt(stream, m_iGuildLevel);
		Translator.Serializer.SaveInt(stream, m_iBarLevel);
		Translator.Serializer.SaveInt(stream, m_iLetsQuestLevel);
		Translator.Serializer.SaveInt(stream, m_iBarracksLevel);
		Translator.Serializer.SaveInt(stream, m_iArea);
		Translator.Serializer.SaveInt(stream, m_iActivityPoint);
		Translator.Serializer.SaveInt(stream, m_iTodayActivityPoint);
		Translator.Serializer.SaveInt(stream, m_iTodayAPointResetDay);
		Translator.Serializer.SaveInt(stream, m_iDonationValue);
		Translator.Serializer.SaveInt(stream, m_iMemberCnt);
		Translator.Serializer.SaveInt(stream, m_iMemberCntMax);
		// The bool sits between the ints and the strings; LoadBoolean must read it at the same
		// position or the strings that follow are misaligned.
		Translator.Serializer.SaveBoolean(stream, m_bNeedAccept);
		Translator.Serializer.SaveString(stream, m_strGuildMasterName, "utf-8");
		Translator.Serializer.SaveString(stream, m_strName, "utf-8");
		Translator.Serializer.SaveString(stream, m_strDesc, "utf-8");
		Translator.Serializer.SaveString(stream, m_strNotice, "utf-8");
	}

	/// <summary>
	/// Assigns all seventeen fields in Save's order, replacing the previous values including the
	/// strings.
	/// </summary>
	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("sGuildHome.Load() - Invalid message identifier");
		}
		m_i64Gid = Translator.Serializer.LoadLong(stream);
		m_iGuildLevel = Translator.Serializer.LoadInt(stream);
		m_iBarLevel = Translator.Serializer.LoadInt(stream);
		m_iLetsQuestLevel = Translator.Serializer.LoadInt(stream);
		m_iBarracksLevel = Translator.Serializer.LoadInt(stream);
		m_iArea = Translator.Serializer.LoadInt(stream);
		m_iActivityPoint = Translator.Serializer.LoadInt(stream);
		m_iTodayActivityPoint = Translator.Serializer.LoadInt(stream);
		m_iTodayAPointResetDay = Translator.Serializer.LoadInt(stream);
		m_iDonationValue = Translator.Serializer.LoadInt(stream);
		m_iMemberCnt = Translator.Serializer.LoadInt(stream);
		m_iMemberCntMax = Translator.Serializer.LoadInt(stream);
		m_bNeedAccept = Translator.Serializer.LoadBoolean(stream);
		// Strings are decoded with the same encoding name that Save and GetLength use, so the byte
		// counts on both sides agree.
		m_strGuildMasterName = Translator.Serializer.LoadString(stream, "utf-8");
		m_strName = Translator.Serializer.LoadString(stream, "utf-8");
		m_strDesc = Translator.Serializer.LoadString(stream, "utf-8");
		m_strNotice = Translator.Serializer.LoadString(stream, "utf-8");
	}

public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
/// <summary>
/// Two-int record, a state code and a seconds value, carried in the home-info reply after the home
/// record.
/// </summary>
public sealed class sGuildBattleInfo : IMessage
{
	public const int nMsgID = 27724922 ;
	private bool bSubMessageFlag;
	public int m_eState ;
	public int m_iRemainSec ;
	public sGuildBattleInfo()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sGuildBattleInfo";
	}

	public override int GetLength()
	{
		int n4Length = 0;

		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetIntLength(m_eState);
		n4Length += Translator.Serializer.GetIntLength(m_iRemainSec);
		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		Translator.Serializer.SaveInt(stream, m_eState);
		Translator.Serializer.SaveInt(stream, m_iRemainSec);
	}

	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("sGuildBattleInfo.Load() - Invalid message identifier");
		}
		m_eState = Translator.Serializer.LoadInt(stream);
		m_iRemainSec = Translator.Serializer.LoadInt(stream);
	}

public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
/// <summary>
/// Request carrying a single 64-bit value; its length is the id's int length, when standalone, plus
/// one long length.
/// </summary>
public sealed class CG_GUILD_HOME_INFO_REQ : IMessage
{
	public const int nMsgID = 144504346 ;
	private bool bSubMessageFlag;
	public long m_i64Gid ;
	public CG_GUILD_HOME_INFO_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_HOME_INFO_REQ";
	}

	public override int GetLength()
	{
		int n4Length = 0;

		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetLongLength(m_i64Gid);
		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		Translator.Serializer.SaveLong(stream, m_i64Gid);
	}

	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("CG_GUILD_HOME_INFO_REQ.Load() - Invalid message identifier");
		}
		m_i64Gid = Translator.Serializer.LoadLong(stream);
	}

public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
/// <summary>
/// Reply that combines a result code, a 64-bit value and an int with two embedded messages, handled
/// through the serializer's message helpers in a fixed order: home record first, then battle
/// record.
/// </summary>
public sealed class CG_GUILD_HOME_INFO_RET : IMessage
{
	public const int nMsgID = 187686602 ;
	private bool bSubMessageFlag;
	public int m_eRet ;
	public long m_i64MyGid ;
	public int m_iMyMemberLv ;
	/// <summary>
	/// Both nested messages are created together with the reply, so Load can fill existing
	/// instances and Save and GetLength find them present on a freshly built reply.
	/// </summary>
	public sGuildHome m_sGuildHome = new sGuildHome();
	public sGuildBattleInfo m_sGuildBattleInfo = new sGuildBattleInfo();
	public CG_GUILD_HOME_INFO_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_HOME_INFO_RET";
	}

	public override int GetLength()
	{
		int n4Length = 0;

		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetIntLength(m_eRet);
		n4Length += Translator.Serializer.GetLongLength(m_i64MyGid);
		n4Length += Translator.Serializer.GetIntLength(m_iMyMemberLv);
		// Nested sizes come from GetMessageLength, so they follow whatever the nested objects
		// currently hold, such as their string lengths.
		n4Length += Translator.Serializer.GetMessageLength(m_sGuildHome);
		n4Length += Translator.Serializer.GetMessageLength(m_sGuildBattleInfo);
		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		Translator.Serializer.SaveInt(stream, m_eRet);
		Translator.Serializer.SaveLong(stream, m_i64MyGid);
		Translator.Serializer.SaveInt(stream, m_iMyMemberLv);
		Translator.Serializer.SaveMessage(stream, m_sGuildHome);
		Translator.Serializer.SaveMessage(stream, m_sGuildBattleInfo);
	}

	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("CG_GUILD_HOME_INFO_RET.Load() - Invalid message identifier");
		}
		m_eRet = Translator.Serializer.LoadInt(stream);
		m_i64MyGid = Translator.Serializer.LoadLong(stream);
		m_iMyMemberLv = Translator.Serializer.LoadInt(stream);
		// The nested objects are passed by value as references and the fields cannot be reassigned
		// by this call, so any decoded data lands in the existing instances.
		Translator.Serializer.LoadMessage(stream, m_sGuildHome);
		Translator.Serializer.LoadMessage(stream, m_sGuildBattleInfo);
	}

public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
/// <summary>
/// Request with two 64-bit values, written in field order; Load reads them back in that order.
/// </summary>
public sealed class CG_GUILD_HISTORY_REQ : IMessage
{
	public const int nMsgID = 148239498 ;
	private bool bSubMessageFlag;
	public long m_i64Gid ;
	public long m_i64ReqIndex ;
	public CG_GUILD_HISTORY_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_HISTORY_REQ";
	}

	public override int GetLength()
	{
		int n4Length = 0;

		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetLongLength(m_i64Gid);
		n4Length += Translator.Serializer.GetLongLength(m_i64ReqIndex);
		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		Translator.Serializer.SaveLong(stream, m_i64Gid);
		Translator.Serializer.SaveLong(stream, m_i64ReqIndex);
	}

	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("CG_GUILD_HISTORY_REQ.Load() - Invalid message identifier");
		}
		m_i64Gid = Translator.Serializer.LoadLong(stream);
		m_i64ReqIndex = Translator.Serializer.LoadLong(stream);
	}

public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
/// <summary>
/// Reply holding a 64-bit value and a variable-length list of history records, encoded as a raw
/// 4-byte count followed by each record through SaveMessage.
/// </summary>
public sealed class CG_GUILD_HISTORY_RET : IMessage
{
	public const int nMsgID = 48061386 ;
	private bool bSubMessageFlag;
	public long m_i64Gid ;
	/// <summary>
	/// Created at construction, so Save and GetLength can iterate an empty list and Load can clear
	/// and refill it without a null check.
	/// </summary>
	public List<sGuildHistory> m_vecHistory = new List<sGuildHistory>();
	public CG_GUILD_HISTORY_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_HISTORY_RET";
	}

	public override int GetLength()
	{
		int n4Length = 0;

		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetLongLength(m_i64Gid);
		// Fixed 4 bytes for the element count, which Save writes directly with BinaryWriter rather
		// than through the serializer; for two records of 30 bytes each the total is the id length
		// plus the long length plus 4 plus 60.
		n4Length += 4;
		foreach (var dataTmp in m_vecHistory)
			n4Length += Translator.Serializer.GetMessageLength(dataTmp);

		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		Translator.Serializer.SaveLong(stream, m_i64Gid);
		// The count goes out as a big-endian int before the records; an empty list still produces
		// this 4-byte zero count and nothing after it.
		stream.Write(IPAddress.HostToNetworkOrder(m_vecHistory.Count));
		foreach(var dataTmp in m_vecHistory)
			Translator.Serializer.SaveMessage(stream, dataTmp);

	}

	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("CG_GUILD_HISTORY_RET.Load() - Invalid message identifier");
		}
		m_i64Gid = Translator.Serializer.LoadLong(stream);

		// Clearing first means a second Load on the same instance replaces the list instead of
		// appending to earlier records.
		m_vecHistory.Clear();
		// The count is read back from network byte order; a zero or negative value runs the loop
		// no times and leaves the list empty.
		int nCountvecHistory = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < nCountvecHistory; i++)
		{
			// Each record gets a new object, so list entries do not share state with one another.
			sGuildHistory dataTmp = new sGuildHistory();
			Translator.Serializer.LoadMessage(stream, dataTmp);
			m_vecHistory.Add(dataTmp);
		}
	}

public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
/// <summary>
/// Request carrying a 64-bit value followed by two ints, a type code and a level.
/// </summary>
public sealed class CG_GUILD_LEVEL_UP_REQ : IMessage
{
	public const int nMsgID = 17696138 ;
	private bool bSubMessageFlag;
	public long m_i64Gid ;
	public int m_eGuildLvUpType ;
	public int m_iReqLv ;
	public CG_GUILD_LEVEL_UP_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_LEVEL_UP_REQ";
	}

	public override int GetLength()
	{
		int n4Length = 0;

		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetLongLength(m_i64Gid);
		n4Length += Translator.Serializer.GetIntLength(m_eGuildLvUpType);
		n4Length += Translator.Serializer.GetIntLength(m_iReqLv);
		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		Translator.Serializer.SaveLong(stream, m_i64Gid);
		Translator.Serializer.SaveInt(stream, m_eGuildLvUpType);
		Translator.Serializer.SaveInt(stream, m_iReqLv);
	}

	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("CG_GUILD_LEVEL_UP_REQ.Load() - Invalid message identifier");
		}
		m_i64Gid = Translator.Serializer.LoadLong(stream);
		m_eGuildLvUpType = Translator.Serializer.LoadInt(stream);
		m_iReqLv = Translator.Serializer.LoadInt(stream);
	}

public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
/// <summary>
/// Reply with a result code first, then the same value, type and level fields as the request, then
/// one more int; the result code leads here but follows the 64-bit value in the donation reply.
/// </summary>
public sealed class CG_GUILD_LEVEL_UP_RET : IMessage
{
	public const int nMsgID = 160505258 ;
	private bool bSubMessageFlag;
	public int m_eRet ;
	public long m_i64Gid ;
	public int m_eGuildLvUpType ;
	public int m_iReqLv ;
	public int m_iDonationValue ;
	public CG_GUILD_LEVEL_UP_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_LEVEL_UP_RET";
	}

	public override int GetLength()
	{
		int n4Length = 0;

		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetIntLength(m_eRet);
		n4Length += Translator.Serializer.GetLongLength(m_i64Gid);
		n4Length += Translator.Serializer.GetIntLength(m_eGuildLvUpType);
		n4Length += Translator.Serializer.GetIntLength(m_iReqLv);
		n4Length += Translator.Serializer.GetIntLength(m_iDonationValue);
		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		Translator.Serializer.SaveInt(stream, m_eRet);
		Translator.Serializer.SaveLong(stream, m_i64Gid);
		Translator.Serializer.SaveInt(stream, m_eGuildLvUpType);
		Translator.Serializer.SaveInt(stream, m_iReqLv);
		Translator.Serializer.SaveInt(stream, m_iDonationValue);
	}

	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("CG_GUILD_LEVEL_UP_RET.Load() - Invalid message identifier");
		}
		m_eRet = Translator.Serializer.LoadInt(stream);
		m_i64Gid = Translator.Serializer.LoadLong(stream);
		m_eGuildLvUpType = Translator.Serializer.LoadInt(stream);
		m_iReqLv = Translator.Serializer.LoadInt(stream);
		m_iDonationValue = Translator.Serializer.LoadInt(stream);
	}

public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
/// <summary>
/// Request with a 64-bit value followed by one int.
/// </summary>
public sealed class CG_GUILD_DONATION_REQ : IMessage
{
	public const int nMsgID = 61486602 ;
	private bool bSubMessageFlag;
	public long m_i64Gid ;
	public int m_iReckey ;
	public CG_GUILD_DONATION_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_DONATION_REQ";
	}

	public override int GetLength()
	{
		int n4Length = 0;

		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetLongLength(m_i64Gid);
		n4Length += Translator.Serializer.GetIntLength(m_iReckey);
		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		Translator.Serializer.SaveLong(stream, m_i64Gid);
		Translator.Serializer.SaveInt(stream, m_iReckey);
	}

	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("CG_GUILD_DONATION_REQ.Load() - Invalid message identifier");
		}
		m_i64Gid = Translator.Serializer.LoadLong(stream);
		m_iReckey = Translator.Serializer.LoadInt(stream);
	}

public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
/// <summary>
/// Reply whose layout puts the 64-bit value before the result code, unlike the level-up reply, so
/// each class must be decoded with its own order.
/// </summary>
public sealed class CG_GUILD_DONATION_RET : IMessage
{
	public const int nMsgID = 256313114 ;
	private bool bSubMessageFlag;
	public long m_i64Gid ;
	public int m_eRet ;
	public int m_iRecKey ;
	public CG_GUILD_DONATION_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_DONATION_RET";
	}

	public override int GetLength()
	{
		int n4Length = 0;

		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetLongLength(m_i64Gid);
		n4Length += Translator.Serializer.GetIntLength(m_eRet);
		n4Length += Translator.Serializer.GetIntLength(m_iRecKey);
		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		// Value first, then result code, then the int; Load reads them in this order.
		Translator.Serializer.SaveLong(stream, m_i64Gid);
		Translator.Serializer.SaveInt(stream, m_eRet);
		Translator.Serializer.SaveInt(stream, m_iRecKey);
	}

	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("CG_GUILD_DONATION_RET.Load() - Invalid message identifier");
		}
		m_i64Gid = Translator.Serializer.LoadLong(stream);
		m_eRet = Translator.Serializer.LoadInt(stream);
		m_iRecKey = Translator.Serializer.LoadInt(stream);
	}

public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
/// <summary>
/// Request carrying a 64-bit value, an int, a bool and a UTF-8 string; its encoded length grows
/// with the string.
/// </summary>
public sealed class CG_GUILD_BASE_MODIFY_REQ : IMessage
{
	public const int nMsgID = 28384186 ;
	private bool bSubMessageFlag;
	public long m_i64Gid ;
	public int m_iAreaNum ;
	public bool m_bNeedAccept ;
	public string m_strGuildDesc ;
	public CG_GUILD_BASE_MODIFY_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() 
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BASE_MODIFY_REQ";
	}

	public override int GetLength()
	{
		int n4Length = 0;

		if (!bSubMessageFlag)
			n4Length += Translator.Serializer.GetIntLength(nMsgID);

		n4Length += Translator.Serializer.GetLongLength(m_i64Gid);
		n4Length += Translator.Serializer.GetIntLength(m_iAreaNum);
		n4Length += Translator.Serializer.GetBooleanLength(m_bNeedAccept);
		n4Length += Translator.Serializer.GetStringLength(m_strGuildDesc, "utf-8");
		return n4Length;

	}

	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));

		Translator.Serializer.SaveLong(stream, m_i64Gid);
		Translator.Serializer.SaveInt(stream, m_iAreaNum);
		// The bool precedes the string, matching where LoadBoolean reads it in Load.
		Translator.Serializer.SaveBoolean(stream, m_bNeedAccept);
		Translator.Serializer.SaveString(stream, m_strGuildDesc, "utf-8");
	}

	public override void Load(BinaryReader stream) 
	{
		if (!bSubMessageFlag)
		{
			int nMsgIDFromStream = IPAddress.NetworkToHostOrder(stream.ReadInt32());			
			if (nMsgIDFromStream != nMsgID) throw new XDRException("CG_GUILD_BASE_MODIFY_REQ.Load() - Invalid message identifier");
		}
		m_i64Gid = Translator.Serializer.LoadLong(stream);
		m_iAreaNum = Translator.Serializer.LoadInt(stream);
		m_bNeedAccept = Translator.Serializer.LoadBoolean(stream);
		m_strGuildDesc = Translator.Serializer.LoadString(stream, "utf-8");
	}

public override void SetSubMessageFlag(bool bSubMessageFlag)
{
this.bSubMessageFlag = bSubMessageFlag;
}

public override bool GetSubMessageFlag()
{
return bSubMessageFlag;
}
}
