/*
 * Serializes the reply to a nickname request: an optional big-endian identifier, then the result
 * code m_eRet, then the UTF-8 nickname. GetLength, Save and Load walk the fields in that same
 * order. The sub-message flag, which both ends must set alike, removes the identifier from all
 * three.
 */
using System;
using System.IO;
using System.Net;

using XDR;
using ProtoMessage;
public sealed class CG_CREATE_USER_NICK_RET : IMessage
{

	public const int nMsgID = 268324282;
	public Int32 m_eRet;
	public string m_strUserNickname;
	private bool bSubMessageFlag;
	public CG_CREATE_USER_NICK_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() { return nMsgID; }
	public override string GetName() { return "CG_CREATE_USER_NICK_RET"; }

	public override int GetLength()
	{
        int result = 0;
		if( !bSubMessageFlag )
		{
		result += Translator.Serializer.GetIntLength( nMsgID );
		}

        result += Translator.Serializer.GetIntLength(m_eRet);
        result += Translator.Serializer.GetStringLength(m_strUserNickname, "utf-8");
		return result; 
	}

	public override void Save( BinaryWriter stream )
	{
		if( !bSubMessageFlag )
		{
		stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) );
		}

		// The result code must come before the nickname here and in Load; reading them in any
		// other order would misparse the stream.
		Translator.Serializer.SaveInt( stream, m_eRet );
		Translator.Serializer.SaveString( stream, m_strUserNickname, "utf-8" );
	}

	public override void Load( BinaryReader stream )
	{
		if( !bSubMessageFlag )
		{
		Int32 inMsgLen = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		// A mismatched identifier throws before m_eRet or the nickname is touched.
		if( inMsgLen != nMsgID )
		{
		throw new XDRException( "CG_CREATE_USER_NICK_RET.Load() - Invalid message identifier" );
		}
		}

		m_eRet = Translator.Serializer.LoadInt( stream );
		m_strUserNickname = Translator.Serializer.LoadString( stream, "utf-8" );
	}

	public override void SetSubMessageFlag( bool bFlag ) { this.bSubMessageFlag = bFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
