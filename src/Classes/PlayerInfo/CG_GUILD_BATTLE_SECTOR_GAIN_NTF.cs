/*
 * Carries two ints, m_iLocalID and m_iSectorID, as an IMessage, laid out after an optional
 * big-endian id header. GetLength, Save and Load share that layout, and the sub-message flag
 * switches the header on or off for all three.
 */
using XDR;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_SECTOR_GAIN_NTF : IMessage
{
	public const int nMsgID = 14349562;

	private bool bSubMessageFlag;

	public int m_iLocalID;

	public int m_iSectorID;

	public CG_GUILD_BATTLE_SECTOR_GAIN_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_SECTOR_GAIN_NTF";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		length += Serializer.GetIntLength(this.m_iLocalID);
		// With the flag off the total is the id's int length plus two int lengths; with it on,
		// just the two ints.
		return length + Serializer.GetIntLength(this.m_iSectorID);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream, this.m_iLocalID);
		Serializer.SaveInt(stream, this.m_iSectorID);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			// Rejects any stream whose first int, converted from network order, is not this
			// class's id.
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_BATTLE_SECTOR_GAIN_NTF.Load() - Invalid message identifier");
			}
		}
		this.m_iLocalID = Serializer.LoadInt(stream);
		this.m_iSectorID = Serializer.LoadInt(stream);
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
