/*
 * Serializes the full user-info reply after an optional big-endian message identifier. The body
 * holds an account base record, four count-prefixed lists of nested records (heroes, parties,
 * quests and team skills), a guild record and the current seconds value. Save fixes this wire
 * order, Load follows it exactly, and GetLength sums the same pieces so it equals the byte count
 * Save writes. Nested records go through the serializer's message helpers, while each list count
 * is written directly as a network-order 32-bit integer.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;

using XDR;
using ProtoMessage;
public sealed class CG_USER_INFO_RET : IMessage
{

	public const int nMsgID = 241812282;
	/// <summary>
	/// Declared first but serialized last, after the guild record. The wire order is the order in
	/// Save and Load, not the declaration order.
	/// </summary>
	public Int64 m_i64CurSec;
	/// <summary>
	/// Load never reassigns this field. It passes the existing instance to the serializer to fill,
	/// as it also does for m_sUserGuild.
	/// </summary>
	public sAccountBase m_sUserBase = new sAccountBase();
	public LinkedList<sHeroInfo> m_listHero = new LinkedList<sHeroInfo>();
	public LinkedList<sParty> m_listParty = new LinkedList<sParty>();
	public LinkedList<sQuest> m_listQuest = new LinkedList<sQuest>();
	public LinkedList<sTeamSkillInfo> m_listTeamSkill = new LinkedList<sTeamSkillInfo>();
	public sGuildUserInfo m_sUserGuild = new sGuildUserInfo();
	private bool bSubMessageFlag;
	public CG_USER_INFO_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() { return nMsgID; }
	public override string GetName() { return "CG_USER_INFO_RET"; }

	public override int GetLength()
	{
        int result = 0;
		if( !bSubMessageFlag )
		{
		result += Translator.Serializer.GetIntLength( nMsgID );
		}

        result += Translator.Serializer.GetMessageLength(m_sUserBase);
		// Each of the four lists adds four bytes for its count. For example, with two heroes and
		// the other lists empty, the lists contribute 16 bytes plus the two heroes' encoded sizes.
		result += sizeof( Int32 ); // Length of vector
		foreach(sHeroInfo item in m_listHero)
		{
        result += Translator.Serializer.GetMessageLength(item);
		}

		result += sizeof( Int32 ); // Length of vector
		foreach(sParty item in m_listParty)
		{
        result += Translator.Serializer.GetMessageLength(item);
		}

		result += sizeof( Int32 ); // Length of vector
		foreach(sQuest item in m_listQuest)
		{
        result += Translator.Serializer.GetMessageLength(item);
		}

		result += sizeof( Int32 ); // Length of vector
		foreach(sTeamSkillInfo item in m_listTeamSkill)
		{
        result += Translator.Serializer.GetMessageLength(item);
		}

        result += Translator.Serializer.GetMessageLength(m_sUserGuild);
        result += Translator.Serializer.GetLongLength(m_i64CurSec);
		return result; 
	}

	public override void Save( BinaryWriter stream )
	{
		if( !bSubMessageFlag )
		{
		stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) );
		}

		Translator.Serializer.SaveMessage( stream, m_sUserBase );
		// Counts are read at write time, so the lists must not change between GetLength and Save,
		// or the computed length will not match what is written.
		stream.Write( IPAddress.HostToNetworkOrder( m_listHero.Count ) );
		foreach(sHeroInfo item in m_listHero)
		{
		Translator.Serializer.SaveMessage( stream, item );
		}

		stream.Write( IPAddress.HostToNetworkOrder( m_listParty.Count ) );
		foreach(sParty item in m_listParty)
		{
		Translator.Serializer.SaveMessage( stream, item );
		}

		stream.Write( IPAddress.HostToNetworkOrder( m_listQuest.Count ) );
		foreach(sQuest item in m_listQuest)
		{
		Translator.Serializer.SaveMessage( stream, item );
		}

		stream.Write( IPAddress.HostToNetworkOrder( m_listTeamSkill.Count ) );
		foreach(sTeamSkillInfo item in m_listTeamSkill)
		{
		Translator.Serializer.SaveMessage( stream, item );
		}

		Translator.Serializer.SaveMessage( stream, m_sUserGuild );
		Translator.Serializer.SaveLong( stream, m_i64CurSec );
	}

	public override void Load( BinaryReader stream )
	{
		if( !bSubMessageFlag )
		{
		Int32 inMsgLen = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		if( inMsgLen != nMsgID )
		{
		throw new XDRException( "CG_USER_INFO_RET.Load() - Invalid message identifier" );
		}
		}

		Translator.Serializer.LoadMessage( stream, m_sUserBase );
		// Each list is cleared before its count is read, so a reused instance does not keep
		// records from an earlier Load. A count of zero or below yields an empty list.
		m_listHero.Clear();
		int cListHeroLength = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		for( int i = 0; i < cListHeroLength; ++i )
		{
		// A fresh record for each entry keeps the list items as separate objects rather than one
		// instance loaded repeatedly.
		sHeroInfo _item = new sHeroInfo();
		Translator.Serializer.LoadMessage( stream, _item );
		m_listHero.AddLast( _item );
		}

		m_listParty.Clear();
		int cListPartyLength = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		for( int i = 0; i < cListPartyLength; ++i )
		{
		sParty _item = new sParty();
		Translator.Serializer.LoadMessage( stream, _item );
		m_listParty.AddLast( _item );
		}

		m_listQuest.Clear();
		int cListQuestLength = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		for( int i = 0; i < cListQuestLength; ++i )
		{
		sQuest _item = new sQuest();
		Translator.Serializer.LoadMessage( stream, _item );
		m_listQuest.AddLast( _item );
		}

		m_listTeamSkill.Clear();
		int cListTeamSkillLength = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		for( int i = 0; i < cListTeamSkillLength; ++i )
		{
		sTeamSkillInfo _item = new sTeamSkillInfo();
		Translator.Serializer.LoadMessage( stream, _item );
		m_listTeamSkill.AddLast( _item );
		}

		// The guild record and then the current seconds close the message, matching the last two
		// writes in Save.
		Translator.Serializer.LoadMessage( stream, m_sUserGuild );
		m_i64CurSec = Translator.Serializer.LoadLong( stream );
	}

	public override void SetSubMessageFlag( bool bFlag ) { this.bSubMessageFlag = bFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
