/// <summary>
/// Serializes one 64-bit value, m_i64Gid, after the optional message ID. GetLength, Save and Load
/// all test the same sub-message flag, so with the flag set the stream must start directly at the
/// long.
/// </summary>
public sealed class CG_GUILD_SOLDIER_INFO_REQ : XDR.IMessage
{
	public const int nMsgID = 246601818;

	private bool bSubMessageFlag;

	// Member definition.
	public long m_i64Gid;

	public CG_GUILD_SOLDIER_INFO_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_SOLDIER_INFO_REQ";
	}

	public override int GetLength()
	{
		int nLen = 0;

		if (!bSubMessageFlag)
		{
			nLen += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		nLen += XDR.Translator.Serializer.GetLongLength(m_i64Gid);

		return nLen;
	}

	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveLong(stream, m_i64Gid);
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				throw new XDR.XDRException("CG_GUILD_SOLDIER_INFO_REQ.Load() - Invalid message identifier");
			}
		}

		// SaveLong and LoadLong are paired here, so the field's width must stay the same on both
		// ends or every following byte shifts.
		m_i64Gid = XDR.Translator.Serializer.LoadLong(stream);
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
