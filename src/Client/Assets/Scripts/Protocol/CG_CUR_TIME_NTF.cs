/*
 * Carries one 64-bit value, m_i64CurSec, between a stream and this object. GetLength, Save and
 * Load all follow the same layout: an optional message ID, then the value.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_CUR_TIME_NTF : XDR.IMessage
{
	public const int nMsgID = 238168634;
	/// <summary>
	/// When true, the ID header is left out of the length, the write and the read alike. One
	/// instance must keep the same flag across GetLength, Save and Load, or the sizes and read
	/// positions drift apart.
	/// </summary>
	private bool bSubMessageFlag;

	public long m_i64CurSec;	// __int64无符号

	public CG_CUR_TIME_NTF()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_CUR_TIME_NTF";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetLongLength(m_i64CurSec);

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveLong(stream, m_i64CurSec);

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_CUR_TIME_NTF.Load() - Invalid message identifier");
			}
		}

		m_i64CurSec = Serializer.LoadLong(stream);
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
