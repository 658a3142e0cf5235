/*
 * Carries an int result code followed by a nested sParty, after the optional ID header. The int
 * comes before the party in Save, is counted first in GetLength and is read first in Load, and
 * this order must stay the same in all three.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_PARTY_SET_RET : XDR.IMessage
{
	public const int nMsgID = 141064218;
	private bool bSubMessageFlag;

	public int m_eRet;	// short无符号
	/// <summary>
	/// Filled in place by Load through LoadMessage, so the instance made here is the one callers
	/// read after loading.
	/// </summary>
	public sParty m_sParty = new sParty();	// sParty

	public CG_PARTY_SET_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_PARTY_SET_RET";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetIntLength(m_eRet);
		nMessageLength += Serializer.GetMessageLength(m_sParty);

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveMessage(stream, m_sParty);

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_PARTY_SET_RET.Load() - Invalid message identifier");
			}
		}

		// Read before the party, matching Save.
		m_eRet = Serializer.LoadInt(stream);
		Serializer.LoadMessage(stream, m_sParty);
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
