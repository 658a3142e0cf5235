/*
 * Holds one int result, m_eRet, as an IMessage. Save writes the optional big-endian id header and
 * then the int. Load validates the header and reads the int back, and GetLength reports the size
 * of both.
 */
using XDR;
using System.IO;
using System.Net;
using XDR.Translator;

public sealed class CG_GUILD_BATTLE_NOTICE_SET_RET : IMessage
{
	public const int nMsgID = 2811322;

	private bool bSubMessageFlag;

	public int m_eRet;

	public CG_GUILD_BATTLE_NOTICE_SET_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_NOTICE_SET_RET";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		// With the flag off the total is the id's length plus the int's length; with it on, only
		// the int's length.
		return length + Serializer.GetIntLength(this.m_eRet);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream, this.m_eRet);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			// A mismatched id raises XDRException and leaves m_eRet unchanged.
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_BATTLE_NOTICE_SET_RET.Load() - Invalid message identifier");
			}
		}
		this.m_eRet = Serializer.LoadInt(stream);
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
