/*
 * Serializes a test login request holding a member number and an auth ticket. A leading big-endian
 * message identifier is written and checked only while the sub-message flag is clear. Save and
 * Load handle the two fields in the same order, and GetLength adds their sizes to give the byte
 * count Save writes.
 */
using System;
using System.IO;
using System.Net;

using XDR;
using ProtoMessage;
public sealed class CG_LOGIN_TEST_REQ : IMessage
{

	public const int nMsgID = 162915738;
	public Int64 m_i64membernumber;
	public string m_strAuthTicket;
	private bool bSubMessageFlag;
	public CG_LOGIN_TEST_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() { return nMsgID; }
	public override string GetName() { return "CG_LOGIN_TEST_REQ"; }

	public override int GetLength()
	{
        int result = 0;
		if( !bSubMessageFlag )
		{
		result += Translator.Serializer.GetIntLength( nMsgID );
		}

        result += Translator.Serializer.GetLongLength(m_i64membernumber);
        result += Translator.Serializer.GetStringLength(m_strAuthTicket, "utf-8");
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
	}

	public override void Load( BinaryReader stream )
	{
		if( !bSubMessageFlag )
		{
		// The value read here is the message identifier, not a length. A mismatch throws
		// XDRException and leaves both fields unchanged.
		Int32 inMsgLen = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		if( inMsgLen != nMsgID )
		{
		throw new XDRException( "CG_LOGIN_TEST_REQ.Load() - Invalid message identifier" );
		}
		}

		m_i64membernumber = Translator.Serializer.LoadLong( stream );
		m_strAuthTicket = Translator.Serializer.LoadString( stream, "utf-8" );
	}

	public override void SetSubMessageFlag( bool bFlag ) { this.bSubMessageFlag = bFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
