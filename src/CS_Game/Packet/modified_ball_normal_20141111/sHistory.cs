/*
 * A progress record for a history slot: a 16-bit slot, an integer record key, an integer count and
 * an unsigned-byte completion value. GetLength, Save and Load each handle the optional identifier
 * first. They then handle the four fields in the same order, using the short, int and byte
 * serializer helpers that match each field's type.
 */
using System;
using XDR;

public sealed class sHistory : XDR.IMessage
{
	public const int nMsgID = 43986906;
	private bool bSubMessageFlag = false;

	public Int16 m_iSlot;
	public int m_iHistoryRecKey;
	public int m_iCurrentCount;
	public byte m_iComplete;

	public sHistory()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sHistory";
	}

	// Message의 length를 return한다.
	public override int GetLength()
	{		
		int length = 0;

		if (!bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		// Each helper is chosen by field type, so changing m_iSlot from Int16 or m_iComplete from
		// byte means changing the matching call in all three methods.
		length += XDR.Translator.Serializer.GetShortLength(m_iSlot);
		length += XDR.Translator.Serializer.GetIntLength(m_iHistoryRecKey);
		length += XDR.Translator.Serializer.GetIntLength(m_iCurrentCount);
		length += XDR.Translator.Serializer.GetByteLength(m_iComplete);

		return length;
	}

	// Message를 stream에 쓴다.
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveShort(stream, m_iSlot);
		XDR.Translator.Serializer.SaveInt(stream, m_iHistoryRecKey);
		XDR.Translator.Serializer.SaveInt(stream, m_iCurrentCount);
		XDR.Translator.Serializer.SaveByte(stream, m_iComplete);
	}

	// Stream에서 message를 읽어온다.
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				throw new XDRException("sHistory.Load() - Invalid message identifier");
			}
		}

		m_iSlot = XDR.Translator.Serializer.LoadShort(stream);
		m_iHistoryRecKey = XDR.Translator.Serializer.LoadInt(stream);
		m_iCurrentCount = XDR.Translator.Serializer.LoadInt(stream);
		// m_iComplete is unsigned here, so its range is 0 to 255.
		m_iComplete = XDR.Translator.Serializer.LoadByte(stream);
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
