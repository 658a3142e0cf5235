/*
 * Serializes a map from int keys to sGBGuildInfo entries as an IMessage. Save writes the optional
 * id header, then the entry count as a big-endian 4-byte int, then each key followed by its nested
 * message. Load reads the count and rebuilds the dictionary from scratch, and GetLength mirrors
 * the same layout.
 */
using System.Collections.Generic;
using XDR;
using System;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_WINNER_NTF : IMessage
{
	public const int nMsgID = 109730554;

	private bool bSubMessageFlag;

	public Dictionary<int, sGBGuildInfo> m_mapWinner = new Dictionary<int, sGBGuildInfo>();

	public CG_GUILD_BATTLE_WINNER_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_WINNER_NTF";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		// A fixed 4 bytes for the count, which Save writes with stream.Write(int) rather than
		// through Serializer. For two entries the total is the header, plus 4, plus two key
		// lengths, plus two message lengths.
		length += 4;
		foreach (KeyValuePair<int, sGBGuildInfo> keyValuePair in this.m_mapWinner)
		{
			length += Serializer.GetIntLength(keyValuePair.Key);
			length += Serializer.GetMessageLength(keyValuePair.Value);
		}
		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		stream.Write(IPAddress.HostToNetworkOrder(this.m_mapWinner.Count));
		// Entries are written in the dictionary's enumeration order; Load adds them back by key,
		// so their order on the wire does not change the resulting map.
		foreach (KeyValuePair<int, sGBGuildInfo> keyValuePair in this.m_mapWinner)
		{
			Serializer.SaveInt(stream, keyValuePair.Key);
			Serializer.SaveMessage(stream, keyValuePair.Value);
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_BATTLE_WINNER_NTF.Load() - Invalid message identifier");
			}
		}
		// Clearing first makes a reused instance hold only the entries from this stream.
		this.m_mapWinner.Clear();
		int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		// A count of zero or less skips the loop and leaves the map empty.
		for (int i = 0; i < count; i++)
		{
			int key = Serializer.LoadInt(stream);
			// Each entry gets its own instance, so values loaded from the stream never share an
			// object.
			sGBGuildInfo item = new sGBGuildInfo();
			Serializer.LoadMessage(stream, item);
			// Dictionary.Add throws ArgumentException if the same key appears twice in the stream.
			this.m_mapWinner.Add(key, item);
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
