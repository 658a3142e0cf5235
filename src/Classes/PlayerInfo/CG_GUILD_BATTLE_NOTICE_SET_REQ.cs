using XDR;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_NOTICE_SET_REQ : IMessage
{
	public const int nMsgID = 231883210;

	private bool bSubMessageFlag;

	public int m_iLocalID;

	public string m_strBattleNotice;

	public CG_GUILD_BATTLE_NOTICE_SET_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 231883210;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_NOTICE_SET_REQ";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(231883210);
		}
		num += Serializer.GetIntLength(this.m_iLocalID);
		return num + Serializer.GetStringLength(this.m_strBattleNotice, "utf-8");
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(231883210));
		}
		Serializer.SaveInt(stream, this.m_iLocalID);
		Serializer.SaveString(stream, this.m_strBattleNotice, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 231883210)
			{
				throw new XDRException("CG_GUILD_BATTLE_NOTICE_SET_REQ.Load() - Invalid message identifier");
			}
		}
		this.m_iLocalID = Serializer.LoadInt(stream);
		this.m_strBattleNotice = Serializer.LoadString(stream, "utf-8");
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
