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
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(CG_MISSION_INFO_NTF.nMsgID);
		}
		num += Serializer.GetSByteLength(this.m_iDateType);
		num += 4;
		using (List<sMission>.Enumerator enumerator = this.m_vecMission.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				IMessage current = enumerator.Current;
				num += Serializer.GetMessageLength(current);
			}
		}
		return num;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_MISSION_INFO_NTF.nMsgID));
		}
		Serializer.SaveSByte(stream, this.m_iDateType);
		stream.Write(IPAddress.HostToNetworkOrder(this.m_vecMission.Count));
		using (List<sMission>.Enumerator enumerator = this.m_vecMission.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				IMessage current = enumerator.Current;
				Serializer.SaveMessage(stream, current);
			}
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != CG_MISSION_INFO_NTF.nMsgID)
			{
				throw new XDRException("CG_MISSION_INFO_NTF.Load() - Invalid message identifier");
			}
		}
		this.m_iDateType = Serializer.LoadSByte(stream);
		this.m_vecMission.Clear();
		int num2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < num2; i++)
		{
			sMission sMission = new sMission();
			Serializer.LoadMessage(stream, sMission);
			this.m_vecMission.Add(sMission);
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
