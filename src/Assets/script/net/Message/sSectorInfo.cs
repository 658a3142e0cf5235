/*
 * Encodes one sector: its m_iSectorID, a nested sSectorRanker in m_sMySectorRank, and a counted
 * list of sSectorRanker entries. sLocalInfo holds a list of these, so each sector's rankers sit
 * two levels below the detail reply. Save, Load and GetLength walk the fields in the same order.
 */
using System;
using System.Collections.Generic;

public sealed class sSectorInfo : XDR.IMessage
{
	public const int nMsgID = 76357130;

	private bool bSubMessageFlag;

	// Member definition.
	public int m_iSectorID;

	/// <summary>
	/// Load fills this instance in place.
	/// </summary>
	public sSectorRanker m_sMySectorRank = new sSectorRanker();

	public LinkedList<sSectorRanker> m_listRanker = new LinkedList<sSectorRanker>();

	public sSectorInfo()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sSectorInfo";
	}

	public override int GetLength()
	{
		int nLen = 0;

		if (!bSubMessageFlag)
		{
			nLen += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		nLen += XDR.Translator.Serializer.GetIntLength(m_iSectorID);
		nLen += XDR.Translator.Serializer.GetMessageLength(m_sMySectorRank);

		// The ranker count is written as a raw 4-byte int, so it is added as a constant. Example:
		// three rankers add 4 plus their three lengths.
		nLen += 4;

		foreach (XDR.IMessage m in m_listRanker)
		{
			nLen += XDR.Translator.Serializer.GetMessageLength(m);
		}

		return nLen;
	}

	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveInt(stream, m_iSectorID);
		XDR.Translator.Serializer.SaveMessage(stream, m_sMySectorRank);

		// Written before the entries so Load knows how many rankers follow.
		stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_listRanker.Count));
		foreach (XDR.IMessage m in m_listRanker)
		{
			XDR.Translator.Serializer.SaveMessage(stream, m);
		}
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				throw new XDR.XDRException("sSectorInfo.Load() - Invalid message identifier");
			}
		}

		m_iSectorID = XDR.Translator.Serializer.LoadInt(stream);
		XDR.Translator.Serializer.LoadMessage(stream, m_sMySectorRank);

		// Cleared before reading so rankers left from an earlier load are dropped; AddLast keeps
		// the stream order.
		m_listRanker.Clear();
		int arrayCount1 = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < arrayCount1; ++i)
		{
			sSectorRanker p2 = new sSectorRanker();
			XDR.Translator.Serializer.LoadMessage(stream, p2);
			m_listRanker.AddLast(p2);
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
