using XDR;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_NOTICE_REQ : IMessage
{
	public const int nMsgID = 121958938;

	private bool bSubMessageFlag;

	public int m_iLocalID;

	public CG_GUILD_BATTLE_NOTICE_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 121958938;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_NOTICE_REQ";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(121958938);
		}
		return num + Serializer.GetIntLength(this.m_iLocalID);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(121958938));
		}
		Serializer.SaveInt(stream, this.m_iLocalID);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 121958938)
			{
				throw new XDRException("CG_GUILD_BATTLE_NOTICE_REQ.Load() - Invalid message identifier");
			}
		}
		this.m_iLocalID = Serializer.LoadInt(stream);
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
