using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_NOTICE_MODIFY_RET : IMessage
{
	public const int nMsgID = 10651242;

	public int m_eRet;

	private bool bSubMessageFlag;

	public CG_GUILD_NOTICE_MODIFY_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 10651242;
	}

	public override string GetName()
	{
		return "CG_GUILD_NOTICE_MODIFY_RET";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(10651242);
		}
		return num + Serializer.GetIntLength(this.m_eRet);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(10651242));
		}
		Serializer.SaveInt(stream, this.m_eRet);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 10651242)
			{
				throw new XDRException("CG_GUILD_NOTICE_MODIFY_RET.Load() - Invalid message identifier");
			}
		}
		this.m_eRet = Serializer.LoadInt(stream);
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
