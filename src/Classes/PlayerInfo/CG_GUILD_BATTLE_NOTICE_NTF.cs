/*
 * Carries a long, an int and a UTF-8 string as one IMessage. Save writes the optional id header,
 * then m_i64Gid, m_iLocalID and m_strBattleNotice. Load reads the same sequence, and GetLength
 * counts it. While SetSubMessageFlag(true) is in effect, all three skip the header, so the writer
 * and the reader of a stream must agree on the flag.
 */
using XDR;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_NOTICE_NTF : IMessage
{
	public const int nMsgID = 241992714;

	private bool bSubMessageFlag;

	public long m_i64Gid;

	public int m_iLocalID;

	public string m_strBattleNotice;

	public CG_GUILD_BATTLE_NOTICE_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_NOTICE_NTF";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		length += Serializer.GetLongLength(this.m_i64Gid);
		length += Serializer.GetIntLength(this.m_iLocalID);
		// The encoding name here must match the one given to SaveString and LoadString, or the
		// computed length can disagree with the bytes written.
		return length + Serializer.GetStringLength(this.m_strBattleNotice, "utf-8");
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveLong(stream, this.m_i64Gid);
		Serializer.SaveInt(stream, this.m_iLocalID);
		Serializer.SaveString(stream, this.m_strBattleNotice, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			// NetworkToHostOrder undoes the HostToNetworkOrder used in Save, so the id compares
			// equal regardless of the host's byte order.
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_BATTLE_NOTICE_NTF.Load() - Invalid message identifier");
			}
		}
		this.m_i64Gid = Serializer.LoadLong(stream);
		this.m_iLocalID = Serializer.LoadInt(stream);
		this.m_strBattleNotice = Serializer.LoadString(stream, "utf-8");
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
