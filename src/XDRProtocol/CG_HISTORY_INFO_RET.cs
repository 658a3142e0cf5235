/*
 * Reply message holding a list of history entries. After the optional big-endian message
 * identifier comes a four-byte big-endian count and then each entry through Serializer, and
 * GetLength sums the same parts. Load rebuilds the list from the stream, creating one fresh entry
 * per counted item.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_HISTORY_INFO_RET : IMessage
{
	public const int nMsgID = 2800186;

	private bool bSubMessageFlag;

	public List<sHistory> m_vecHistory = new List<sHistory>();

	public CG_HISTORY_INFO_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return CG_HISTORY_INFO_RET.nMsgID;
	}

	public override string GetName()
	{
		return "CG_HISTORY_INFO_RET";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(CG_HISTORY_INFO_RET.nMsgID);
		}
		// Size of the count prefix; with an empty list and the sub-message flag set, GetLength
		// returns exactly 4.
		length += 4;
		foreach (IMessage current in this.m_vecHistory)
		{
			length += Serializer.GetMessageLength(current);
		}
		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_HISTORY_INFO_RET.nMsgID));
		}
		stream.Write(IPAddress.HostToNetworkOrder(this.m_vecHistory.Count));
		foreach (IMessage current in this.m_vecHistory)
		{
			Serializer.SaveMessage(stream, current);
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != CG_HISTORY_INFO_RET.nMsgID)
			{
				throw new XDRException("CG_HISTORY_INFO_RET.Load() - Invalid message identifier");
			}
		}
		this.m_vecHistory.Clear();
		// The count decides how many entries are read next; with 3, three new sHistory objects are
		// loaded in sequence, and a count of zero or less reads none.
		int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < count; i++)
		{
			sHistory item = new sHistory();
			Serializer.LoadMessage(stream, item);
			this.m_vecHistory.Add(item);
		}
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}
}
