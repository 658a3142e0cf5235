/// <summary>
/// Encodes message 130648490: an int m_eRet, a bool m_bSuccess, and the nested sHeroInfo in
/// m_sHero, after an optional big-endian ID header. Save and Load pass each field through the XDR
/// serializer in that order. GetLength adds the size of each, measuring the bool with
/// GetBooleanLength.
/// </summary>
public sealed class CG_HERO_ITEM_ENCHANT_RET : XDR.IMessage
{
	public const int nMsgID = 130648490;
	private bool bSubMessageFlag;
	public int m_eRet;
	public bool m_bSuccess;
	public sHeroInfo m_sHero = new sHeroInfo();
	public CG_HERO_ITEM_ENCHANT_RET()
	{
		this.bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}
	public override string GetName()
	{
		return "CG_HERO_ITEM_ENCHANT_RET";
	}
	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}
		length += XDR.Translator.Serializer.GetIntLength(this.m_eRet);
		length += XDR.Translator.Serializer.GetBooleanLength(this.m_bSuccess);
		return length + XDR.Translator.Serializer.GetMessageLength(this.m_sHero);
	}
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		XDR.Translator.Serializer.SaveInt(stream, this.m_eRet);
		XDR.Translator.Serializer.SaveBoolean(stream, this.m_bSuccess);
		XDR.Translator.Serializer.SaveMessage(stream, this.m_sHero);
	}
	public override void Load(System.IO.BinaryReader stream)
	{
		// With the flag clear, Load requires the 130648490 header and throws XDRException
		// otherwise, before any field changes. With the flag set, it starts directly at m_eRet.
		if (!this.bSubMessageFlag)
		{
			int msgId = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDR.XDRException("CG_HERO_ITEM_ENCHANT_RET.Load() - Invalid message identifier");
			}
		}
		this.m_eRet = XDR.Translator.Serializer.LoadInt(stream);
		this.m_bSuccess = XDR.Translator.Serializer.LoadBoolean(stream);
		XDR.Translator.Serializer.LoadMessage(stream, this.m_sHero);
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}
}
