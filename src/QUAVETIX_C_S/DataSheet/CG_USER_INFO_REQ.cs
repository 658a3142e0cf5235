/*
 * Serializes a user-info request: a user key followed by three UTF-8 strings, m_NationCode,
 * m_LanguageCode and m_Adid. These sit behind a big-endian message identifier that the sub-message
 * flag can suppress. GetLength adds the same field sizes Save writes, and Load reads them back in
 * Save's order.
 */
using System;
using System.IO;
using System.Net;

using XDR;
using ProtoMessage;
public sealed class CG_USER_INFO_REQ : IMessage
{

	public const int nMsgID = 85883594;
	public Int64 m_UserDBKey;
	public string m_NationCode;
	public string m_LanguageCode;
	public string m_Adid;
	private bool bSubMessageFlag;
	public CG_USER_INFO_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() { return nMsgID; }
	public override string GetName() { return "CG_USER_INFO_REQ"; }

	public override int GetLength()
	{
        int result = 0;
		if( !bSubMessageFlag )
		{
		result += Translator.Serializer.GetIntLength( nMsgID );
		}

        result += Translator.Serializer.GetLongLength(m_UserDBKey);
        // All three strings share one type and encoding. Reordering them in only one of Save or
        // Load would not fail, but it would swap their contents.
        result += Translator.Serializer.GetStringLength(m_NationCode, "utf-8");
        result += Translator.Serializer.GetStringLength(m_LanguageCode, "utf-8");
        result += Translator.Serializer.GetStringLength(m_Adid, "utf-8");
		return result; 
	}

	public override void Save( BinaryWriter stream )
	{
		if( !bSubMessageFlag )
		{
		stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) );
		}

		Translator.Serializer.SaveLong( stream, m_UserDBKey );
		Translator.Serializer.SaveString( stream, m_NationCode, "utf-8" );
		Translator.Serializer.SaveString( stream, m_LanguageCode, "utf-8" );
		Translator.Serializer.SaveString( stream, m_Adid, "utf-8" );
	}

	public override void Load( BinaryReader stream )
	{
		if( !bSubMessageFlag )
		{
		// The identifier is checked before the user key is read, so on a mismatch nothing in the
		// message has been assigned.
		Int32 inMsgLen = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		if( inMsgLen != nMsgID )
		{
		throw new XDRException( "CG_USER_INFO_REQ.Load() - Invalid message identifier" );
		}
		}

		m_UserDBKey = Translator.Serializer.LoadLong( stream );
		m_NationCode = Translator.Serializer.LoadString( stream, "utf-8" );
		m_LanguageCode = Translator.Serializer.LoadString( stream, "utf-8" );
		m_Adid = Translator.Serializer.LoadString( stream, "utf-8" );
	}

	public override void SetSubMessageFlag( bool bFlag ) { this.bSubMessageFlag = bFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
