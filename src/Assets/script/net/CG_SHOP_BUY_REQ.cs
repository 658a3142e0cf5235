/// <summary>
/// Encodes message 81876698, whose body is the single int m_Reckey. GetLength, Save and Load agree
/// on an optional big-endian Int32 ID followed by that int. The ID is present only while the
/// sub-message flag is false, as it is after construction.
/// </summary>
public sealed class CG_SHOP_BUY_REQ : XDR.IMessage
{
	public const int nMsgID = 81876698;
	private bool bSubMessageFlag;
	public int m_Reckey;
	public CG_SHOP_BUY_REQ()
	{
		this.bSubMessageFlag = false;
	}
	public override int GetID()
	{
		return nMsgID;
	}
	public override string GetName()
	{
		return "CG_SHOP_BUY_REQ";
	}
	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}
		return length + XDR.Translator.Serializer.GetIntLength(this.m_Reckey);
	}
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		XDR.Translator.Serializer.SaveInt(stream, this.m_Reckey);
	}
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				// This throws before m_Reckey is assigned, so a rejected stream leaves the
				// previous value in place.
				throw new XDR.XDRException("CG_SHOP_BUY_REQ.Load() - Invalid message identifier");
			}
		}
		this.m_Reckey = XDR.Translator.Serializer.LoadInt(stream);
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
