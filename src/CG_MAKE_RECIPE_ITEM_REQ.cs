/*
 * Carries a request made of a recipe key and a list of short slot values, written to and read from
 * a binary stream. GetLength predicts the byte count that Save produces, and Load reads the same
 * layout back in the same order: the optional message ID, the key, a big-endian four-byte count,
 * then each slot. The sub-message flag drops the leading ID from all three when set, so the writer
 * and the reader must agree on it.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_MAKE_RECIPE_ITEM_REQ : IMessage
{
	public const int nMsgID = 0x277e09a;
	
	private	bool	bSubMessageFlag			= false;
	
	public	int		m_iRecKey				;
	public	List<short>	m_vecSlot	= new List<short>();
	
	public CG_MAKE_RECIPE_ITEM_REQ()
	{
		bSubMessageFlag = false;
	}
	
	public override int GetID()
	{
		return	nMsgID;
	}
	
	public override string GetName()
	{
		return "CG_MAKE_RECIPE_ITEM_REQ";
	}
	
	public override int GetLength()
	{
		int nSize = 0;
		
		if (!bSubMessageFlag)
		{
			nSize	+= Serializer.GetIntLength(nMsgID);
		}
		
		nSize	+= Serializer.GetIntLength(m_iRecKey);
		
		// These four bytes match the raw Int32 count that Save writes before the slots, so an
		// empty list still costs four bytes.
		nSize	+= 4;
		foreach (short item in m_vecSlot)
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
		
		Serializer.SaveInt(stream, m_iRecKey);
		
		stream.Write(IPAddress.HostToNetworkOrder(m_vecSlot.Count));
		foreach (short item in m_vecSlot)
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
				throw new XDRException("CG_MAKE_RECIPE_ITEM_REQ.Load() - Invalid message identifier");
			}
		}
		
		m_iRecKey				= Serializer.LoadInt(stream);
		// Clearing first makes a reused instance end up with exactly the counted slots instead of
		// appending to old ones; a count of zero or below leaves the list empty.
		m_vecSlot.Clear();
		int m_vecSlotCnt = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i=0;i<m_vecSlotCnt;i++)
		{
			short arrayItem	= Serializer.LoadShort(stream);
			m_vecSlot.Add(arrayItem);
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
