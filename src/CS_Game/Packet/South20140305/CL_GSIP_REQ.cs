/*
 * A request carrying a 64-bit member number and an unsigned version. Save writes the optional
 * identifier header and then the two fields, and Load reads them back in that same order.
 * GetLength adds up the serializer's sizes for the same sequence, so any new field must go into
 * all three methods at the same position.
 */
using XDR;

public sealed class CL_GSIP_REQ : XDR.IMessage
{
	public const int nMsgID = 32091002;
	private bool bSubMessageFlag = false;

	public long m_i64membernumber;
	public uint m_iVersion;

	public CL_GSIP_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CL_GSIP_REQ";
	}

	// Message의 length를 return한다.
	public override int GetLength()
	{		
		int length = 0;

		// With the sub-message flag set, the identifier header is skipped here, in Save and in
		// Load alike, so the sender and the receiver must agree on the flag.
		if (!bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		length += XDR.Translator.Serializer.GetLongLength(m_i64membernumber);
		length += XDR.Translator.Serializer.GetUIntLength(m_iVersion);

		return length;
	}

	// Message를 stream에 쓴다.
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveLong(stream, m_i64membernumber);
		XDR.Translator.Serializer.SaveUInt(stream, m_iVersion);
	}

	// Stream에서 message를 읽어온다.
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				throw new XDRException("CL_GSIP_REQ.Load() - Invalid message identifier");
			}
		}

		m_i64membernumber = XDR.Translator.Serializer.LoadLong(stream);
		m_iVersion = XDR.Translator.Serializer.LoadUInt(stream);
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
