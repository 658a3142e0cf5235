/*
 * A grade-requirement record holding an integer key, an integer current count and a signed-byte
 * completion value. It can travel alone, prefixed by nMsgID. With the sub-message flag set,
 * GetLength, Save and Load all drop the prefix and handle only the three fields, in the same
 * order.
 */
using XDR;

public sealed class sAccountGradeNeed : XDR.IMessage
{
	public const int nMsgID = 161574250;
	private bool bSubMessageFlag = false;

	public int m_iNeedRecKey;
	public int m_iCurrentCount;
	public sbyte m_iComplete;

	public sAccountGradeNeed()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sAccountGradeNeed";
	}

	// Message의 length를 return한다.
	public override int GetLength()
	{		
		int length = 0;

		if (!bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		length += XDR.Translator.Serializer.GetIntLength(m_iNeedRecKey);
		length += XDR.Translator.Serializer.GetIntLength(m_iCurrentCount);
		// m_iComplete is a signed byte, so it ranges from -128 to 127, and its size is whatever
		// the serializer reports for an sbyte.
		length += XDR.Translator.Serializer.GetSByteLength(m_iComplete);

		return length;
	}

	// Message를 stream에 쓴다.
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveInt(stream, m_iNeedRecKey);
		XDR.Translator.Serializer.SaveInt(stream, m_iCurrentCount);
		XDR.Translator.Serializer.SaveSByte(stream, m_iComplete);
	}

	// Stream에서 message를 읽어온다.
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// Only the identifier is validated. Field values are taken as read, so a key or count
			// out of the expected range is not rejected here.
			if (id != nMsgID)
			{
				throw new XDRException("sAccountGradeNeed.Load() - Invalid message identifier");
			}
		}

		m_iNeedRecKey = XDR.Translator.Serializer.LoadInt(stream);
		m_iCurrentCount = XDR.Translator.Serializer.LoadInt(stream);
		m_iComplete = XDR.Translator.Serializer.LoadSByte(stream);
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
