/*
 * Carries a list of sConsumeItemInfo records and no other fields. Save writes the identifier
 * header unless the sub-message flag is set, then the list count as a big-endian 32-bit integer,
 * then each record. Load reverses this, and GetLength counts the header, four bytes for the count
 * and each record's own length.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_USER_CONSUME_ITEM_RET : IMessage
{
	public const int nMsgID = 164254330;
	private bool bSubMessageFlag;

	public LinkedList<sConsumeItemInfo> m_listItem = new LinkedList<sConsumeItemInfo>() ;





	public CG_USER_CONSUME_ITEM_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_USER_CONSUME_ITEM_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;

		if( !bSubMessageFlag )
			nLength += Serializer.GetIntLength(nMsgID);



		nLength += 4;
		foreach( IMessage Item in m_listItem)
		{
			nLength += Serializer.GetMessageLength(Item);
		}



		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{

		if( !bSubMessageFlag )
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));


		// The count is written before the records, so the reader knows up front how many records
		// follow.
		stream.Write(IPAddress.HostToNetworkOrder(m_listItem.Count));
		foreach( IMessage Item in m_listItem)
		{
			Serializer.SaveMessage(stream, Item);
		}

	}

	public override void Load(BinaryReader stream)
	{
		int __i_nLength;
		int __i;

		if( !bSubMessageFlag )
		{
			int __i_nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(__i_nMsgID != nMsgID)
			{
				throw new XDRException("CG_USER_CONSUME_ITEM_RET.Load() - Invalid message identifier");
			}
		}
		m_listItem.Clear();
		__i_nLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		// A count of zero or less skips the loop and leaves the list empty. Otherwise each pass
		// reads one record into a new object and appends it.
		for (__i = 0; __i < __i_nLength; __i++)
		{
			sConsumeItemInfo Item = new sConsumeItemInfo();
			Serializer.LoadMessage(stream, Item);
			m_listItem.AddLast(Item);
		}
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}

}
