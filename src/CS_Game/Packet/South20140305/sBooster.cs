/*
 * Pairs a signed-byte booster type with an integer m_iBoosterSec and serializes them in that order
 * after the optional nMsgID header. Load overwrites both fields, so one instance can be reused for
 * successive reads.
 */
using XDR;

public sealed class sBooster : XDR.IMessage
{
	public const int nMsgID = 93309594;
	private bool bSubMessageFlag = false;

	public sbyte m_iBoosterType;
	public int m_iBoosterSec;

	public sBooster()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sBooster";
	}

	// Message의 length를 return한다.
	public override int GetLength()
	{		
		int length = 0;

		if (!bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		// The sbyte comes first on the wire. Swapping this order in any one of GetLength, Save or
		// Load would misread every field after it.
		length += XDR.Translator.Serializer.GetSByteLength(m_iBoosterType);
		length += XDR.Translator.Serializer.GetIntLength(m_iBoosterSec);

		return length;
	}

	// Message를 stream에 쓴다.
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveSByte(stream, m_iBoosterType);
		XDR.Translator.Serializer.SaveInt(stream, m_iBoosterSec);
	}

	// Stream에서 message를 읽어온다.
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A failed check throws XDRException before either field is assigned, so the previous
			// values stay in place.
			if (id != nMsgID)
			{
				throw new XDRException("sBooster.Load() - Invalid message identifier");
			}
		}

		m_iBoosterType = XDR.Translator.Serializer.LoadSByte(stream);
		m_iBoosterSec = XDR.Translator.Serializer.LoadInt(stream);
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
