/*
 * Three integer fields are serialized back to back after the optional identifier header:
 * m_iDailyAPointRewardDay, m_iNextBarGachaSec and m_iNextExchangeQuestSec. GetLength, Save and
 * Load walk the same list in the same order, so the body is three serializer ints whether the
 * message is sent alone or as a sub-message.
 */
using XDR;

public sealed class sGuildUserInfo : XDR.IMessage
{
	public const int nMsgID = 111138442;
	private bool bSubMessageFlag = false;

	public int m_iDailyAPointRewardDay;
	public int m_iNextBarGachaSec;
	public int m_iNextExchangeQuestSec;

	public sGuildUserInfo()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sGuildUserInfo";
	}

	// Message의 length를 return한다.
	public override int GetLength()
	{		
		int length = 0;

		// Example: sent alone, the length is the identifier's int length plus three int lengths.
		// As a sub-message, only the three int lengths remain.
		if (!bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		length += XDR.Translator.Serializer.GetIntLength(m_iDailyAPointRewardDay);
		length += XDR.Translator.Serializer.GetIntLength(m_iNextBarGachaSec);
		length += XDR.Translator.Serializer.GetIntLength(m_iNextExchangeQuestSec);

		return length;
	}

	// Message를 stream에 쓴다.
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveInt(stream, m_iDailyAPointRewardDay);
		XDR.Translator.Serializer.SaveInt(stream, m_iNextBarGachaSec);
		XDR.Translator.Serializer.SaveInt(stream, m_iNextExchangeQuestSec);
	}

	// Stream에서 message를 읽어온다.
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				throw new XDRException("sGuildUserInfo.Load() - Invalid message identifier");
			}
		}

		// Reads must follow Save's write order exactly, since the stream carries no field tags to
		// tell the three integers apart.
		m_iDailyAPointRewardDay = XDR.Translator.Serializer.LoadInt(stream);
		m_iNextBarGachaSec = XDR.Translator.Serializer.LoadInt(stream);
		m_iNextExchangeQuestSec = XDR.Translator.Serializer.LoadInt(stream);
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
