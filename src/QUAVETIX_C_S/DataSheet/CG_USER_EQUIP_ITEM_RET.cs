/*
 * Serializes the reply to an equip request as a count-prefixed list of nested sEquipItemInfo
 * messages, after an optional big-endian identifier. Save writes the count in network byte order,
 * then each item through the serializer. Load rebuilds the list by creating a fresh item for each
 * entry and loading it, and GetLength mirrors this so it matches the bytes Save writes.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;

using XDR;
using ProtoMessage;
public sealed class CG_USER_EQUIP_ITEM_RET : IMessage
{

	public const int nMsgID = 11428234;
	public LinkedList<sEquipItemInfo> m_listItem = new LinkedList<sEquipItemInfo>();
	private bool bSubMessageFlag;
	public CG_USER_EQUIP_ITEM_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID() { return nMsgID; }
	public override string GetName() { return "CG_USER_EQUIP_ITEM_RET"; }

	public override int GetLength()
	{
        int result = 0;
		if( !bSubMessageFlag )
		{
		result += Translator.Serializer.GetIntLength( nMsgID );
		}

		// Four bytes go to the count even when the list is empty, so an empty list with the
		// identifier costs the identifier's size plus 4.
		result += sizeof( Int32 ); // Length of vector
		foreach(sEquipItemInfo item in m_listItem)
		{
        result += Translator.Serializer.GetMessageLength(item);
		}

		return result; 
	}

	public override void Save( BinaryWriter stream )
	{
		if( !bSubMessageFlag )
		{
		stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) );
		}

		stream.Write( IPAddress.HostToNetworkOrder( m_listItem.Count ) );
		foreach(sEquipItemInfo item in m_listItem)
		{
		Translator.Serializer.SaveMessage( stream, item );
		}

	}

	public override void Load( BinaryReader stream )
	{
		if( !bSubMessageFlag )
		{
		Int32 inMsgLen = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		if( inMsgLen != nMsgID )
		{
		throw new XDRException( "CG_USER_EQUIP_ITEM_RET.Load() - Invalid message identifier" );
		}
		}

		// Clearing first and appending with AddLast keeps the loaded order equal to the wire
		// order, with no leftovers from an earlier Load.
		m_listItem.Clear();
		int cListItemLength = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		for( int i = 0; i < cListItemLength; ++i )
		{
		sEquipItemInfo _item = new sEquipItemInfo();
		Translator.Serializer.LoadMessage( stream, _item );
		m_listItem.AddLast( _item );
		}

	}

	public override void SetSubMessageFlag( bool bFlag ) { this.bSubMessageFlag = bFlag; }
	public override bool GetSubMessageFlag() { return bSubMessageFlag; }

}
