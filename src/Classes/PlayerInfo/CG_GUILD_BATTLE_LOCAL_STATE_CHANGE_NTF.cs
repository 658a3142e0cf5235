/*
 * Encodes and decodes one notification carrying an int, a bool and a nested sLocalRanker as an
 * IMessage. Save writes these items in order: an optional big-endian message id, then m_iLocalID,
 * m_bProgress and the ranker. Load reads them back in the same order, and GetLength sums the same
 * items, so the three methods must change together. The sub-message flag is false after
 * construction and decides, for all three methods, whether the id header is present.
 */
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

	/// <summary>
	/// Created up front because Load hands this same instance to Serializer.LoadMessage and never
	/// assigns a new one.
	/// </summary>
	public sLocalRanker m_s1stRanker = new sLocalRanker();

	public CG_GUILD_BATTLE_LOCAL_STATE_CHANGE_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_LOCAL_STATE_CHANGE_NTF";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		length += Serializer.GetIntLength(this.m_iLocalID);
		length += Serializer.GetBooleanLength(this.m_bProgress);
		return length + Serializer.GetMessageLength(this.m_s1stRanker);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream, this.m_iLocalID);
		Serializer.SaveBoolean(stream, this.m_bProgress);
		Serializer.SaveMessage(stream, this.m_s1stRanker);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			// A stream whose leading id differs is rejected before any field is touched, so after
			// the exception the fields keep their previous values.
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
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
