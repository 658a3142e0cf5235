/*
 * Carries a single Int16 slot value as a network message. Save writes an optional big-endian
 * message ID header and then the slot. Load reads them back in the same order, and GetLength adds
 * up the same pieces. The sub-message flag decides whether the header is present in all three
 * methods.
 */
using System;
using System.IO;
using System.Net;
using XDR;
public sealed class CG_ENCHANT_CHANCE_RESET_REQ : XDR.IMessage
{
	/// <summary>
	/// Written as the header and checked on Load; if the two ends disagree on this value, Load
	/// throws.
	/// </summary>
	public const Int32 nMsgID = 56706794;
	private Boolean bSubMessageFlag = false;
	public Int16  m_Slot;

	public CG_ENCHANT_CHANCE_RESET_REQ()
	{
		bSubMessageFlag = false;
	}

	public override Int32 GetID()
	{
		return nMsgID;
	}

	public override String GetName()
	{
        return "CG_ENCHANT_CHANCE_RESET_REQ";
    }

    public override Int32 GetLength()
    {
		Int32 ret = 0;
		
		if (!bSubMessageFlag)
		{
			ret += Translator.Serializer.GetIntLength(CG_ENCHANT_CHANCE_RESET_REQ.nMsgID);
		}
		{
			ret += Translator.Serializer.GetShortLength(m_Slot);
		}
        return ret;
    }
    public override void Save(System.IO.BinaryWriter stream)
    {
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_ENCHANT_CHANCE_RESET_REQ.nMsgID));
		}
		Translator.Serializer.SaveShort(stream, m_Slot);
    }
    public override void Load(System.IO.BinaryReader stream)
    {
		if (!bSubMessageFlag)
		{
			Int32 msgid = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgid != CG_ENCHANT_CHANCE_RESET_REQ.nMsgID)
			{
				throw new XDRException("CG_ENCHANT_CHANCE_RESET_REQ.Load() - Invalid message identifier");
			}
		}
		m_Slot = Translator.Serializer.LoadShort(stream);
    }

	public override void SetSubMessageFlag(Boolean bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override Boolean GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}
}
