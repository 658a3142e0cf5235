/*
 * Carries a variable-length list of sUserKey entries. After the optional big-endian message ID
 * comes a big-endian Int32 count, then each key in list order. GetLength mirrors this layout, and
 * Load rebuilds the list from the count.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_MATE_SEND_HEART_ALL_RET : IMessage
{
	public const int nMsgID = 187991402;
	private bool bSubMessageFlag = false;
	
	public LinkedList<sUserKey> m_listFriend = new LinkedList<sUserKey>();


	public CG_MATE_SEND_HEART_ALL_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_MATE_SEND_HEART_ALL_RET";
	}

	public override int GetLength()
	{
		int nSize = 0;
		if ( !this.bSubMessageFlag ) {
			nSize += Serializer.GetIntLength( nMsgID );
		}
		
		// These 4 bytes are the Int32 count that Save writes before the entries. For example,
		// three keys give the ID length plus 4 plus the three key lengths.
		nSize += 4;
		foreach ( IMessage msg in this.m_listFriend )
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
		
		stream.Write( IPAddress.HostToNetworkOrder(m_listFriend.Count) );
		foreach ( IMessage msg in this.m_listFriend )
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
				throw new XDRException( "CG_MATE_SEND_HEART_ALL_RET.Load() - " + 
								  "Invalid message identifier" );
			}
		}
		// Clearing first means a reused instance holds only what this stream contained, not
		// leftovers from an earlier Load.
		m_listFriend.Clear();
		int _listFriendLength = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		{
			// A count of zero or below leaves the list empty. Each entry gets a fresh sUserKey so
			// that list nodes never share one instance.
			for (int i=0; i<_listFriendLength; ++i)
			{ 
				sUserKey tmp_listFriend = new sUserKey();
				Serializer.LoadMessage( stream, tmp_listFriend );
				m_listFriend.AddLast(tmp_listFriend);
			}
		}
	}

	public override void SetSubMessageFlag( bool bSubMessageFlag ) { this.bSubMessageFlag = bSubMessageFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
