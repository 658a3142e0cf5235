/*
 * Reads and writes a reply of one int, three single bytes and a list of sMyMate entries. The list
 * is sent as a 4-byte big-endian count, then each entry in order. GetLength, Save and Load follow
 * the same field order, so any change to one of them must be made to all three.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;

using UnityEngine;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_MY_MATE_LIST_RET : XDR.IMessage
{
	public const int nMsgID = 253070250;
	private bool bSubMessageFlag;

	public int m_eRet;	// short无符号
	public byte m_SendHeartCnt;	// byte
	public byte m_SendDiaCnt;	// byte
	public byte m_SendStaminaCnt;	// byte
	public LinkedList<sMyMate> m_listMyMate = new LinkedList<sMyMate>();	// sMyMate

	public CG_MY_MATE_LIST_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_MY_MATE_LIST_RET";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetIntLength(m_eRet);
		nMessageLength += Serializer.GetByteLength(m_SendHeartCnt);
		nMessageLength += Serializer.GetByteLength(m_SendDiaCnt);
		nMessageLength += Serializer.GetByteLength(m_SendStaminaCnt);
		// Counts the list length prefix written by Save. Without the ID header and with three
		// entries of n bytes each, the total is one int length plus three byte lengths plus 4 plus
		// 3n.
		nMessageLength += 4;
		foreach (IMessage msgInList in m_listMyMate)
		{
			nMessageLength += Serializer.GetMessageLength(msgInList);
		}

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveByte(stream, m_SendHeartCnt);
		Serializer.SaveByte(stream, m_SendDiaCnt);
		Serializer.SaveByte(stream, m_SendStaminaCnt);
		// The count comes from LinkedList.Count, so it always matches the number of entries the
		// loop below writes.
		stream.Write(IPAddress.HostToNetworkOrder(m_listMyMate.Count));
		foreach (IMessage msgInList in m_listMyMate)
		{
			Serializer.SaveMessage(stream, msgInList);
		}

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_MY_MATE_LIST_RET.Load() - Invalid message identifier");
			}
		}

		m_eRet = Serializer.LoadInt(stream);
		m_SendHeartCnt = Serializer.LoadByte(stream);
		m_SendDiaCnt = Serializer.LoadByte(stream);
		m_SendStaminaCnt = Serializer.LoadByte(stream);
		// Emptied before reading, so Load replaces rather than extends the list. Each entry is a
		// new sMyMate added at the end, which keeps the wire order.
		m_listMyMate.Clear();
		int nMyMateCount = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < nMyMateCount; i++)
		{
			sMyMate sInMsg = new sMyMate();
			Serializer.LoadMessage(stream, sInMsg);
			m_listMyMate.AddLast(sInMsg);
		}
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
