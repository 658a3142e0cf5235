/*
 * Encodes a compact view of one local: three ints, a nested sLocalRanker in m_sMyGuildRank, and a
 * counted list of sLocalRanker entries in m_vecTopRanker. CG_GUILD_BATTLE_LOCAL_LIST_RET carries a
 * list of these, so the bytes here repeat once per local in that reply.
 */
using System;
using System.Collections.Generic;

public sealed class sLocalSimple : XDR.IMessage
{
	public const int nMsgID = 90809834;

	private bool bSubMessageFlag;

	// Member definition.
	public int m_iLocalID;

	public int m_eLocalState;

	public int m_iLeftSec;

	/// <summary>
	/// Load fills this existing instance rather than making a new one, unlike the entries of
	/// m_vecTopRanker, which are created per item.
	/// </summary>
	public sLocalRanker m_sMyGuildRank = new sLocalRanker();

	public List<sLocalRanker> m_vecTopRanker = new List<sLocalRanker>();

	public sLocalSimple()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sLocalSimple";
	}

	public override int GetLength()
	{
		int nLen = 0;

		if (!bSubMessageFlag)
		{
			nLen += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		nLen += XDR.Translator.Serializer.GetIntLength(m_iLocalID);
		nLen += XDR.Translator.Serializer.GetIntLength(m_eLocalState);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iLeftSec);
		nLen += XDR.Translator.Serializer.GetMessageLength(m_sMyGuildRank);

		// This covers the fixed 4-byte ranker count. Example: two top rankers cost 4 plus the
		// length of each, on top of the fields above.
		nLen += 4;

		foreach (XDR.IMessage m in m_vecTopRanker)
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
		XDR.Translator.Serializer.SaveInt(stream, m_eLocalState);
		XDR.Translator.Serializer.SaveInt(stream, m_iLeftSec);
		XDR.Translator.Serializer.SaveMessage(stream, m_sMyGuildRank);

		// The count must come before the entries because Load needs it to know how many
		// sLocalRanker objects to read.
		stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_vecTopRanker.Count));
		foreach (XDR.IMessage m in m_vecTopRanker)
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
				throw new XDR.XDRException("sLocalSimple.Load() - Invalid message identifier");
			}
		}

		m_iLocalID = XDR.Translator.Serializer.LoadInt(stream);
		m_eLocalState = XDR.Translator.Serializer.LoadInt(stream);
		m_iLeftSec = XDR.Translator.Serializer.LoadInt(stream);
		XDR.Translator.Serializer.LoadMessage(stream, m_sMyGuildRank);

		// Cleared first so a reused instance ends with exactly the entries in this stream; a zero
		// or negative count leaves the list empty.
		m_vecTopRanker.Clear();
		int arrayCount1 = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < arrayCount1; ++i)
		{
			sLocalRanker p2 = new sLocalRanker();
			XDR.Translator.Serializer.LoadMessage(stream, p2);
			m_vecTopRanker.Add(p2);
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
