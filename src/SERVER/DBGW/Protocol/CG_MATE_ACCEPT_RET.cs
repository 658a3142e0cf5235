/*
 * Encodes a reply holding an Int32 result code and a Boolean accept flag, preceded by the
 * big-endian message ID unless the sub-message flag is set.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_MATE_ACCEPT_RET : IMessage
{
	public const int nMsgID = 68353610;
	private bool bSubMessageFlag = false;
	
	public Int32 m_eRet;
	public Boolean m_bAccept;


	public CG_MATE_ACCEPT_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_MATE_ACCEPT_RET";
	}

	public override int GetLength()
	{
		int nSize = 0;
		if ( !this.bSubMessageFlag ) {
			nSize += Serializer.GetIntLength( nMsgID );
		}
		
		nSize += Serializer.GetIntLength( m_eRet );
		nSize += Serializer.GetBooleanLength( m_bAccept );
		
		return nSize;
	}

	public override void Save( BinaryWriter stream )
	{
		if ( !this.bSubMessageFlag ) {
			stream.Write( IPAddress.HostToNetworkOrder( nMsgID ));
		}
		
		Serializer.SaveInt( stream, m_eRet );
		Serializer.SaveBoolean( stream, m_bAccept );
		
	}

	/// <summary>
	/// Reads the fields in the order Save writes them. A header whose ID differs from nMsgID throws
	/// XDRException before any field is touched, so a failed Load leaves the previous values in
	/// place.
	/// </summary>
	public override void Load( BinaryReader stream )
	{
		if ( !this.bSubMessageFlag )
		{
			int nHeaderID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nHeaderID != nMsgID )
			{
				throw new XDRException( "CG_MATE_ACCEPT_RET.Load() - " + 
								  "Invalid message identifier" );
			}
		}
		
		// m_eRet is read first and m_bAccept second; swapping these reads would misalign the
		// stream.
		m_eRet = Serializer.LoadInt( stream );
		m_bAccept = Serializer.LoadBoolean( stream );
	}

	public override void SetSubMessageFlag( bool bSubMessageFlag ) { this.bSubMessageFlag = bSubMessageFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
