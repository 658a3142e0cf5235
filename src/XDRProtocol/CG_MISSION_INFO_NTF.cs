/*
 * Notification carrying a signed-byte date type and a list of mission entries. Encoding runs
 * optional big-endian identifier, the date-type byte, a four-byte big-endian count, then each
 * mission through Serializer; GetLength adds the same parts in the same order. Load discards the
 * current list and refills it from the stream.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_MISSION_INFO_NTF : IMessage
{
	public const int nMsgID = 168970122;

	private bool bSubMessageFlag;

	public sbyte m_iDateType;

	public List<sMission> m_vecMission = new List<sMission>();

	public CG_MISSION_INFO_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return CG_MISSION_INFO_NTF.nMsgID;
	}

	public override string GetName()
	{
		return "CG_MISSION_INFO_NTF";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(CG_MISSION_INFO_NTF.nMsgID);
		}
		length += Serializer.GetSByteLength(this.m_iDateType);
		// Count prefix size, matching the single Write(int) in Save; for two missions the total
		// after the date byte is 4 plus both missions' message lengths.
		length += 4;
		foreach (IMessage current in this.m_vecMission)
		{
			length += Serializer.GetMessageLength(current);
		}
		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_MISSION_INFO_NTF.nMsgID));
		}
		Serializer.SaveSByte(stream, this.m_iDateType);
		stream.Write(IPAddress.HostToNetworkOrder(this.m_vecMission.Count));
		foreach (IMessage current in this.m_vecMission)
		{
			Serializer.SaveMessage(stream, current);
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != CG_MISSION_INFO_NTF.nMsgID)
			{
				throw new XDRException("CG_MISSION_INFO_NTF.Load() - Invalid message identifier");
			}
		}
		this.m_iDateType = Serializer.LoadSByte(stream);
		this.m_vecMission.Clear();
		// Converted from network order to mirror the HostToNetworkOrder call in Save; without it
		// the count would come out byte-swapped on little-endian hosts.
		int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < count; i++)
		{
			sMission item = new sMission();
			Serializer.LoadMessage(stream, item);
			this.m_vecMission.Add(item);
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
