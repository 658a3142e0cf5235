/*
 * Carries one target hero slot and a variable-length list of material hero slots. On the wire the
 * list is an Int32 count in big-endian order followed by each Int16 element. GetLength adds four
 * bytes for that count plus each element's size, and Load rebuilds the list from the count. All
 * three methods skip the ID header when the sub-message flag is set.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
public sealed class CG_HERO_EAT_HERO_REQ : XDR.IMessage
{
	public const Int32 nMsgID = 130609594;
	private Boolean bSubMessageFlag = false;
	public Int16  m_HeroSlot;
	public List<Int16 >  m_vecMaterialHeroSlot = new List<Int16 >();

	public CG_HERO_EAT_HERO_REQ()
	{
		bSubMessageFlag = false;
	}

	public override Int32 GetID()
	{
		return nMsgID;
	}

	public override String GetName()
	{
        return "CG_HERO_EAT_HERO_REQ";
    }

    public override Int32 GetLength()
    {
		Int32 ret = 0;
		
		if (!bSubMessageFlag)
		{
			ret += Translator.Serializer.GetIntLength(CG_HERO_EAT_HERO_REQ.nMsgID);
		}
		{
			ret += Translator.Serializer.GetShortLength(m_HeroSlot);
		}
		/// array object size
		{
			// Four bytes for the Int32 count that Save writes through BinaryWriter. For example,
			// three materials add 4 plus three short lengths.
			ret += 4;
			foreach (Int16 var in m_vecMaterialHeroSlot)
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
			stream.Write(IPAddress.HostToNetworkOrder(CG_HERO_EAT_HERO_REQ.nMsgID));
		}
		Translator.Serializer.SaveShort(stream, m_HeroSlot);
		/// array object save
		{
			stream.Write(IPAddress.HostToNetworkOrder(m_vecMaterialHeroSlot.Count));
			foreach (Int16 var in m_vecMaterialHeroSlot)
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
			if (msgid != CG_HERO_EAT_HERO_REQ.nMsgID)
			{
				throw new XDRException("CG_HERO_EAT_HERO_REQ.Load() - Invalid message identifier");
			}
		}
		m_HeroSlot = Translator.Serializer.LoadShort(stream);
		/// array object load
		{
			// Clearing first stops a reused instance from appending to slots left by an earlier
			// Load.
			m_vecMaterialHeroSlot.Clear();
			Int32 arraysize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A count of zero or below reads no elements and leaves the list empty.
			for (Int32 i = 0; i < arraysize; ++i)
			{
				var tempvalue = Translator.Serializer.LoadShort(stream);
				m_vecMaterialHeroSlot.Add(tempvalue);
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
