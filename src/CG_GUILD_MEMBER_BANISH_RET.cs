/*
 * Returns m_eRet and m_BanishDBKey, optionally after the message identifier. All three
 * serialization methods follow the order int then long and share the bSubMessageFlag check, so the
 * length and the bytes match.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_MEMBER_BANISH_RET : IMessage
{
	public const int nMsgID = 126916842;

	public int m_eRet;

	/// <summary>
	/// Read and written after the result code, as a long through the Serializer helpers.
	/// </summary>
	public long m_BanishDBKey;

	private bool bSubMessageFlag;

	public CG_GUILD_MEMBER_BANISH_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_MEMBER_BANISH_RET";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		length += Serializer.GetIntLength(this.m_eRet);
		// Adds the int and long sizes in the same order Save writes them.
		return length + Serializer.GetLongLength(this.m_BanishDBKey);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		// Load reads back in this order; changing it on one side only misaligns both fields.
		Serializer.SaveInt(stream, this.m_eRet);
		Serializer.SaveLong(stream, this.m_BanishDBKey);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// Throws on any other identifier, with the stream already four bytes further on.
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_MEMBER_BANISH_RET.Load() - Invalid message identifier");
			}
		}
		this.m_eRet = Serializer.LoadInt(stream);
		this.m_BanishDBKey = Serializer.LoadLong(stream);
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
