/*
 * Serializes a request with no fields, so GetLength, Save and Load deal only with the leading
 * big-endian message identifier, and only while the sub-message flag is clear.
 */
using System;
using System.IO;
using System.Net;

using XDR;
using ProtoMessage;
public sealed class CG_USER_EQUIP_ITEM_REQ : IMessage
{

	public const int nMsgID = 137476698;
	private bool bSubMessageFlag;
	public CG_USER_EQUIP_ITEM_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() { return nMsgID; }
	public override string GetName() { return "CG_USER_EQUIP_ITEM_REQ"; }

	public override int GetLength()
	{
        int result = 0;
		if( !bSubMessageFlag )
		{
		result += Translator.Serializer.GetIntLength( nMsgID );
		}

		return result; 
	}

	/// <summary>
	/// With the flag set nothing is written at all. The receiver must also have the flag set, or
	/// its Load would read four bytes that belong to whatever follows.
	/// </summary>
	public override void Save( BinaryWriter stream )
	{
		if( !bSubMessageFlag )
		{
		stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) );
		}

	}

	public override void Load( BinaryReader stream )
	{
		if( !bSubMessageFlag )
		{
		Int32 inMsgLen = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		if( inMsgLen != nMsgID )
		{
		throw new XDRException( "CG_USER_EQUIP_ITEM_REQ.Load() - Invalid message identifier" );
		}
		}

	}

	public override void SetSubMessageFlag( bool bFlag ) { this.bSubMessageFlag = bFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
