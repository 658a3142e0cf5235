/*
 * Reads and writes a reply holding two ints and a list of sMateBaseInfo entries. The list goes on
 * the wire as a 4-byte big-endian count, followed by each entry in list order. GetLength, Save and
 * Load walk the same layout, and Load rebuilds the list from scratch.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;

using UnityEngine;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_MATE_LIST_RET : XDR.IMessage
{
	public const int nMsgID = 183562026;
	private bool bSubMessageFlag;

	public int m_eRet;	// int
	public int m_eType;	//E_MATE_BROWSING_TYPE 보기(일반, 길드, 최근)		E_MATE_BROWSING_TYPE
	public LinkedList<sMateBaseInfo> m_listMate = new LinkedList<sMateBaseInfo>();	// sMateBaseInfo

	public CG_MATE_LIST_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_MATE_LIST_RET";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetIntLength(m_eRet);
		nMessageLength += Serializer.GetIntLength(m_eType);
		// The fixed 4 counts the list count that Save writes with stream.Write. For example, with
		// the ID header and two entries of lengths a and b, the total is the ID length plus two
		// int lengths plus 4 plus a plus b. An empty list still costs 4.
		nMessageLength += 4;
		foreach (IMessage msgInList in m_listMate)
		{
			nMessageLength += Serializer.GetMessageLength(msgInList);
		}

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveInt(stream, m_eType);
		stream.Write(IPAddress.HostToNetworkOrder(m_listMate.Count));
		foreach (IMessage msgInList in m_listMate)
		{
			Serializer.SaveMessage(stream, msgInList);
		}

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_MATE_LIST_RET.Load() - Invalid message identifier");
			}
		}

		m_eRet = Serializer.LoadInt(stream);
		m_eType = Serializer.LoadInt(stream);
		// Clearing first keeps a reused instance from appending to entries left by an earlier
		// Load.
		m_listMate.Clear();
		int nMateCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		// A count of zero or below reads no entries.
		for (int i = 0; i < nMateCount; i++)
		{
			sMateBaseInfo sInMsg = new sMateBaseInfo();
			Serializer.LoadMessage(stream, sInMsg);
			m_listMate.AddLast(sInMsg);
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
