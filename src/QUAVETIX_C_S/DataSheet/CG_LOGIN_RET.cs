/*
 * Serializes the login reply after an optional big-endian message identifier. The fields are a
 * result code, a user key, a flag for whether a nickname must be created, a server time value and
 * the current seconds value. GetLength, Save and Load all follow that field order, and the
 * sub-message flag removes the identifier from all three at once.
 */
using System;
using System.IO;
using System.Net;

using XDR;
using ProtoMessage;
public sealed class CG_LOGIN_RET : IMessage
{

	public const int nMsgID = 140845914;
	public Int32 m_eRet;
	public Int64 m_UserDBKey;
	public bool m_bNeedCreateNick;
	public UInt64 m_ServerOnTime;
	public Int64 m_i64CurSec;
	private bool bSubMessageFlag;
	public CG_LOGIN_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() { return nMsgID; }
	public override string GetName() { return "CG_LOGIN_RET"; }

	public override int GetLength()
	{
        int result = 0;
		if( !bSubMessageFlag )
		{
		result += Translator.Serializer.GetIntLength( nMsgID );
		}

        result += Translator.Serializer.GetIntLength(m_eRet);
        result += Translator.Serializer.GetLongLength(m_UserDBKey);
        // Each field's size comes from the serializer helper for its own type. Changing a field's
        // type therefore means changing its Get, Save and Load calls together.
        result += Translator.Serializer.GetBooleanLength(m_bNeedCreateNick);
        result += Translator.Serializer.GetULongLength(m_ServerOnTime);
        result += Translator.Serializer.GetLongLength(m_i64CurSec);
		return result; 
	}

	public override void Save( BinaryWriter stream )
	{
		if( !bSubMessageFlag )
		{
		stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) );
		}

		Translator.Serializer.SaveInt( stream, m_eRet );
		Translator.Serializer.SaveLong( stream, m_UserDBKey );
		// The boolean sits between two 64-bit values, so its position must match Load exactly or
		// every later field shifts.
		Translator.Serializer.SaveBoolean( stream, m_bNeedCreateNick );
		Translator.Serializer.SaveULong( stream, m_ServerOnTime );
		Translator.Serializer.SaveLong( stream, m_i64CurSec );
	}

	public override void Load( BinaryReader stream )
	{
		if( !bSubMessageFlag )
		{
		Int32 inMsgLen = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		if( inMsgLen != nMsgID )
		{
		throw new XDRException( "CG_LOGIN_RET.Load() - Invalid message identifier" );
		}
		}

		m_eRet = Translator.Serializer.LoadInt( stream );
		m_UserDBKey = Translator.Serializer.LoadLong( stream );
		m_bNeedCreateNick = Translator.Serializer.LoadBoolean( stream );
		m_ServerOnTime = Translator.Serializer.LoadULong( stream );
		m_i64CurSec = Translator.Serializer.LoadLong( stream );
	}

	public override void SetSubMessageFlag( bool bFlag ) { this.bSubMessageFlag = bFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
