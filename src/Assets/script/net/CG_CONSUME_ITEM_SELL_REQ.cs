/// <summary>
/// Encodes and decodes message 188982010, whose only body is the nested sConsumeItemUse held in
/// m_SellItem. GetLength, Save and Load share one layout: an optional big-endian Int32 ID header,
/// then the nested message through the XDR serializer. The sub-message flag is false after
/// construction and decides whether the header is present, so all three methods must see the same
/// flag value.
/// </summary>
public sealed class CG_CONSUME_ITEM_SELL_REQ : XDR.IMessage
{
	public const int nMsgID = 188982010;
	private bool bSubMessageFlag;
	public sConsumeItemUse m_SellItem = new sConsumeItemUse();
	public CG_CONSUME_ITEM_SELL_REQ()
	{
		this.bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}
	public override string GetName()
	{
		return "CG_CONSUME_ITEM_SELL_REQ";
	}
	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}
		return length + XDR.Translator.Serializer.GetMessageLength(this.m_SellItem);
	}
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		XDR.Translator.Serializer.SaveMessage(stream, this.m_SellItem);
	}
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			// The header is checked before m_SellItem is touched, so a mismatch throws
			// XDRException and leaves the item unchanged.
			int msgId = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDR.XDRException("CG_CONSUME_ITEM_SELL_REQ.Load() - Invalid message identifier");
			}
		}
		XDR.Translator.Serializer.LoadMessage(stream, this.m_SellItem);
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
