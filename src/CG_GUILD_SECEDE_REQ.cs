using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_SECEDE_REQ : IMessage
{
	public const int nMsgID = 112151098;

	public long m_i64MyGid;

	private bool bSubMessageFlag;

	public CG_GUILD_SECEDE_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 112151098;
	}

	public override string GetName()
	{
		return "CG_GUILD_SECEDE_REQ";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(112151098);
		}
		return num + Serializer.GetLongLength(this.m_i64MyGid);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(112151098));
		}
		Serializer.SaveLong(stream, this.m_i64MyGid);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 112151098)
			{
				throw new XDRException("CG_GUILD_SECEDE_REQ.Load() - Invalid message identifier");
			}
		}
		this.m_i64MyGid = Serializer.LoadLong(stream);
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
