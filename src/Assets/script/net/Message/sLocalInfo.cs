/*
 * Encodes one local's info: four ints, a nested sLocalRanker, then two counted lists, one of
 * sLocalRanker and one of sSectorInfo entries. Each list goes on the wire as a 4-byte big-endian
 * count followed by its entries. GetLength adds 4 per list plus each entry's own length. It
 * travels nested inside CG_GUILD_BATTLE_LOCAL_DETAIL_RET, whose Save and Load reach it through
 * SaveMessage and LoadMessage.
 */
using System;
using System.Collections.Generic;

public sealed class sLocalInfo : XDR.IMessage
{
	public const int nMsgID = 112882170;

	private bool bSubMessageFlag;

	// Member definition.
	public int m_iLocalID;

	public int m_iDeptSector;

	public int m_iArrivalSector;

	public int m_iLeftArrivalSec;

	/// <summary>
	/// This ranker is always written, even when left at its defaults, so it takes space in every
	/// encoding; Load fills this instance in place.
	/// </summary>
	public sLocalRanker m_sMyGuildLocalRank = new sLocalRanker();

	/// <summary>
	/// Load appends with AddLast and Save walks front to back, so entries keep their stream order
	/// across a round trip.
	/// </summary>
	public LinkedList<sLocalRanker> m_listLocalRank = new LinkedList<sLocalRanker>();

	public LinkedList<sSectorInfo> m_listSector = new LinkedList<sSectorInfo>();

	public sLocalInfo()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sLocalInfo";
	}

	public override int GetLength()
	{
		int nLen = 0;

		if (!bSubMessageFlag)
		{
			nLen += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		nLen += XDR.Translator.Serializer.GetIntLength(m_iLocalID);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iDeptSector);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iArrivalSector);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iLeftArrivalSec);
		nLen += XDR.Translator.Serializer.GetMessageLength(m_sMyGuildLocalRank);

		// This is the 4-byte count prefix for m_listLocalRank, written with a raw stream.Write.
		nLen += 4;

		foreach (XDR.IMessage m in m_listLocalRank)
		{
			nLen += XDR.Translator.Serializer.GetMessageLength(m);
		}

		// This is the second count prefix, for m_listSector. Example: one rank entry and no
		// sectors gives 4 plus one entry's length plus 4, after the nested ranker.
		nLen += 4;

		foreach (XDR.IMessage m in m_listSector)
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

		XDR.Translator.Serializer.SaveInt(stream, m_iLocalID);
		XDR.Translator.Serializer.SaveInt(stream, m_iDeptSector);
		XDR.Translator.Serializer.SaveInt(stream, m_iArrivalSector);
		XDR.Translator.Serializer.SaveInt(stream, m_iLeftArrivalSec);
		XDR.Translator.Serializer.SaveMessage(stream, m_sMyGuildLocalRank);

		stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_listLocalRank.Count));
		foreach (XDR.IMessage m in m_listLocalRank)
		{
			XDR.Translator.Serializer.SaveMessage(stream, m);
		}

		// The sector count comes only after every rank entry, so the two lists cannot be swapped
		// in Save without swapping them in Load too.
		stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_listSector.Count));
		foreach (XDR.IMessage m in m_listSector)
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
				throw new XDR.XDRException("sLocalInfo.Load() - Invalid message identifier");
			}
		}

		m_iLocalID = XDR.Translator.Serializer.LoadInt(stream);
		m_iDeptSector = XDR.Translator.Serializer.LoadInt(stream);
		m_iArrivalSector = XDR.Translator.Serializer.LoadInt(stream);
		m_iLeftArrivalSec = XDR.Translator.Serializer.LoadInt(stream);
		XDR.Translator.Serializer.LoadMessage(stream, m_sMyGuildLocalRank);

		// Each list is cleared before its count is read, so loading into a reused instance does
		// not append to old entries.
		m_listLocalRank.Clear();
		int arrayCount1 = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < arrayCount1; ++i)
		{
			sLocalRanker p5 = new sLocalRanker();
			XDR.Translator.Serializer.LoadMessage(stream, p5);
			m_listLocalRank.AddLast(p5);
		}

		m_listSector.Clear();
		// This count is read only after every rank entry is consumed, so a wrong rank count shifts
		// where the sector count is taken from.
		int arrayCount2 = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < arrayCount2; ++i)
		{
			sSectorInfo p7 = new sSectorInfo();
			XDR.Translator.Serializer.LoadMessage(stream, p7);
			m_listSector.AddLast(p7);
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
