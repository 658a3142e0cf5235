/*
 * Holds a stat type and a level as two integers, written in that order after the optional nMsgID
 * header and read back the same way. The sub-message flag decides whether that header is present
 * in GetLength, Save and Load.
 */
using XDR;

public sealed class sStatInfo : XDR.IMessage
{
	public const int nMsgID = 120210058;
	private bool bSubMessageFlag = false;

	public int m_iStatType;
	public int m_iStatLv;

	public sStatInfo()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sStatInfo";
	}

	// Message의 length를 return한다.
	public override int GetLength()
	{		
		int length = 0;

		if (!bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		length += XDR.Translator.Serializer.GetIntLength(m_iStatType);
		length += XDR.Translator.Serializer.GetIntLength(m_iStatLv);

		return length;
	}

	// Message를 stream에 쓴다.
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveInt(stream, m_iStatType);
		XDR.Translator.Serializer.SaveInt(stream, m_iStatLv);
	}

	// Stream에서 message를 읽어온다.
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A mismatch throws XDRException after four bytes have already been consumed, so the
			// reader is no longer positioned at the start of the message.
			if (id != nMsgID)
			{
				throw new XDRException("sStatInfo.Load() - Invalid message identifier");
			}
		}

		m_iStatType = XDR.Translator.Serializer.LoadInt(stream);
		m_iStatLv = XDR.Translator.Serializer.LoadInt(stream);
	}

	/// <summary>
	/// This must be set the same way on both ends before serializing, because it changes the byte
	/// layout.
	/// </summary>
	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}
}
