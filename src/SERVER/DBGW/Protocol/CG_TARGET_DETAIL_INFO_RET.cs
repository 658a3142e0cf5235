/*
 * Encodes a detailed result: an Int32 result code, an sAccountBaseMini, an Int16 slot number, then
 * three counted lists of sHeroInfo, sParty and sTeamSkillInfo. Each list is written as a
 * big-endian Int32 count followed by its entries, and the lists follow one another in that fixed
 * order. GetLength, Save and Load walk the same sequence, so inserting or reordering a field means
 * changing all three together.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_TARGET_DETAIL_INFO_RET : IMessage
{
	public const int nMsgID = 262391738;
	private bool bSubMessageFlag = false;
	
	public Int32 m_eRet;
	public sAccountBaseMini m_sTargetInfo  = new sAccountBaseMini();
	/// <summary>
	/// Stored separately from m_listHero; no code here ties its value to a position in that list.
	/// </summary>
	public Int16 m_iMainHeroSlot;
	public LinkedList<sHeroInfo> m_listHero = new LinkedList<sHeroInfo>();
	public LinkedList<sParty> m_listParty = new LinkedList<sParty>();
	public LinkedList<sTeamSkillInfo> m_listTeamSkill = new LinkedList<sTeamSkillInfo>();


	public CG_TARGET_DETAIL_INFO_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_TARGET_DETAIL_INFO_RET";
	}

	public override int GetLength()
	{
		int nSize = 0;
		if ( !this.bSubMessageFlag ) {
			nSize += Serializer.GetIntLength( nMsgID );
		}
		
		nSize += Serializer.GetIntLength( m_eRet );
		nSize += Serializer.GetMessageLength( m_sTargetInfo );
		nSize += Serializer.GetShortLength( m_iMainHeroSlot );
		// Each list adds 4 bytes for its count before its entries. For example, two heroes, no
		// parties and one team skill give 4 plus both hero lengths, then 4, then 4 plus the skill
		// length.
		nSize += 4;
		foreach ( IMessage msg in this.m_listHero )
		{
			nSize += Serializer.GetMessageLength( msg );
		}
		nSize += 4;
		foreach ( IMessage msg in this.m_listParty )
		{
			nSize += Serializer.GetMessageLength( msg );
		}
		nSize += 4;
		foreach ( IMessage msg in this.m_listTeamSkill )
		{
			nSize += Serializer.GetMessageLength( msg );
		}
		
		return nSize;
	}

	public override void Save( BinaryWriter stream )
	{
		if ( !this.bSubMessageFlag ) {
			stream.Write( IPAddress.HostToNetworkOrder( nMsgID ));
		}
		
		Serializer.SaveInt( stream, m_eRet );
		Serializer.SaveMessage( stream, m_sTargetInfo );
		Serializer.SaveShort( stream, m_iMainHeroSlot );
		// The count is the list's current Count, written in network order. The lists must not
		// change between GetLength and Save, or the size and the bytes disagree.
		stream.Write( IPAddress.HostToNetworkOrder(m_listHero.Count) );
		foreach ( IMessage msg in this.m_listHero )
		{
			{ Serializer.SaveMessage( stream, msg ); }
		}
		stream.Write( IPAddress.HostToNetworkOrder(m_listParty.Count) );
		foreach ( IMessage msg in this.m_listParty )
		{
			{ Serializer.SaveMessage( stream, msg ); }
		}
		stream.Write( IPAddress.HostToNetworkOrder(m_listTeamSkill.Count) );
		foreach ( IMessage msg in this.m_listTeamSkill )
		{
			{ Serializer.SaveMessage( stream, msg ); }
		}
		
	}

	public override void Load( BinaryReader stream )
	{
		if ( !this.bSubMessageFlag )
		{
			int nHeaderID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nHeaderID != nMsgID )
			{
				throw new XDRException( "CG_TARGET_DETAIL_INFO_RET.Load() - " + 
								  "Invalid message identifier" );
			}
		}
		
		m_eRet = Serializer.LoadInt( stream );
		Serializer.LoadMessage( stream, m_sTargetInfo );
		m_iMainHeroSlot = Serializer.LoadShort( stream );
		// Each list is cleared just before its own count is read, so a reused instance is rebuilt
		// rather than appended to. A count of zero or less yields an empty list.
		m_listHero.Clear();
		int _listHeroLength = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		{
			for (int i=0; i<_listHeroLength; ++i)
			{ 
				sHeroInfo tmp_listHero = new sHeroInfo();
				Serializer.LoadMessage( stream, tmp_listHero );
				m_listHero.AddLast(tmp_listHero);
			}
		}
		m_listParty.Clear();
		int _listPartyLength = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		{
			for (int i=0; i<_listPartyLength; ++i)
			{ 
				sParty tmp_listParty = new sParty();
				Serializer.LoadMessage( stream, tmp_listParty );
				m_listParty.AddLast(tmp_listParty);
			}
		}
		m_listTeamSkill.Clear();
		int _listTeamSkillLength = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		{
			for (int i=0; i<_listTeamSkillLength; ++i)
			{ 
				sTeamSkillInfo tmp_listTeamSkill = new sTeamSkillInfo();
				Serializer.LoadMessage( stream, tmp_listTeamSkill );
				m_listTeamSkill.AddLast(tmp_listTeamSkill);
			}
		}
	}

	public override void SetSubMessageFlag( bool bSubMessageFlag ) { this.bSubMessageFlag = bSubMessageFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
