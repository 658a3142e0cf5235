/*
 * Describes one mail entry: two 64-bit keys, a sender nickname string, a 64-bit m_leftdeletetime,
 * two 16-bit type fields and three integers for an attached item. Save writes the optional
 * identifier and then these nine fields in declaration order, and Load reads them back the same
 * way. GetLength adds the serializer's size for each field, so the total follows the nickname's
 * current value.
 */
using System;
using XDR;

public sealed class sMail : XDR.IMessage
{
	public const int nMsgID = 107753962;
	private bool bSubMessageFlag = false;

	public long m_MailKey;
	public long m_SendUserDBKey;
	public string m_SendUserNick;
	public long m_leftdeletetime;
	public Int16 m_MailType;
	public Int16 m_MailSendCause;
	public int m_MailItemType;
	public int m_MailItemID;
	public int m_MailItemCount;

	public sMail()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sMail";
	}

	// Message의 length를 return한다.
	public override int GetLength()
	{		
		int length = 0;

		if (!bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		length += XDR.Translator.Serializer.GetLongLength(m_MailKey);
		length += XDR.Translator.Serializer.GetLongLength(m_SendUserDBKey);
		// The nickname is the only field whose size is not fixed by its type. It is measured with
		// the same "utf-8" encoding name that Save and Load pass, and the three calls must change
		// together.
		length += XDR.Translator.Serializer.GetStringLength(m_SendUserNick, "utf-8");
		length += XDR.Translator.Serializer.GetLongLength(m_leftdeletetime);
		length += XDR.Translator.Serializer.GetShortLength(m_MailType);
		length += XDR.Translator.Serializer.GetShortLength(m_MailSendCause);
		length += XDR.Translator.Serializer.GetIntLength(m_MailItemType);
		length += XDR.Translator.Serializer.GetIntLength(m_MailItemID);
		length += XDR.Translator.Serializer.GetIntLength(m_MailItemCount);

		return length;
	}

	// Message를 stream에 쓴다.
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveLong(stream, m_MailKey);
		XDR.Translator.Serializer.SaveLong(stream, m_SendUserDBKey);
		XDR.Translator.Serializer.SaveString(stream, m_SendUserNick, "utf-8");
		XDR.Translator.Serializer.SaveLong(stream, m_leftdeletetime);
		// The two Int16 fields sit between the longs and the ints. Keeping them in this position
		// is what lets Load pick up m_MailItemType at the right offset.
		XDR.Translator.Serializer.SaveShort(stream, m_MailType);
		XDR.Translator.Serializer.SaveShort(stream, m_MailSendCause);
		XDR.Translator.Serializer.SaveInt(stream, m_MailItemType);
		XDR.Translator.Serializer.SaveInt(stream, m_MailItemID);
		XDR.Translator.Serializer.SaveInt(stream, m_MailItemCount);
	}

	// Stream에서 message를 읽어온다.
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				throw new XDRException("sMail.Load() - Invalid message identifier");
			}
		}

		m_MailKey = XDR.Translator.Serializer.LoadLong(stream);
		m_SendUserDBKey = XDR.Translator.Serializer.LoadLong(stream);
		// The nickname is read before m_leftdeletetime, so any disagreement about its size would
		// shift every later field.
		m_SendUserNick = XDR.Translator.Serializer.LoadString(stream, "utf-8");
		m_leftdeletetime = XDR.Translator.Serializer.LoadLong(stream);
		m_MailType = XDR.Translator.Serializer.LoadShort(stream);
		m_MailSendCause = XDR.Translator.Serializer.LoadShort(stream);
		m_MailItemType = XDR.Translator.Serializer.LoadInt(stream);
		m_MailItemID = XDR.Translator.Serializer.LoadInt(stream);
		m_MailItemCount = XDR.Translator.Serializer.LoadInt(stream);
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
