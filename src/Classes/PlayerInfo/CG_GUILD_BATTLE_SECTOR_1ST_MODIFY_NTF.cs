/*
 * Encodes two ints and a nested sGBGuildInfo as an IMessage. Save writes the optional id header,
 * then m_iLocalID and m_iSectorID, then m_sGuild through Serializer.SaveMessage. Load reads the
 * same order and fills the existing m_sGuild instance. GetLength adds the nested message's size
 * from Serializer.GetMessageLength to the sizes of the header and the two ints.
 */
using XDR;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_SECTOR_1ST_MODIFY_NTF : IMessage
{
	public const int nMsgID = 61011050;

	private bool bSubMessageFlag;

	public int m_iLocalID;

	public int m_iSectorID;

	/// <summary>
	/// Created at construction because Load passes this instance to Serializer.LoadMessage instead
	/// of assigning a new one.
	/// </summary>
	public sGBGuildInfo m_sGuild = new sGBGuildInfo();

	public CG_GUILD_BATTLE_SECTOR_1ST_MODIFY_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_SECTOR_1ST_MODIFY_NTF";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		length += Serializer.GetIntLength(this.m_iLocalID);
		length += Serializer.GetIntLength(this.m_iSectorID);
		return length + Serializer.GetMessageLength(this.m_sGuild);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream, this.m_iLocalID);
		Serializer.SaveInt(stream, this.m_iSectorID);
		Serializer.SaveMessage(stream, this.m_sGuild);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			// The id header is read and checked only while the flag is off; a mismatch throws
			// XDRException before any field is read.
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_BATTLE_SECTOR_1ST_MODIFY_NTF.Load() - Invalid message identifier");
			}
		}
		this.m_iLocalID = Serializer.LoadInt(stream);
		this.m_iSectorID = Serializer.LoadInt(stream);
		Serializer.LoadMessage(stream, this.m_sGuild);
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
