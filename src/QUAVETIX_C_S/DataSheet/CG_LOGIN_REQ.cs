/*
 * Serializes a login request holding a member number, auth ticket, version, device string and a
 * count-prefixed list of UTF-8 strings. A big-endian message identifier comes first unless the
 * sub-message flag is set. GetLength predicts the byte size Save writes, and Load reads the fields
 * back in the order Save writes them. The list count is written straight to the stream in network
 * byte order instead of going through the serializer.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;

using XDR;
using ProtoMessage;
public sealed class CG_LOGIN_REQ : IMessage
{

	public const int nMsgID = 56952666;
	public Int64 m_i64membernumber;
	public string m_strAuthTicket;
	public UInt32 m_iVersion;
	public string m_strDevice;
	public List<string> m_vecStrAppGuard = new List<string>();
	private bool bSubMessageFlag;
	public CG_LOGIN_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() { return nMsgID; }
	public override string GetName() { return "CG_LOGIN_REQ"; }

	public override int GetLength()
	{
        int result = 0;
		if( !bSubMessageFlag )
		{
		result += Translator.Serializer.GetIntLength( nMsgID );
		}

        result += Translator.Serializer.GetLongLength(m_i64membernumber);
        result += Translator.Serializer.GetStringLength(m_strAuthTicket, "utf-8");
        result += Translator.Serializer.GetUIntLength(m_iVersion);
        result += Translator.Serializer.GetStringLength(m_strDevice, "utf-8");
		// Four bytes go to the count that Save writes, even when the list is empty; three strings,
		// for example, add 4 plus each string's encoded length.
		result += sizeof( Int32 ); // Length of vector
		foreach(string item in m_vecStrAppGuard)
		{
        result += Translator.Serializer.GetStringLength(item, "utf-8");
		}

		return result; 
	}

	public override void Save( BinaryWriter stream )
	{
		if( !bSubMessageFlag )
		{
		stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) );
		}

		Translator.Serializer.SaveLong( stream, m_i64membernumber );
		Translator.Serializer.SaveString( stream, m_strAuthTicket, "utf-8" );
		Translator.Serializer.SaveUInt( stream, m_iVersion );
		Translator.Serializer.SaveString( stream, m_strDevice, "utf-8" );
		// The count is taken from the list at write time, so the list must not change between
		// GetLength and Save.
		stream.Write( IPAddress.HostToNetworkOrder( m_vecStrAppGuard.Count ) );
		foreach(string item in m_vecStrAppGuard)
		{
		Translator.Serializer.SaveString( stream, item, "utf-8" );
		}

	}

	public override void Load( BinaryReader stream )
	{
		if( !bSubMessageFlag )
		{
		Int32 inMsgLen = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		if( inMsgLen != nMsgID )
		{
		throw new XDRException( "CG_LOGIN_REQ.Load() - Invalid message identifier" );
		}
		}

		m_i64membernumber = Translator.Serializer.LoadLong( stream );
		m_strAuthTicket = Translator.Serializer.LoadString( stream, "utf-8" );
		m_iVersion = Translator.Serializer.LoadUInt( stream );
		m_strDevice = Translator.Serializer.LoadString( stream, "utf-8" );
		// Clearing first keeps a reused instance from appending to strings left over from an
		// earlier Load.
		m_vecStrAppGuard.Clear();
		// A count of zero or below leaves the list empty, since the loop body never runs.
		int cVecStrAppGuardLength = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		for( int i = 0; i < cVecStrAppGuardLength; ++i )
		{
		string _item = Translator.Serializer.LoadString( stream, "utf-8" );
		m_vecStrAppGuard.Add( _item );
		}

	}

	public override void SetSubMessageFlag( bool bFlag ) { this.bSubMessageFlag = bFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
