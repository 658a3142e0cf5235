/*
 * Serializes a request that carries one nickname string. GetLength, Save and Load all use the same
 * order: an optional big-endian message identifier, then the UTF-8 nickname. The sub-message flag
 * decides whether the identifier is present, so sender and receiver must set it the same way.
 */
using System;
using System.IO;
using System.Net;

using XDR;
using ProtoMessage;
public sealed class CG_CREATE_USER_NICK_REQ : IMessage
{

	public const int nMsgID = 25984650;
	public string m_strUserNickname;
	private bool bSubMessageFlag;
	public CG_CREATE_USER_NICK_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() { return nMsgID; }
	public override string GetName() { return "CG_CREATE_USER_NICK_REQ"; }

	/// <summary>
	/// Counts the identifier only when Save would write it, so the total matches the bytes Save
	/// produces.
	/// </summary>
	public override int GetLength()
	{
        int result = 0;
		if( !bSubMessageFlag )
		{
		result += Translator.Serializer.GetIntLength( nMsgID );
		}

        result += Translator.Serializer.GetStringLength(m_strUserNickname, "utf-8");
		return result; 
	}

	public override void Save( BinaryWriter stream )
	{
		if( !bSubMessageFlag )
		{
		stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) );
		}

		Translator.Serializer.SaveString( stream, m_strUserNickname, "utf-8" );
	}

	public override void Load( BinaryReader stream )
	{
		if( !bSubMessageFlag )
		{
		Int32 inMsgLen = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		// On a mismatch the four identifier bytes have already been consumed and the nickname is
		// left unchanged.
		if( inMsgLen != nMsgID )
		{
		throw new XDRException( "CG_CREATE_USER_NICK_REQ.Load() - Invalid message identifier" );
		}
		}

		m_strUserNickname = Translator.Serializer.LoadString( stream, "utf-8" );
	}

	public override void SetSubMessageFlag( bool bFlag ) { this.bSubMessageFlag = bFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
