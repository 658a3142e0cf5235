/*
 * Pairs a 64-bit m_HSPSno with an integer rank, serialized long first and then int after the
 * optional identifier header. GetLength, Save and Load follow that same sequence, so a field added
 * to one must be added to all three at the same place.
 */
using XDR;

public sealed class sRankInfo : XDR.IMessage
{
	public const int nMsgID = 242371418;
	private bool bSubMessageFlag = false;

	public long m_HSPSno;
	public int m_Rank;

	public sRankInfo()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sRankInfo";
	}

	// Message의 length를 return한다.
	public override int GetLength()
	{		
		int length = 0;

		if (!bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		// The length is the optional header plus the serializer's sizes for m_HSPSno and m_Rank,
		// counted in the order Save writes them.
		length += XDR.Translator.Serializer.GetLongLength(m_HSPSno);
		length += XDR.Translator.Serializer.GetIntLength(m_Rank);

		return length;
	}

	// Message를 stream에 쓴다.
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveLong(stream, m_HSPSno);
		XDR.Translator.Serializer.SaveInt(stream, m_Rank);
	}

	// Stream에서 message를 읽어온다.
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				// Throwing here stops Load before m_HSPSno or m_Rank is changed.
				throw new XDRException("sRankInfo.Load() - Invalid message identifier");
			}
		}

		m_HSPSno = XDR.Translator.Serializer.LoadLong(stream);
		m_Rank = XDR.Translator.Serializer.LoadInt(stream);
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
