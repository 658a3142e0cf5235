/// <summary>
/// Serializes message 122075210, which carries two ints: m_eRet, then m_SellMoney. Save and Load
/// handle them in that fixed order after an optional big-endian ID header, and GetLength sums the
/// same parts. Adding or moving a field means changing all three methods together.
/// </summary>
public sealed class CG_CONSUME_ITEM_SELL_RET : XDR.IMessage
{
	public const int nMsgID = 122075210;
	private bool bSubMessageFlag;
	public int m_eRet;
	public int m_SellMoney;
	public CG_CONSUME_ITEM_SELL_RET()
	{
		this.bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}
	public override string GetName()
	{
		return "CG_CONSUME_ITEM_SELL_RET";
	}
	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}
		length += XDR.Translator.Serializer.GetIntLength(this.m_eRet);
		return length + XDR.Translator.Serializer.GetIntLength(this.m_SellMoney);
	}
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		XDR.Translator.Serializer.SaveInt(stream, this.m_eRet);
		XDR.Translator.Serializer.SaveInt(stream, this.m_SellMoney);
	}
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			// An ID is read only when the flag is clear. Any value other than 122075210 throws
			// XDRException before either field is assigned.
			int msgId = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDR.XDRException("CG_CONSUME_ITEM_SELL_RET.Load() - Invalid message identifier");
			}
		}
		this.m_eRet = XDR.Translator.Serializer.LoadInt(stream);
		this.m_SellMoney = XDR.Translator.Serializer.LoadInt(stream);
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
