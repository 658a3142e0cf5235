using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_MEMBER_BANISH_RET : IMessage
{
	public const int nMsgID = 126916842;

	public int m_eRet;

	public long m_BanishDBKey;

	private bool bSubMessageFlag;

	public CG_GUILD_MEMBER_BANISH_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 126916842;
	}

	public override string GetName()
	{
		return "CG_GUILD_MEMBER_BANISH_RET";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(126916842);
		}
		num += Serializer.GetIntLength(this.m_eRet);
		return num + Serializer.GetLongLength(this.m_BanishDBKey);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(126916842));
		}
		Serializer.SaveInt(stream, this.m_eRet);
		Serializer.SaveLong(stream, this.m_BanishDBKey);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 126916842)
			{
				throw new XDRException("CG_GUILD_MEMBER_BANISH_RET.Load() - Invalid message identifier");
			}
		}
		this.m_eRet = Serializer.LoadInt(stream);
		this.m_BanishDBKey = Serializer.LoadLong(stream);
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
