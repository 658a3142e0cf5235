using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_MEMBER_BANISH_REQ : IMessage
{
	public const int nMsgID = 111962106;

	public long m_i64Gid;

	public long m_BanishDBKey;

	private bool bSubMessageFlag;

	public CG_GUILD_MEMBER_BANISH_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 111962106;
	}

	public override string GetName()
	{
		return "CG_GUILD_MEMBER_BANISH_REQ";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(111962106);
		}
		num += Serializer.GetLongLength(this.m_i64Gid);
		return num + Serializer.GetLongLength(this.m_BanishDBKey);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(111962106));
		}
		Serializer.SaveLong(stream, this.m_i64Gid);
		Serializer.SaveLong(stream, this.m_BanishDBKey);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 111962106)
			{
				throw new XDRException("CG_GUILD_MEMBER_BANISH_REQ.Load() - Invalid message identifier");
			}
		}
		this.m_i64Gid = Serializer.LoadLong(stream);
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
