/*
 * Carries two longs, a UTF-8 nickname and three ints as one IMessage. The fields go on the wire in
 * declaration order: m_i64Gid, m_UserDBKey, m_strNickname, m_iLocalID, m_iSectorID, m_iType,
 * preceded by the big-endian id unless the sub-message flag is set. GetLength, Save and Load each
 * list these six items in that order, so a field added to one must be added to the others at the
 * same place. Load throws XDRException if the header does not match.
 */
using XDR;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_NTF_TO_MEMBER : IMessage
{
	public const int nMsgID = 108906362;

	private bool bSubMessageFlag;

	public long m_i64Gid;

	public long m_UserDBKey;

	public string m_strNickname;

	public int m_iLocalID;

	public int m_iSectorID;

	public int m_iType;

	public CG_GUILD_BATTLE_NTF_TO_MEMBER()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_NTF_TO_MEMBER";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		length += Serializer.GetLongLength(this.m_i64Gid);
		length += Serializer.GetLongLength(this.m_UserDBKey);
		// The nickname's contribution depends on its contents and on the encoding named here,
		// which must match SaveString and LoadString.
		length += Serializer.GetStringLength(this.m_strNickname, "utf-8");
		length += Serializer.GetIntLength(this.m_iLocalID);
		length += Serializer.GetIntLength(this.m_iSectorID);
		return length + Serializer.GetIntLength(this.m_iType);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveLong(stream, this.m_i64Gid);
		Serializer.SaveLong(stream, this.m_UserDBKey);
		Serializer.SaveString(stream, this.m_strNickname, "utf-8");
		Serializer.SaveInt(stream, this.m_iLocalID);
		Serializer.SaveInt(stream, this.m_iSectorID);
		Serializer.SaveInt(stream, this.m_iType);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			// The id is validated before any field is overwritten, so a rejected stream leaves the
			// previous values in place.
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_BATTLE_NTF_TO_MEMBER.Load() - Invalid message identifier");
			}
		}
		this.m_i64Gid = Serializer.LoadLong(stream);
		this.m_UserDBKey = Serializer.LoadLong(stream);
		// The string sits between the longs and the ints, so it must be read exactly as it was
		// written for the three ints that follow to line up.
		this.m_strNickname = Serializer.LoadString(stream, "utf-8");
		this.m_iLocalID = Serializer.LoadInt(stream);
		this.m_iSectorID = Serializer.LoadInt(stream);
		this.m_iType = Serializer.LoadInt(stream);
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
