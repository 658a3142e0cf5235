/*
 * Turns a list of short values into bytes and back, for a request and a reply. The reply also
 * carries an int m_eRet ahead of the list. Each class can first write a big-endian message ID,
 * then a 4-byte big-endian element count, then the elements. Load reads the same order back and
 * rejects an ID that doesn't match nMsgID. GetLength must count exactly what Save writes. The
 * sub-message flag must be set before any of the three is called.
 */
using System;
using System.Collections.Generic;
using System.IO; 
using System.Net; 
using XDR;
using XDR.Translator; 

public sealed class CG_HERO_SELL_REQ : IMessage
{
	/// <summary>
	/// 协议ID
	/// </summary>
	public const int nMsgID = 76811370;
	private bool bSubMessageFlag;
	/// <summary>
	/// Sent as a count followed by one short per element, in list order; duplicate values are sent
	/// as they stand.
	/// </summary>
	public List<short> m_vecSellHero = new List<short>();

	public CG_HERO_SELL_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_HERO_SELL_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;
		// When the sub-message flag is set, the ID header is left out here, in Save and in Load
		// alike, so the counted length matches the written bytes.
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		// Counts the 4 bytes BinaryWriter.Write(int) puts out for the element count in Save; with
		// the header off and three entries the total is 4 plus three short lengths.
		nLength += 4;	// 数组大小标识
		foreach(short nVecIndex in m_vecSellHero)
		{
			nLength += Serializer.GetShortLength(nVecIndex);
		}
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		// HostToNetworkOrder makes the count big-endian, which Load undoes with
		// NetworkToHostOrder.
		stream.Write(IPAddress.HostToNetworkOrder(m_vecSellHero.Count));
		foreach(short nVecIndex in m_vecSellHero)
		{
			Serializer.SaveShort(stream,nVecIndex);
		}
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_HERO_SELL_REQ.Load() - Invalid message identifier"); }
		}
		// Clearing first means loading into a reused object replaces the list rather than
		// appending to it.
		m_vecSellHero.Clear();
		int nVecSize;
		nVecSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		// A zero or negative count runs no iterations and leaves the list empty.
		for( int nVecIndex = 0; nVecIndex < nVecSize; nVecIndex++ )
		{
			short Var;
			Var = Serializer.LoadShort(stream);
			m_vecSellHero.Add(Var);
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

public sealed class CG_HERO_SELL_RET : IMessage
{
	/// <summary>
	/// 协议ID
	/// </summary>
	public const int nMsgID = 10703434;
	private bool bSubMessageFlag;
	public int m_eRet;
	public List<short> m_vecSellHero = new List<short>();

	public CG_HERO_SELL_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_HERO_SELL_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetIntLength(m_eRet);
		nLength += 4;	// 数组大小标识
		foreach(short nVecIndex in m_vecSellHero)
		{
			nLength += Serializer.GetShortLength(nVecIndex);
		}
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		// m_eRet sits between the header and the count, so Load must read it before the count.
		Serializer.SaveInt(stream,m_eRet);
		stream.Write(IPAddress.HostToNetworkOrder(m_vecSellHero.Count));
		foreach(short nVecIndex in m_vecSellHero)
		{
			Serializer.SaveShort(stream,nVecIndex);
		}
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_HERO_SELL_RET.Load() - Invalid message identifier"); }
		}
		m_eRet = Serializer.LoadInt(stream);
		m_vecSellHero.Clear();
		int nVecSize;
		nVecSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for( int nVecIndex = 0; nVecIndex < nVecSize; nVecIndex++ )
		{
			short Var;
			Var = Serializer.LoadShort(stream);
			m_vecSellHero.Add(Var);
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
