/// <summary>
/// Encodes message 149776826, with the list of shorts m_listSlot as its only body. The layout is an
/// optional big-endian Int32 ID, an Int32 element count, then one serialized short per element in
/// list order. GetLength, Save and Load each walk that layout, and the flag set through
/// SetSubMessageFlag decides whether the ID is present.
/// </summary>
public sealed class CG_EQUIP_ITEM_SELL_REQ : XDR.IMessage
{
	public const int nMsgID = 149776826;
	private bool bSubMessageFlag;
	public System.Collections.Generic.LinkedList<short> m_listSlot = new System.Collections.Generic.LinkedList<short>();
	public CG_EQUIP_ITEM_SELL_REQ()
	{
		this.bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}
	public override string GetName()
	{
		return "CG_EQUIP_ITEM_SELL_REQ";
	}
	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}
		length += 4;
		foreach (short current in this.m_listSlot)
		{
			length += XDR.Translator.Serializer.GetShortLength(current);
		}
		return length;
	}
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		// The count comes from the list itself, so an empty list encodes as just the optional
		// header and a zero count.
		stream.Write(System.Net.IPAddress.HostToNetworkOrder(this.m_listSlot.Count));
		foreach (short current in this.m_listSlot)
		{
			XDR.Translator.Serializer.SaveShort(stream, current);
		}
	}
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDR.XDRException("CG_EQUIP_ITEM_SELL_REQ.Load() - Invalid message identifier");
			}
		}
		this.m_listSlot.Clear();
		// A zero or negative count skips the loop and leaves the list empty. A count larger than
		// the remaining data makes the reader run past the end of the stream.
		int count = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < count; i++)
		{
			short item = XDR.Translator.Serializer.LoadShort(stream);
			this.m_listSlot.AddLast(item);
		}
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
