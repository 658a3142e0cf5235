/*
 * Serializes a re-login request holding a user key, member number, auth ticket, version and server
 * time. These follow a big-endian message identifier that the sub-message flag can suppress.
 * GetLength sums the per-field sizes so it matches what Save writes, and Load reads the same
 * fields back in the same order.
 */
using System;
using System.IO;
using System.Net;

using XDR;
using ProtoMessage;
public sealed class CG_RE_LOGIN_REQ : IMessage
{

	public const int nMsgID = 97098282;
	public Int64 m_UserDBKey;
	public Int64 m_i64membernumber;
	public string m_strAuthTicket;
	public UInt32 m_iVersion;
	public UInt64 m_ServerOnTime;
	private bool bSubMessageFlag;
	public CG_RE_LOGIN_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() { return nMsgID; }
	public override string GetName() { return "CG_RE_LOGIN_REQ"; }

	public override int GetLength()
	{
        int result = 0;
		if( !bSubMessageFlag )
		{
		result += Translator.Serializer.GetIntLength( nMsgID );
		}

        // The terms in GetLength do not depend on order, but Save and Load do, so a new field must
        // be added to all three methods together.
        result += Translator.Serializer.GetLongLength(m_UserDBKey);
        result += Translator.Serializer.GetLongLength(m_i64membernumber);
        result += Translator.Serializer.GetStringLength(m_strAuthTicket, "utf-8");
        result += Translator.Serializer.GetUIntLength(m_iVersion);
        result += Translator.Serializer.GetULongLength(m_ServerOnTime);
		return result; 
	}

	public override void Save( BinaryWriter stream )
	{
		if( !bSubMessageFlag )
		{
		stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) );
		}

		// Two 64-bit values come first, back to back. Swapping them here or in Load would not
		// fail; it would silently exchange the user key and the member number.
		Translator.Serializer.SaveLong( stream, m_UserDBKey );
		Translator.Serializer.SaveLong( stream, m_i64membernumber );
		Translator.Serializer.SaveString( stream, m_strAuthTicket, "utf-8" );
		Translator.Serializer.SaveUInt( stream, m_iVersion );
		Translator.Serializer.SaveULong( stream, m_ServerOnTime );
	}

	public override void Load( BinaryReader stream )
	{
		if( !bSubMessageFlag )
		{
		Int32 inMsgLen = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		// The identifier must match before any field is read.
		if( inMsgLen != nMsgID )
		{
		throw new XDRException( "CG_RE_LOGIN_REQ.Load() - Invalid message identifier" );
		}
		}

		m_UserDBKey = Translator.Serializer.LoadLong( stream );
		m_i64membernumber = Translator.Serializer.LoadLong( stream );
		m_strAuthTicket = Translator.Serializer.LoadString( stream, "utf-8" );
		m_iVersion = Translator.Serializer.LoadUInt( stream );
		m_ServerOnTime = Translator.Serializer.LoadULong( stream );
	}

	public override void SetSubMessageFlag( bool bFlag ) { this.bSubMessageFlag = bFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
