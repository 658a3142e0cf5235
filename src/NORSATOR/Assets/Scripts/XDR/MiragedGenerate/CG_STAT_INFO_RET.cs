/*
 * Carries a stat point total and a variable-length list of sStatInfo records. The body is
 * m_iStatPoint, then the list count as a big-endian 32-bit integer, then each record in list
 * order. Load rebuilds the list from that count, and GetLength adds the count's four bytes plus
 * each record's length.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_STAT_INFO_RET : IMessage
{
	public const int nMsgID = 173069546;
	private bool bSubMessageFlag;

	public int m_iStatPoint;
	public LinkedList<sStatInfo> m_listStat = new LinkedList<sStatInfo>() ;





	public CG_STAT_INFO_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_STAT_INFO_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;

		if( !bSubMessageFlag )
			nLength += Serializer.GetIntLength(nMsgID);



		nLength += Serializer.GetIntLength(m_iStatPoint);
		// These are the four bytes of the count that Save writes as an int; an empty list still
		// costs them.
		nLength += 4;
		foreach( IMessage Item in m_listStat)
		{
			nLength += Serializer.GetMessageLength(Item);
		}



		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{

		if( !bSubMessageFlag )
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));




		Serializer.SaveInt(stream, m_iStatPoint);

		stream.Write(IPAddress.HostToNetworkOrder(m_listStat.Count));
		foreach( IMessage Item in m_listStat)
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
				throw new XDRException("CG_STAT_INFO_RET.Load() - Invalid message identifier");
			}
		}



		m_iStatPoint = Serializer.LoadInt(stream);

		// Clearing first keeps a reused object from appending to the records of an earlier Load.
		m_listStat.Clear();
		__i_nLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		// A count of zero or less leaves the list empty. A count of 3 creates three fresh
		// sStatInfo objects and appends them in stream order.
		for (__i = 0; __i < __i_nLength; __i++)
		{
			sStatInfo Item = new sStatInfo();
			Serializer.LoadMessage(stream, Item);
			m_listStat.AddLast(Item);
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
