using XDR;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_START_NTF : IMessage
{
	public const int nMsgID = 37635082;

	private bool bSubMessageFlag;

	public CG_GUILD_BATTLE_START_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 37635082;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_START_NTF";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(37635082);
		}
		return num + 0;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(37635082));
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 37635082)
			{
				throw new XDRException("CG_GUILD_BATTLE_START_NTF.Load() - Invalid message identifier");
			}
		}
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
