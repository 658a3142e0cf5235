using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_MEMBER_LIST_RET : IMessage
{
	public const int nMsgID = 192231146;

	public int m_eRet;

	public List<sGuildMemberInfo> m_vecGuildMembers = new List<sGuildMemberInfo>();

	public bool m_bForShare;

	private bool bSubMessageFlag;

	public CG_GUILD_MEMBER_LIST_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 192231146;
	}

	public override string GetName()
	{
		return "CG_GUILD_MEMBER_LIST_RET";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(192231146);
		}
		num += Serializer.GetIntLength(this.m_eRet);
		num += 4;
		foreach (IMessage current in this.m_vecGuildMembers)
		{
			num += Serializer.GetMessageLength(current);
		}
		return num + Serializer.GetBooleanLength(this.m_bForShare);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(192231146));
		}
		Serializer.SaveInt(stream, this.m_eRet);
		stream.Write(IPAddress.HostToNetworkOrder(this.m_vecGuildMembers.Count));
		foreach (IMessage current in this.m_vecGuildMembers)
		{
			Serializer.SaveMessage(stream, current);
		}
		Serializer.SaveBoolean(stream, this.m_bForShare);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 192231146)
			{
				throw new XDRException("CG_GUILD_MEMBER_LIST_RET.Load() - Invalid message identifier");
			}
		}
		this.m_eRet = Serializer.LoadInt(stream);
		this.m_vecGuildMembers.Clear();
		int num2 = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < num2; i++)
		{
			sGuildMemberInfo sGuildMemberInfo = new sGuildMemberInfo();
			Serializer.LoadMessage(stream, sGuildMemberInfo);
			this.m_vecGuildMembers.Add(sGuildMemberInfo);
		}
		this.m_bForShare = Serializer.LoadBoolean(stream);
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
