using XDR;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_SECTOR_1ST_MODIFY_NTF : IMessage
{
	public const int nMsgID = 61011050;

	private bool bSubMessageFlag;

	public int m_iLocalID;

	public int m_iSectorID;

	public sGBGuildInfo m_sGuild = new sGBGuildInfo();

	public CG_GUILD_BATTLE_SECTOR_1ST_MODIFY_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 61011050;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_SECTOR_1ST_MODIFY_NTF";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(61011050);
		}
		num += Serializer.GetIntLength(this.m_iLocalID);
		num += Serializer.GetIntLength(this.m_iSectorID);
		return num + Serializer.GetMessageLength(this.m_sGuild);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(61011050));
		}
		Serializer.SaveInt(stream, this.m_iLocalID);
		Serializer.SaveInt(stream, this.m_iSectorID);
		Serializer.SaveMessage(stream, this.m_sGuild);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 61011050)
			{
				throw new XDRException("CG_GUILD_BATTLE_SECTOR_1ST_MODIFY_NTF.Load() - Invalid message identifier");
			}
		}
		this.m_iLocalID = Serializer.LoadInt(stream);
		this.m_iSectorID = Serializer.LoadInt(stream);
		Serializer.LoadMessage(stream, this.m_sGuild);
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
