/*
 * Carries a request made of two lists of short values, one for hero slots and one for quest slots,
 * behind an optional message ID. Each list is encoded as a big-endian four-byte count followed by
 * its items written through Serializer, with the hero list first. GetLength predicts what Save
 * writes by adding four per count plus each item's short length, and Load reads the counts and
 * items back in the same order.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_TRAINING_START_REQ : IMessage
{
	public const int nMsgID = 0xfba4eda;
	
	private	bool	bSubMessageFlag			= false;
	
	public	List<short>	m_vecHeroSlot	= new List<short>();
	public	List<short>	m_vecQuestSlot	= new List<short>();
	
	public CG_TRAINING_START_REQ()
	{
		bSubMessageFlag = false;
	}
	
	public override int GetID()
	{
		return	nMsgID;
	}
	
	public override string GetName()
	{
		return "CG_TRAINING_START_REQ";
	}
	
	public override int GetLength()
	{
		int nSize = 0;
		
		if (!bSubMessageFlag)
		{
			nSize	+= Serializer.GetIntLength(nMsgID);
		}
		
		// For example, two hero slots and no quest slots cost 4 plus two short lengths, then 4
		// more for the count of the empty quest list.
		nSize	+= 4;
		foreach (short item in m_vecHeroSlot)
		{
			nSize	+= Serializer.GetShortLength(item);
		}
		
		nSize	+= 4;
		foreach (short item in m_vecQuestSlot)
		{
			nSize	+= Serializer.GetShortLength(item);
		}
		
		return nSize;
	}
	
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		
		stream.Write(IPAddress.HostToNetworkOrder(m_vecHeroSlot.Count));
		foreach (short item in m_vecHeroSlot)
		{
			Serializer.SaveShort(stream, item);
		}
		
		stream.Write(IPAddress.HostToNetworkOrder(m_vecQuestSlot.Count));
		foreach (short item in m_vecQuestSlot)
		{
			Serializer.SaveShort(stream, item);
		}
	}
	
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int nDummyID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nDummyID != nMsgID)
			{
				throw new XDRException("CG_TRAINING_START_REQ.Load() - Invalid message identifier");
			}
		}
		
		// Each list is cleared before its count is read, so reloading replaces entries instead of
		// appending them; a zero or negative count yields an empty list.
		m_vecHeroSlot.Clear();
		int m_vecHeroSlotCnt = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i=0;i<m_vecHeroSlotCnt;i++)
		{
			short arrayItem	= Serializer.LoadShort(stream);
			m_vecHeroSlot.Add(arrayItem);
		}
		m_vecQuestSlot.Clear();
		int m_vecQuestSlotCnt = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i=0;i<m_vecQuestSlotCnt;i++)
		{
			short arrayItem	= Serializer.LoadShort(stream);
			m_vecQuestSlot.Add(arrayItem);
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
