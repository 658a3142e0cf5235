using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_ACCEPT_REQ_LIST_REQ : IMessage
{
	public const int nMsgID = 146396250;

	public long m_i64Gid;

	private bool bSubMessageFlag;

	public CG_GUILD_ACCEPT_REQ_LIST_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 146396250;
	}

	public override string GetName()
	{
		return "CG_GUILD_ACCEPT_REQ_LIST_REQ";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(146396250);
		}
		return num + Serializer.GetLongLength(this.m_i64Gid);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(146396250));
		}
		Serializer.SaveLong(stream, this.m_i64Gid);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 146396250)
			{
				throw new XDRException("CG_GUILD_ACCEPT_REQ_LIST_REQ.Load() - Invalid message identifier");
			}
		}
		this.m_i64Gid = Serializer.LoadLong(stream);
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
