using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_ACCEPT_REQ_LIST_RET : IMessage
{
	public const int nMsgID = 212052266;

	public int m_eRet;

	public List<sGuildJoinRequestUser> m_vecJoinReqUsers = new List<sGuildJoinRequestUser>();

	private bool bSubMessageFlag;

	public CG_GUILD_ACCEPT_REQ_LIST_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 212052266;
	}

	public override string GetName()
	{
		return "CG_GUILD_ACCEPT_REQ_LIST_RET";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(212052266);
		}
		num += Serializer.GetIntLength(this.m_eRet);
		num += 4;
		foreach (IMessage current in this.m_vecJoinReqUsers)
		{
			num += Serializer.GetMessageLength(current);
		}
		return num;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(212052266));
		}
		Serializer.SaveInt(stream, this.m_eRet);
		stream.Write(IPAddress.HostToNetworkOrder(this.m_vecJoinReqUsers.Count));
		foreach (IMessage current in this.m_vecJoinReqUsers)
		{
			Serializer.SaveMessage(stream, current);
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 212052266)
			{
				throw new XDRException("CG_GUILD_ACCEPT_REQ_LIST_RET.Load() - Invalid message identifier");
			}
		}
		this.m_eRet = Serializer.LoadInt(stream);
		this.m_vecJoinReqUsers.Clear();
		int num2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < num2; i++)
		{
			sGuildJoinRequestUser sGuildJoinRequestUser = new sGuildJoinRequestUser();
			Serializer.LoadMessage(stream, sGuildJoinRequestUser);
			this.m_vecJoinReqUsers.Add(sGuildJoinRequestUser);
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
