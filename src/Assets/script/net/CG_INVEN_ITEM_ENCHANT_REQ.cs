/// <summary>
/// Message 114721194 has a single short, m_ItemSlot, as its body, preceded by a big-endian Int32 ID
/// unless the sub-message flag is set. GetLength, Save and Load share that layout and check the
/// flag the same way, so the flag must be set before any of them runs.
/// </summary>
public sealed class CG_INVEN_ITEM_ENCHANT_REQ : XDR.IMessage
{
	public const int nMsgID = 114721194;
	private bool bSubMessageFlag;
	public short m_ItemSlot;
	public CG_INVEN_ITEM_ENCHANT_REQ()
	{
		this.bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}
	public override string GetName()
	{
		return "CG_INVEN_ITEM_ENCHANT_REQ";
	}
	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}
		return length + XDR.Translator.Serializer.GetShortLength(this.m_ItemSlot);
	}
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		XDR.Translator.Serializer.SaveShort(stream, this.m_ItemSlot);
	}
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDR.XDRException("CG_INVEN_ITEM_ENCHANT_REQ.Load() - Invalid message identifier");
			}
		}
		// The short is read by position immediately after the optional header, so nothing else may
		// be written between them.
		this.m_ItemSlot = XDR.Translator.Serializer.LoadShort(stream);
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
