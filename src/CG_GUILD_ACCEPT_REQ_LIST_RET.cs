/*
 * Returns a result code plus a list of sGuildJoinRequestUser entries. Save writes the optional
 * identifier, m_eRet, a 4-byte count and then each element through Serializer.SaveMessage. Load
 * rebuilds the list in the same order, and GetLength must add up exactly what Save writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_ACCEPT_REQ_LIST_RET : IMessage
{
	public const int nMsgID = 212052266;

	public int m_eRet;

	/// <summary>
	/// Initialised to an empty list, so a message that is never filled still saves with a count of
	/// zero.
	/// </summary>
	public List<sGuildJoinRequestUser> m_vecJoinReqUsers = new List<sGuildJoinRequestUser>();

	private bool bSubMessageFlag;

	public CG_GUILD_ACCEPT_REQ_LIST_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_ACCEPT_REQ_LIST_RET";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		length += Serializer.GetIntLength(this.m_eRet);
		// This is the count prefix, which stream.Write(int) always writes as four bytes. For
		// example, two users give the header, the result code, these 4 bytes and the two element
		// lengths.
		length += 4;
		foreach (IMessage current in this.m_vecJoinReqUsers)
		{
			length += Serializer.GetMessageLength(current);
		}
		return length;
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream, this.m_eRet);
		// The count comes before the elements so that Load knows how many to read.
		stream.Write(IPAddress.HostToNetworkOrder(this.m_vecJoinReqUsers.Count));
		foreach (IMessage current in this.m_vecJoinReqUsers)
		{
			Serializer.SaveMessage(stream, current);
		}
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_ACCEPT_REQ_LIST_RET.Load() - Invalid message identifier");
			}
		}
		this.m_eRet = Serializer.LoadInt(stream);
		// The list is cleared first so that loading into a reused instance replaces the old
		// entries instead of appending to them.
		this.m_vecJoinReqUsers.Clear();
		// If the count is zero or negative the loop does not run and the list stays empty.
		int count = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < count; i++)
		{
			// Each element is a new object loaded in place. LoadMessage must consume exactly the
			// bytes SaveMessage wrote, or every later element is misread.
			sGuildJoinRequestUser item = new sGuildJoinRequestUser();
			Serializer.LoadMessage(stream, item);
			this.m_vecJoinReqUsers.Add(item);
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
