/*
 * Encodes a result holding an Int32 code, an Int16 party slot, an sAccountBaseMini and an
 * sTargetPartyInfo, in that order, after the optional big-endian message ID. GetLength, Save and
 * Load follow the same sequence.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_TARGET_SIMPLE_INFO_RET : IMessage
{
	public const int nMsgID = 185543930;
	private bool bSubMessageFlag = false;
	
	public Int32 m_eRet;
	/// <summary>
	/// The slot sits between the result code and the nested messages, so its short encoding must be
	/// read before the account data starts.
	/// </summary>
	public Int16 m_PartySlot;
	public sAccountBaseMini m_sTargetInfo  = new sAccountBaseMini();
	/// <summary>
	/// Both nested messages are created with the object and filled in place by Load rather than
	/// replaced.
	/// </summary>
	public sTargetPartyInfo m_sTargetParty  = new sTargetPartyInfo();


	public CG_TARGET_SIMPLE_INFO_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_TARGET_SIMPLE_INFO_RET";
	}

	public override int GetLength()
	{
		int nSize = 0;
		if ( !this.bSubMessageFlag ) {
			nSize += Serializer.GetIntLength( nMsgID );
		}
		
		nSize += Serializer.GetIntLength( m_eRet );
		nSize += Serializer.GetShortLength( m_PartySlot );
		nSize += Serializer.GetMessageLength( m_sTargetInfo );
		nSize += Serializer.GetMessageLength( m_sTargetParty );
		
		return nSize;
	}

	public override void Save( BinaryWriter stream )
	{
		if ( !this.bSubMessageFlag ) {
			stream.Write( IPAddress.HostToNetworkOrder( nMsgID ));
		}
		
		Serializer.SaveInt( stream, m_eRet );
		Serializer.SaveShort( stream, m_PartySlot );
		Serializer.SaveMessage( stream, m_sTargetInfo );
		Serializer.SaveMessage( stream, m_sTargetParty );
		
	}

	public override void Load( BinaryReader stream )
	{
		if ( !this.bSubMessageFlag )
		{
			int nHeaderID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			// A mismatched header throws before any field is read, so the fields keep their
			// previous values.
			if ( nHeaderID != nMsgID )
			{
				throw new XDRException( "CG_TARGET_SIMPLE_INFO_RET.Load() - " + 
								  "Invalid message identifier" );
			}
		}
		
		m_eRet = Serializer.LoadInt( stream );
		m_PartySlot = Serializer.LoadShort( stream );
		Serializer.LoadMessage( stream, m_sTargetInfo );
		Serializer.LoadMessage( stream, m_sTargetParty );
	}

	public override void SetSubMessageFlag( bool bSubMessageFlag ) { this.bSubMessageFlag = bSubMessageFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
