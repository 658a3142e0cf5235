/*
 * Carries one int, m_eType, after the optional ID header, and all three methods agree on the
 * order: ID, then type. Nothing here checks m_eType against a range; whatever int is set is passed
 * to SaveInt as is.
 */
using System.IO;
using System.Net;

using UnityEngine;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_MATE_LIST_REQ : XDR.IMessage
{
	public const int nMsgID = 87756826;
	private bool bSubMessageFlag;

	public int m_eType;	//E_MATE_BROWSING_TYPE 보기(일반, 길드, 최근)		E_MATE_BROWSING_TYPE

	public CG_MATE_LIST_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_MATE_LIST_REQ";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetIntLength(m_eType);

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		// Written right after the ID, the same position Load reads it from.
		Serializer.SaveInt(stream, m_eType);

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// An ID that does not match nMsgID throws XDRException before m_eType is read, so the
			// field keeps its earlier value.
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_MATE_LIST_REQ.Load() - Invalid message identifier");
			}
		}

		m_eType = Serializer.LoadInt(stream);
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
