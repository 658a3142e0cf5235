/// <summary>
/// Pairs an int result, m_eRet, with a nested sLocalInfo that carries the bulk of the payload. Save
/// writes the optional ID, the int and then the nested message, and Load reads them in that order.
/// GetLength adds the nested message's own length, so any growth in sLocalInfo changes this
/// message's size too.
/// </summary>
public sealed class CG_GUILD_BATTLE_LOCAL_DETAIL_RET : XDR.IMessage
{
	public const int nMsgID = 48650650;

	private bool bSubMessageFlag;

	// Member definition.
	public int m_eRet;

	/// <summary>
	/// Load fills this existing instance in place through LoadMessage rather than assigning a new
	/// one.
	/// </summary>
	public sLocalInfo m_sLocalInfo = new sLocalInfo();

	public CG_GUILD_BATTLE_LOCAL_DETAIL_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_LOCAL_DETAIL_RET";
	}

	public override int GetLength()
	{
		int nLen = 0;

		if (!bSubMessageFlag)
		{
			nLen += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		nLen += XDR.Translator.Serializer.GetIntLength(m_eRet);
		nLen += XDR.Translator.Serializer.GetMessageLength(m_sLocalInfo);

		return nLen;
	}

	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveInt(stream, m_eRet);
		XDR.Translator.Serializer.SaveMessage(stream, m_sLocalInfo);
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				throw new XDR.XDRException("CG_GUILD_BATTLE_LOCAL_DETAIL_RET.Load() - Invalid message identifier");
			}
		}

		m_eRet = XDR.Translator.Serializer.LoadInt(stream);
		// This must come after m_eRet, because Save writes the int first and the stream has no
		// field markers.
		XDR.Translator.Serializer.LoadMessage(stream, m_sLocalInfo);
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
