/*
 * Encodes a reply with three ints, a bool and a list of sLocalSimple entries. Fields go out in a
 * fixed order: m_eRet, m_eState, m_iRemainSec, m_bApply, then a 4-byte big-endian count followed
 * by each entry. Load reads them back in that same order. Any added field has to be placed
 * identically in GetLength, Save and Load.
 */
using System;
using System.Collections.Generic;

public sealed class CG_GUILD_BATTLE_LOCAL_LIST_RET : XDR.IMessage
{
	public const int nMsgID = 34483178;

	private bool bSubMessageFlag;

	// Member definition.
	public int m_eRet;

	public int m_eState;

	public int m_iRemainSec;

	public bool m_bApply;

	public List<sLocalSimple> m_vecLocal = new List<sLocalSimple>();

	public CG_GUILD_BATTLE_LOCAL_LIST_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_LOCAL_LIST_RET";
	}

	public override int GetLength()
	{
		int nLen = 0;

		if (!bSubMessageFlag)
		{
			nLen += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		nLen += XDR.Translator.Serializer.GetIntLength(m_eRet);
		nLen += XDR.Translator.Serializer.GetIntLength(m_eState);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iRemainSec);
		nLen += XDR.Translator.Serializer.GetBooleanLength(m_bApply);

		// The list count is written through BinaryWriter.Write(int), which takes 4 bytes, so it is
		// counted as a fixed 4 rather than through GetIntLength.
		nLen += 4;

		foreach (XDR.IMessage m in m_vecLocal)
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

		XDR.Translator.Serializer.SaveInt(stream, m_eRet);
		XDR.Translator.Serializer.SaveInt(stream, m_eState);
		XDR.Translator.Serializer.SaveInt(stream, m_iRemainSec);
		XDR.Translator.Serializer.SaveBoolean(stream, m_bApply);

		// Example: with two entries this writes the count 2 in big-endian order, then both entries
		// back to back with no separator.
		stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_vecLocal.Count));
		foreach (XDR.IMessage m in m_vecLocal)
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
				throw new XDR.XDRException("CG_GUILD_BATTLE_LOCAL_LIST_RET.Load() - Invalid message identifier");
			}
		}

		m_eRet = XDR.Translator.Serializer.LoadInt(stream);
		m_eState = XDR.Translator.Serializer.LoadInt(stream);
		m_iRemainSec = XDR.Translator.Serializer.LoadInt(stream);
		m_bApply = XDR.Translator.Serializer.LoadBoolean(stream);

		// Clearing first means a reused instance holds only the entries from this load; a count of
		// zero or less leaves the list empty because the loop never runs.
		m_vecLocal.Clear();
		int arrayCount1 = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < arrayCount1; ++i)
		{
			// Each entry gets a fresh object, since the list keeps the reference.
			sLocalSimple p5 = new sLocalSimple();
			XDR.Translator.Serializer.LoadMessage(stream, p5);
			m_vecLocal.Add(p5);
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
