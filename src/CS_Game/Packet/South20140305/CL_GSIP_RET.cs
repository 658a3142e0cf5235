/*
 * A reply with an integer result code, a host given as IP or domain text, a port and two version
 * numbers. The fields go out in declaration order after the optional identifier, with the string
 * handled under the "utf-8" encoding name, and Load restores them in that order.
 */
using System;
using XDR;

public sealed class CL_GSIP_RET : XDR.IMessage
{
	public const int nMsgID = 51918538;
	private bool bSubMessageFlag = false;

	public Int32 m_eRet;
	public string m_strIPorDomain;
	public int m_iPort;
	public uint m_iVersion;
	public UInt16 m_iServerVersion;

	public CL_GSIP_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CL_GSIP_RET";
	}

	// Message의 length를 return한다.
	public override int GetLength()
	{		
		int length = 0;

		if (!bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		length += XDR.Translator.Serializer.GetIntLength(m_eRet);
		// The string's contribution depends on its current value, so this length varies from
		// message to message. It must use the same encoding name as Save and Load.
		length += XDR.Translator.Serializer.GetStringLength(m_strIPorDomain, "utf-8");
		length += XDR.Translator.Serializer.GetIntLength(m_iPort);
		length += XDR.Translator.Serializer.GetUIntLength(m_iVersion);
		length += XDR.Translator.Serializer.GetUShortLength(m_iServerVersion);

		return length;
	}

	// Message를 stream에 쓴다.
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

		XDR.Translator.Serializer.SaveInt(stream, m_eRet);
		// The encoding name here, in GetLength and in Load must stay identical, or the computed
		// length and the bytes on the wire could disagree.
		XDR.Translator.Serializer.SaveString(stream, m_strIPorDomain, "utf-8");
		XDR.Translator.Serializer.SaveInt(stream, m_iPort);
		XDR.Translator.Serializer.SaveUInt(stream, m_iVersion);
		XDR.Translator.Serializer.SaveUShort(stream, m_iServerVersion);
	}

	// Stream에서 message를 읽어온다.
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (id != nMsgID)
			{
				throw new XDRException("CL_GSIP_RET.Load() - Invalid message identifier");
			}
		}

		m_eRet = XDR.Translator.Serializer.LoadInt(stream);
		m_strIPorDomain = XDR.Translator.Serializer.LoadString(stream, "utf-8");
		m_iPort = XDR.Translator.Serializer.LoadInt(stream);
		m_iVersion = XDR.Translator.Serializer.LoadUInt(stream);
		// m_iServerVersion is read with the unsigned 16-bit helper, matching SaveUShort. Changing
		// its type means changing all three methods together.
		m_iServerVersion = XDR.Translator.Serializer.LoadUShort(stream);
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
