/*
 * Carries a hero slot and a linked list of sConsumeItemUse messages. The list is framed as a
 * big-endian Int32 count followed by each item written as a nested message. GetLength counts four
 * bytes for the count plus each item's reported length. Load clears the list, reads the count and
 * appends newly built items with AddLast, so the loaded order matches the sent order.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
public sealed class CG_HERO_ENCHANT_REQ : XDR.IMessage
{
	public const Int32 nMsgID = 37091578;
	private Boolean bSubMessageFlag = false;
	public Int16  m_HeroSlot;
	public LinkedList<sConsumeItemUse> m_listUseItem = new LinkedList<sConsumeItemUse>();

	public CG_HERO_ENCHANT_REQ()
	{
		bSubMessageFlag = false;
	}

	public override Int32 GetID()
	{
		return nMsgID;
	}

	public override String GetName()
	{
        return "CG_HERO_ENCHANT_REQ";
    }

    public override Int32 GetLength()
    {
		Int32 ret = 0;
		
		if (!bSubMessageFlag)
		{
			ret += Translator.Serializer.GetIntLength(CG_HERO_ENCHANT_REQ.nMsgID);
		}
		{
			ret += Translator.Serializer.GetShortLength(m_HeroSlot);
		}
		/// on list object size
		{
			ret += 4;
			// Each item is sized through IMessage, the same view Save uses when it writes the
			// item.
			foreach (IMessage kMsg in m_listUseItem)
			{
				ret += Translator.Serializer.GetMessageLength(kMsg);
			}
		}
        return ret;
    }
    public override void Save(System.IO.BinaryWriter stream)
    {
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_HERO_ENCHANT_REQ.nMsgID));
		}
		Translator.Serializer.SaveShort(stream, m_HeroSlot);
		/// on list object save
		{
			stream.Write(IPAddress.HostToNetworkOrder(m_listUseItem.Count));
			foreach (IMessage kMsg in m_listUseItem)
			{
				Translator.Serializer.SaveMessage(stream, kMsg);
			}
		}
    }
    public override void Load(System.IO.BinaryReader stream)
    {
		if (!bSubMessageFlag)
		{
			Int32 msgid = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgid != CG_HERO_ENCHANT_REQ.nMsgID)
			{
				throw new XDRException("CG_HERO_ENCHANT_REQ.Load() - Invalid message identifier");
			}
		}
		m_HeroSlot = Translator.Serializer.LoadShort(stream);
		/// on list object load
		{
			m_listUseItem.Clear();
			Int32 listsize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (Int32 i = 0; i < listsize; ++i)
			{
				// A new instance is needed for each element because LoadMessage fills the object
				// it is given. Reusing one object would leave every list node pointing at the same
				// item.
				sConsumeItemUse tempmessage = new sConsumeItemUse();
				Translator.Serializer.LoadMessage(stream, tempmessage);
				m_listUseItem.AddLast(tempmessage);
			}
		}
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
