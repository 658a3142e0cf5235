using System.Collections.Generic;
using XDR;
using System;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_WINNER_NTF : IMessage
{
	public const int nMsgID = 109730554;

	private bool bSubMessageFlag;

	public Dictionary<int, sGBGuildInfo> m_mapWinner = new Dictionary<int, sGBGuildInfo>();

	public CG_GUILD_BATTLE_WINNER_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 109730554;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_WINNER_NTF";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(109730554);
		}
		num += 4;
		foreach (KeyValuePair<int, sGBGuildInfo> keyValuePair in this.m_mapWinner)
		{
			num += Serializer.GetIntLength(keyValuePair.Key);
			num += Serializer.GetMessageLength(keyValuePair.Value);
		}
		return num;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(109730554));
		}
		stream.Write(IPAddress.HostToNetworkOrder(this.m_mapWinner.Count));
		foreach (KeyValuePair<int, sGBGuildInfo> keyValuePair in this.m_mapWinner)
		{
			Serializer.SaveInt(stream, keyValuePair.Key);
			Serializer.SaveMessage(stream, keyValuePair.Value);
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 109730554)
			{
				throw new XDRException("CG_GUILD_BATTLE_WINNER_NTF.Load() - Invalid message identifier");
			}
		}
		this.m_mapWinner.Clear();
		int num2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < num2; i++)
		{
			int key = Serializer.LoadInt(stream);
			sGBGuildInfo sGBGuildInfo = new sGBGuildInfo();
			Serializer.LoadMessage(stream, sGBGuildInfo);
			this.m_mapWinner.Add(key, sGBGuildInfo);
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
