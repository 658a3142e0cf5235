/*
 * Carries a hero slot, an Int32 m_RecKey and a list of material item slots. After the optional
 * big-endian ID header come the Int16 slot, the Int32 m_RecKey, then an Int32 element count and
 * one Int16 per element. GetLength, Save and Load each follow that sequence, so adding or moving a
 * field means changing all three together.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
public sealed class CG_HERO_TRANSCENDENCE_REQ : XDR.IMessage
{
	public const Int32 nMsgID = 9344778;
	private Boolean bSubMessageFlag = false;
	public Int16  m_HeroSlot;
	public Int32  m_RecKey;
	public List<Int16 >  m_vecMaterialItemSlot = new List<Int16 >();

	public CG_HERO_TRANSCENDENCE_REQ()
	{
		bSubMessageFlag = false;
	}

	public override Int32 GetID()
	{
		return nMsgID;
	}

	public override String GetName()
	{
        return "CG_HERO_TRANSCENDENCE_REQ";
    }

    public override Int32 GetLength()
    {
		Int32 ret = 0;
		
		if (!bSubMessageFlag)
		{
			ret += Translator.Serializer.GetIntLength(CG_HERO_TRANSCENDENCE_REQ.nMsgID);
		}
		{
			ret += Translator.Serializer.GetShortLength(m_HeroSlot);
		}
		{
			ret += Translator.Serializer.GetIntLength(m_RecKey);
		}
		/// array object size
		{
			// Counts the four-byte Int32 prefix. With no header and two materials, the total is
			// the slot's short length, plus the key's int length, plus 4, plus two short lengths.
			ret += 4;
			foreach (Int16 var in m_vecMaterialItemSlot)
			{
				ret += Translator.Serializer.GetShortLength(var);
			}
		}
        return ret;
    }
    public override void Save(System.IO.BinaryWriter stream)
    {
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_HERO_TRANSCENDENCE_REQ.nMsgID));
		}
		Translator.Serializer.SaveShort(stream, m_HeroSlot);
		Translator.Serializer.SaveInt(stream, m_RecKey);
		/// array object save
		{
			stream.Write(IPAddress.HostToNetworkOrder(m_vecMaterialItemSlot.Count));
			foreach (Int16 var in m_vecMaterialItemSlot)
			{
				Translator.Serializer.SaveShort(stream, var);
			}
		}
    }
    public override void Load(System.IO.BinaryReader stream)
    {
		if (!bSubMessageFlag)
		{
			Int32 msgid = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgid != CG_HERO_TRANSCENDENCE_REQ.nMsgID)
			{
				throw new XDRException("CG_HERO_TRANSCENDENCE_REQ.Load() - Invalid message identifier");
			}
		}
		m_HeroSlot = Translator.Serializer.LoadShort(stream);
		m_RecKey = Translator.Serializer.LoadInt(stream);
		/// array object load
		{
			// Clearing first means the list holds exactly the elements read here, even on a reused
			// instance.
			m_vecMaterialItemSlot.Clear();
			Int32 arraysize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			for (Int32 i = 0; i < arraysize; ++i)
			{
				// Each element is read as an Int16, in the order Save wrote it.
				var tempvalue = Translator.Serializer.LoadShort(stream);
				m_vecMaterialItemSlot.Add(tempvalue);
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
