/// <summary>
/// Holds one guild's standing as a fixed sequence: a 64-bit m_i64Gid, m_iArea, a guild name encoded
/// as utf-8, then m_iRank, m_iGotTowerCnt and m_iSumPoint. It is nested in sLocalInfo and
/// sLocalSimple, so any change to its layout changes both of those encodings.
/// </summary>
public sealed class sLocalRanker : XDR.IMessage
{
	public const int nMsgID = 220220874;

	private bool bSubMessageFlag;

	// Member definition.
	public long m_i64Gid;

	public int m_iArea;

	public string m_strGuildname;

	public int m_iRank;

	public int m_iGotTowerCnt;

	public int m_iSumPoint;

	public sLocalRanker()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sLocalRanker";
	}

	public override int GetLength()
	{
		int nLen = 0;

		if (!bSubMessageFlag)
		{
			nLen += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		nLen += XDR.Translator.Serializer.GetLongLength(m_i64Gid);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iArea);
		// Unlike the int fields, the name's size depends on the string and the encoding passed, so
		// GetLength measures the actual value instead of adding a constant.
		nLen += XDR.Translator.Serializer.GetStringLength(m_strGuildname, "utf-8");
		nLen += XDR.Translator.Serializer.GetIntLength(m_iRank);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iGotTowerCnt);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iSumPoint);

		return nLen;
	}

	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveLong(stream, m_i64Gid);
		XDR.Translator.Serializer.SaveInt(stream, m_iArea);
		// The encoding name given here must match the one in LoadString and GetStringLength, or
		// the name is sized or decoded differently.
		XDR.Translator.Serializer.SaveString(stream, m_strGuildname, "utf-8");
		XDR.Translator.Serializer.SaveInt(stream, m_iRank);
		XDR.Translator.Serializer.SaveInt(stream, m_iGotTowerCnt);
		XDR.Translator.Serializer.SaveInt(stream, m_iSumPoint);
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				throw new XDR.XDRException("sLocalRanker.Load() - Invalid message identifier");
			}
		}

		// Reads follow Save's order exactly; swapping any two of these lines would misread every
		// field after them.
		m_i64Gid = XDR.Translator.Serializer.LoadLong(stream);
		m_iArea = XDR.Translator.Serializer.LoadInt(stream);
		m_strGuildname = XDR.Translator.Serializer.LoadString(stream, "utf-8");
		m_iRank = XDR.Translator.Serializer.LoadInt(stream);
		m_iGotTowerCnt = XDR.Translator.Serializer.LoadInt(stream);
		m_iSumPoint = XDR.Translator.Serializer.LoadInt(stream);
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
