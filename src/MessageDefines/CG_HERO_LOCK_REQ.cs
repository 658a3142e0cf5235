/*
 * Carries a single Int16 hero slot. Save writes an optional big-endian ID header and then the
 * slot, and Load checks the header and reads the slot. GetLength adds up the same two parts,
 * leaving out the header when the sub-message flag is set.
 */
using System;
using System.IO;
using System.Net;
using XDR;
public sealed class CG_HERO_LOCK_REQ : XDR.IMessage
{
	public const Int32 nMsgID = 90016922;
	private Boolean bSubMessageFlag = false;
	public Int16  m_HeroSlot;

	public CG_HERO_LOCK_REQ()
	{
		bSubMessageFlag = false;
	}

	public override Int32 GetID()
	{
		return nMsgID;
	}

	public override String GetName()
	{
        return "CG_HERO_LOCK_REQ";
    }

    public override Int32 GetLength()
    {
		Int32 ret = 0;
		
		if (!bSubMessageFlag)
		{
			ret += Translator.Serializer.GetIntLength(CG_HERO_LOCK_REQ.nMsgID);
		}
		{
			ret += Translator.Serializer.GetShortLength(m_HeroSlot);
		}
        return ret;
    }
    public override void Save(System.IO.BinaryWriter stream)
    {
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_HERO_LOCK_REQ.nMsgID));
		}
		Translator.Serializer.SaveShort(stream, m_HeroSlot);
    }
    public override void Load(System.IO.BinaryReader stream)
    {
		if (!bSubMessageFlag)
		{
			Int32 msgid = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgid != CG_HERO_LOCK_REQ.nMsgID)
			{
				throw new XDRException("CG_HERO_LOCK_REQ.Load() - Invalid message identifier");
			}
		}
		m_HeroSlot = Translator.Serializer.LoadShort(stream);
    }

	/// <summary>
	/// Setting this to true makes GetLength, Save and Load all drop the ID header, so the writer
	/// and the reader must use the same setting.
	/// </summary>
	public override void SetSubMessageFlag(Boolean bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override Boolean GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}
}
