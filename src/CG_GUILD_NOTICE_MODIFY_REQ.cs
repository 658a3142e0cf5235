/*
 * Sends m_i64Gid and the text m_strGuildNotice, optionally after the message identifier. Save
 * writes the long and then the string through Serializer with the "utf-8" encoding name, Load
 * reads them back the same way, and GetLength asks Serializer for the string's size under that
 * same encoding.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_NOTICE_MODIFY_REQ : IMessage
{
	public const int nMsgID = 216703882;

	public long m_i64Gid;

	/// <summary>
	/// Has no initial value, so it stays null until a caller sets it or Load fills it.
	/// </summary>
	public string m_strGuildNotice;

	private bool bSubMessageFlag;

	public CG_GUILD_NOTICE_MODIFY_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_NOTICE_MODIFY_REQ";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		length += Serializer.GetLongLength(this.m_i64Gid);
		// The string's byte count depends on the encoding, so this name must match the ones in
		// Save and Load or the computed size will be wrong.
		return length + Serializer.GetStringLength(this.m_strGuildNotice, "utf-8");
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveLong(stream, this.m_i64Gid);
		// Written after the id, with the same encoding name that Load passes to LoadString.
		Serializer.SaveString(stream, this.m_strGuildNotice, "utf-8");
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_NOTICE_MODIFY_REQ.Load() - Invalid message identifier");
			}
		}
		this.m_i64Gid = Serializer.LoadLong(stream);
		// The id is read first, then the string, mirroring the order in Save.
		this.m_strGuildNotice = Serializer.LoadString(stream, "utf-8");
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
