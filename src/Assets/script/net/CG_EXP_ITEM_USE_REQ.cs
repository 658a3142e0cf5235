/// <summary>
/// Serializes message 26873482: two shorts, m_HeroSlot and m_LuckyExpSlot, then a count-prefixed
/// list of nested sConsumeItemUse messages. Save emits the optional big-endian ID, both shorts, the
/// list count as a big-endian Int32, and each element through the serializer. Load reads the same
/// sequence and builds fresh elements, and GetLength sums the matching sizes.
/// </summary>
public sealed class CG_EXP_ITEM_USE_REQ : XDR.IMessage
{
	public const int nMsgID = 26873482;
	private bool bSubMessageFlag;
	public short m_HeroSlot;
	public short m_LuckyExpSlot;
	public System.Collections.Generic.LinkedList<sConsumeItemUse> m_listUseItem = new System.Collections.Generic.LinkedList<sConsumeItemUse>();
	public CG_EXP_ITEM_USE_REQ()
	{
		this.bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}
	public override string GetName()
	{
		return "CG_EXP_ITEM_USE_REQ";
	}
	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}
		length += XDR.Translator.Serializer.GetShortLength(this.m_HeroSlot);
		length += XDR.Translator.Serializer.GetShortLength(this.m_LuckyExpSlot);
		// A literal 4 covers the Int32 count. Each element then adds its own GetMessageLength, so
		// the total grows with both the number and the size of the nested items.
		length += 4;
		foreach (XDR.IMessage current in this.m_listUseItem)
		{
			length += XDR.Translator.Serializer.GetMessageLength(current);
		}
		return length;
	}
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		XDR.Translator.Serializer.SaveShort(stream, this.m_HeroSlot);
		XDR.Translator.Serializer.SaveShort(stream, this.m_LuckyExpSlot);
		// The count is written raw with BinaryWriter rather than through SaveInt, matching the raw
		// ReadInt32 in Load.
		stream.Write(System.Net.IPAddress.HostToNetworkOrder(this.m_listUseItem.Count));
		foreach (XDR.IMessage current in this.m_listUseItem)
		{
			XDR.Translator.Serializer.SaveMessage(stream, current);
		}
	}
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDR.XDRException("CG_EXP_ITEM_USE_REQ.Load() - Invalid message identifier");
			}
		}
		this.m_HeroSlot = XDR.Translator.Serializer.LoadShort(stream);
		this.m_LuckyExpSlot = XDR.Translator.Serializer.LoadShort(stream);
		this.m_listUseItem.Clear();
		int count = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < count; i++)
		{
			// A new sConsumeItemUse is created for each element, so every list entry is a distinct
			// object.
			sConsumeItemUse item = new sConsumeItemUse();
			XDR.Translator.Serializer.LoadMessage(stream, item);
			this.m_listUseItem.AddLast(item);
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
