using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_ACCEPT_REQCNT_NTF : IMessage
{
	public const int nMsgID = 25111690;

	public long m_i64Gid;

	public int m_iAcceptWaitCnt;

	private bool bSubMessageFlag;

	public CG_GUILD_ACCEPT_REQCNT_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 25111690;
	}

	public override string GetName()
	{
		return "CG_GUILD_ACCEPT_REQCNT_NTF";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(25111690);
		}
		num += Serializer.GetLongLength(this.m_i64Gid);
		return num + Serializer.GetIntLength(this.m_iAcceptWaitCnt);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(25111690));
		}
		Serializer.SaveLong(stream, this.m_i64Gid);
		Serializer.SaveInt(stream, this.m_iAcceptWaitCnt);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 25111690)
			{
				throw new XDRException("CG_GUILD_ACCEPT_REQCNT_NTF.Load() - Invalid message identifier");
			}
		}
		this.m_i64Gid = Serializer.LoadLong(stream);
		this.m_iAcceptWaitCnt = Serializer.LoadInt(stream);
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
