/*
 * Returns a result code, a list of sGuildMemberInfo and a trailing m_bForShare flag. Save writes
 * the optional identifier, m_eRet, a 4-byte element count, each element through
 * Serializer.SaveMessage and then the boolean. Load reads back in the same order, and GetLength
 * sums the same pieces, including each element's own length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_MEMBER_LIST_RET : IMessage
{
	public const int nMsgID = 192231146;

	public int m_eRet;

	/// <summary>
	/// Starts empty, so an unfilled instance saves a count of zero and no elements.
	/// </summary>
	public List<sGuildMemberInfo> m_vecGuildMembers = new List<sGuildMemberInfo>();

	public bool m_bForShare;

	private bool bSubMessageFlag;

	public CG_GUILD_MEMBER_LIST_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_MEMBER_LIST_RET";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		length += Serializer.GetIntLength(this.m_eRet);
		// This is the 4-byte count prefix written by stream.Write(int). With three members the
		// total is the header, the result, these 4 bytes, three element lengths and the boolean
		// size.
		length += 4;
		foreach (IMessage current in this.m_vecGuildMembers)
		{
			length += Serializer.GetMessageLength(current);
		}
		// The boolean comes after the list, so it must be added last, just as Save writes it last.
		return length + Serializer.GetBooleanLength(this.m_bForShare);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream, this.m_eRet);
		// The count goes out in network byte order, and Load converts it back with
		// NetworkToHostOrder.
		stream.Write(IPAddress.HostToNetworkOrder(this.m_vecGuildMembers.Count));
		foreach (IMessage current in this.m_vecGuildMembers)
		{
			Serializer.SaveMessage(stream, current);
		}
		// Because this follows a variable-length list, any miscounted element shifts where it is
		// read.
		Serializer.SaveBoolean(stream, this.m_bForShare);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_MEMBER_LIST_RET.Load() - Invalid message identifier");
			}
		}
		this.m_eRet = Serializer.LoadInt(stream);
		// Clearing first makes Load replace the contents instead of appending when an instance is
		// reused.
		this.m_vecGuildMembers.Clear();
		// A zero or negative count leaves the list empty.
		int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < count; i++)
		{
			sGuildMemberInfo item = new sGuildMemberInfo();
			Serializer.LoadMessage(stream, item);
			this.m_vecGuildMembers.Add(item);
		}
		// Read only after every element has been consumed, matching the order in Save.
		this.m_bForShare = Serializer.LoadBoolean(stream);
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
