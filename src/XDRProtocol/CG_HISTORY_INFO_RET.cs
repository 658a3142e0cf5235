using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_HISTORY_INFO_RET : IMessage
{
	public const int nMsgID = 2800186;

	private bool bSubMessageFlag;

	public List<sHistory> m_vecHistory = new List<sHistory>();

	public CG_HISTORY_INFO_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return CG_HISTORY_INFO_RET.nMsgID;
	}

	public override string GetName()
	{
		return "CG_HISTORY_INFO_RET";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(CG_HISTORY_INFO_RET.nMsgID);
		}
		num += 4;
		using (List<sHistory>.Enumerator enumerator = this.m_vecHistory.GetEnumerator())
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
			stream.Write(IPAddress.HostToNetworkOrder(CG_HISTORY_INFO_RET.nMsgID));
		}
		stream.Write(IPAddress.HostToNetworkOrder(this.m_vecHistory.Count));
		using (List<sHistory>.Enumerator enumerator = this.m_vecHistory.GetEnumerator())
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
			if (num != CG_HISTORY_INFO_RET.nMsgID)
			{
				throw new XDRException("CG_HISTORY_INFO_RET.Load() - Invalid message identifier");
			}
		}
		this.m_vecHistory.Clear();
		int num2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < num2; i++)
		{
			sHistory sHistory = new sHistory();
			Serializer.LoadMessage(stream, sHistory);
			this.m_vecHistory.Add(sHistory);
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
