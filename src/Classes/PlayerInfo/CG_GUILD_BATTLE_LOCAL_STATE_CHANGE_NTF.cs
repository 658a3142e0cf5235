using XDR;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_LOCAL_STATE_CHANGE_NTF : IMessage
{
	public const int nMsgID = 155876138;

	private bool bSubMessageFlag;

	public int m_iLocalID;

	public bool m_bProgress;

	public sLocalRanker m_s1stRanker = new sLocalRanker();

	public CG_GUILD_BATTLE_LOCAL_STATE_CHANGE_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return 155876138;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_LOCAL_STATE_CHANGE_NTF";
	}

	public override int GetLength()
	{
		int num = 0;
		if (!this.bSubMessageFlag)
		{
			num += Serializer.GetIntLength(155876138);
		}
		num += Serializer.GetIntLength(this.m_iLocalID);
		num += Serializer.GetBooleanLength(this.m_bProgress);
		return num + Serializer.GetMessageLength(this.m_s1stRanker);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(155876138));
		}
		Serializer.SaveInt(stream, this.m_iLocalID);
		Serializer.SaveBoolean(stream, this.m_bProgress);
		Serializer.SaveMessage(stream, this.m_s1stRanker);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int num = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (num != 155876138)
			{
				throw new XDRException("CG_GUILD_BATTLE_LOCAL_STATE_CHANGE_NTF.Load() - Invalid message identifier");
			}
		}
		this.m_iLocalID = Serializer.LoadInt(stream);
		this.m_bProgress = Serializer.LoadBoolean(stream);
		Serializer.LoadMessage(stream, this.m_s1stRanker);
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
