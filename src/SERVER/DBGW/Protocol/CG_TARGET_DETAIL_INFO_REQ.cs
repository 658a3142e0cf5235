/*
 * Carries one Int64 key, m_TargetDBKey, behind an optional big-endian message ID. The 64-bit value
 * is sized, written and read through Serializer's long helpers.
 */
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

public sealed class CG_TARGET_DETAIL_INFO_REQ : IMessage
{
	public const int nMsgID = 84578554;
	private bool bSubMessageFlag = false;
	
	public Int64 m_TargetDBKey;


	public CG_TARGET_DETAIL_INFO_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_TARGET_DETAIL_INFO_REQ";
	}

	public override int GetLength()
	{
		int nSize = 0;
		if ( !this.bSubMessageFlag ) {
			nSize += Serializer.GetIntLength( nMsgID );
		}
		
		// The key uses the long length helper, not the int one, so GetLength stays in step with
		// the SaveLong call.
		nSize += Serializer.GetLongLength( m_TargetDBKey );
		
		return nSize;
	}

	public override void Save( BinaryWriter stream )
	{
		if ( !this.bSubMessageFlag ) {
			stream.Write( IPAddress.HostToNetworkOrder( nMsgID ));
		}
		
		Serializer.SaveLong( stream, m_TargetDBKey );
		
	}

	public override void Load( BinaryReader stream )
	{
		if ( !this.bSubMessageFlag )
		{
			int nHeaderID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nHeaderID != nMsgID )
			{
				throw new XDRException( "CG_TARGET_DETAIL_INFO_REQ.Load() - " + 
								  "Invalid message identifier" );
			}
		}
		
		// LoadLong mirrors SaveLong. Reading with any other width would misalign whatever data
		// follows.
		m_TargetDBKey = Serializer.LoadLong( stream );
	}

	public override void SetSubMessageFlag( bool bSubMessageFlag ) { this.bSubMessageFlag = bSubMessageFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
