/// <summary>
/// Serializes a single int, m_iLocalID, after an optional message ID, with GetLength, Save and Load
/// visiting the same fields in the same order. The sub-message flag decides for all three whether
/// the ID is present, so a stream without the leading ID must be read with the flag set.
/// </summary>
public sealed class CG_GUILD_BATTLE_LOCAL_DETAIL_REQ : XDR.IMessage
{
	public const int nMsgID = 133062298;

	private bool bSubMessageFlag;

	// Member definition.
	public int m_iLocalID;

	public CG_GUILD_BATTLE_LOCAL_DETAIL_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_LOCAL_DETAIL_REQ";
	}

	public override int GetLength()
	{
		int nLen = 0;

		if (!bSubMessageFlag)
		{
			nLen += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		nLen += XDR.Translator.Serializer.GetIntLength(m_iLocalID);

		return nLen;
	}

	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			// HostToNetworkOrder puts the ID in big-endian order, which is what the
			// NetworkToHostOrder call in Load undoes.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveInt(stream, m_iLocalID);
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				throw new XDR.XDRException("CG_GUILD_BATTLE_LOCAL_DETAIL_REQ.Load() - Invalid message identifier");
			}
		}

		m_iLocalID = XDR.Translator.Serializer.LoadInt(stream);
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
