/*
 * Sends m_TargetDBKey and the m_bAccept flag, optionally after the message identifier. Save and
 * Load walk the fields in the same order, and GetLength adds the long and boolean sizes that match
 * those writes.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_JOIN_ACCEPT_REQ : IMessage
{
	public const int nMsgID = 163184074;

	public long m_TargetDBKey;

	/// <summary>
	/// Written after the key through SaveBoolean and read back with LoadBoolean, so both sides must
	/// use the same boolean encoding.
	/// </summary>
	public bool m_bAccept;

	private bool bSubMessageFlag;

	public CG_GUILD_JOIN_ACCEPT_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_JOIN_ACCEPT_REQ";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		length += Serializer.GetLongLength(this.m_TargetDBKey);
		// The sum has to match Save exactly, and a change to one without the other breaks callers
		// that size buffers from it.
		return length + Serializer.GetBooleanLength(this.m_bAccept);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveLong(stream, this.m_TargetDBKey);
		// The order is key first, flag second, and Load reads in that order.
		Serializer.SaveBoolean(stream, this.m_bAccept);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A wrong identifier throws before either field is assigned, so the old values stay in
			// place.
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_JOIN_ACCEPT_REQ.Load() - Invalid message identifier");
			}
		}
		this.m_TargetDBKey = Serializer.LoadLong(stream);
		this.m_bAccept = Serializer.LoadBoolean(stream);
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
