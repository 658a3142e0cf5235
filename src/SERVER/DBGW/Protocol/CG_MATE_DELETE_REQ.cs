/*
 * Carries one sUserKey, m_sFriendInfo, prefixed by the big-endian message ID unless the
 * sub-message flag is set. The key's own encoding is delegated to Serializer.
 */
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_MATE_DELETE_REQ : IMessage
{
	public const int nMsgID = 123137338;
	private bool bSubMessageFlag = false;
	
	public sUserKey m_sFriendInfo  = new sUserKey();


	public CG_MATE_DELETE_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_MATE_DELETE_REQ";
	}

	public override int GetLength()
	{
		int nSize = 0;
		if ( !this.bSubMessageFlag ) {
			nSize += Serializer.GetIntLength( nMsgID );
		}
		
		nSize += Serializer.GetMessageLength( m_sFriendInfo );
		
		return nSize;
	}

	public override void Save( BinaryWriter stream )
	{
		if ( !this.bSubMessageFlag ) {
			stream.Write( IPAddress.HostToNetworkOrder( nMsgID ));
		}
		
		Serializer.SaveMessage( stream, m_sFriendInfo );
		
	}

	public override void Load( BinaryReader stream )
	{
		if ( !this.bSubMessageFlag )
		{
			int nHeaderID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nHeaderID != nMsgID )
			{
				throw new XDRException( "CG_MATE_DELETE_REQ.Load() - " + 
								  "Invalid message identifier" );
			}
		}
		
		// m_sFriendInfo is filled in place, so the instance created with the object is reused
		// rather than replaced.
		Serializer.LoadMessage( stream, m_sFriendInfo );
	}

	public override void SetSubMessageFlag( bool bSubMessageFlag ) { this.bSubMessageFlag = bSubMessageFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
