using XDR;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_SECTOR_LOSE_NTF : IMessage
{
	public const int nMsgID = 193013114;

	private bool bSubMessageFlag;

	public int m_iLocalID;

	public int m_iSectorID;

	public CG_GUILD_BATTLE_SECTOR_LOSE_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 193013114;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_SECTOR_LOSE_NTF";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(193013114);
		}
		num += Serializer.GetIntLength(this.m_iLocalID);
		return num + Serializer.GetIntLength(this.m_iSectorID);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(193013114));
		}
		Serializer.SaveInt(stream, this.m_iLocalID);
		Serializer.SaveInt(stream, this.m_iSectorID);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 193013114)
			{
				throw new XDRException("CG_GUILD_BATTLE_SECTOR_LOSE_NTF.Load() - Invalid message identifier");
			}
		}
		this.m_iLocalID = Serializer.LoadInt(stream);
		this.m_iSectorID = Serializer.LoadInt(stream);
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
