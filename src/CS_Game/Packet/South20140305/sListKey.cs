/*
 * Wraps a variable-length list of 64-bit keys. Save writes the count as a raw network-order int
 * and then each key through the serializer. Load clears the list, reads the count and appends that
 * many keys.
 */
using System;
using System.Collections.Generic;
using XDR;

public sealed class sListKey : XDR.IMessage
{
	public const int nMsgID = 163695994;
	private bool bSubMessageFlag = false;

	public List<long> m_vecDBKey = new List<long>();

	public sListKey()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sListKey";
	}

	// Message의 length를 return한다.
	public override int GetLength()
	{		
		int length = 0;

		if (!bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		// The count prefix is written with BinaryWriter.Write(int), which always emits four bytes,
		// so it is added here as a constant.
		length += 4; //- 벡터들에 대한 길이
		foreach (long field in m_vecDBKey)
		{
			length += XDR.Translator.Serializer.GetLongLength(field);
		}

		return length;
	}

	// Message를 stream에 쓴다.
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_vecDBKey.Count));
		foreach (long field in m_vecDBKey)
		{
			XDR.Translator.Serializer.SaveLong(stream, field);
		}
	}

	// Stream에서 message를 읽어온다.
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				throw new XDRException("sListKey.Load() - Invalid message identifier");
			}
		}

		// Clearing first keeps keys from an earlier Load out of the result. A count of 0 or less
		// leaves the list empty, and a count of 3 reads exactly three longs.
		m_vecDBKey.Clear();
		int nvecDBKeyCount = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < nvecDBKeyCount; ++i)
		{
			long vecDBKey = XDR.Translator.Serializer.LoadLong(stream);
			m_vecDBKey.Add(vecDBKey);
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
