/*
 * Encodes a request that carries a 32-bit m_eEquip followed by a 16-bit m_HeroSlot, after the
 * identifier header. GetLength adds the sizes of the same fields that Save writes, and Load reads
 * them in the same sequence, so the int must come before the short on both sides.
 */
using System;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_HERO_ITEM_ENCHANT_REQ : IMessage
{
	public const int nMsgID = 210715562;
	private bool bSubMessageFlag;

	public Int32 m_eEquip;
	public Int16 m_HeroSlot;





	public CG_HERO_ITEM_ENCHANT_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_HERO_ITEM_ENCHANT_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;

		if( !bSubMessageFlag )
			nLength += Serializer.GetIntLength(nMsgID);



		nLength += Serializer.GetIntLength(m_eEquip);
		nLength += Serializer.GetShortLength(m_HeroSlot);



		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{

		if( !bSubMessageFlag )
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));



		Serializer.SaveInt(stream, m_eEquip);
		Serializer.SaveShort(stream, m_HeroSlot);

	}

	public override void Load(BinaryReader stream)
	{

		if( !bSubMessageFlag )
		{
			// The header is checked before any field is read, so a wrong identifier throws and
			// leaves m_eEquip and m_HeroSlot unchanged.
			int __i_nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(__i_nMsgID != nMsgID)
			{
				throw new XDRException("CG_HERO_ITEM_ENCHANT_REQ.Load() - Invalid message identifier");
			}
		}



		m_eEquip = Serializer.LoadInt(stream);
		m_HeroSlot = Serializer.LoadShort(stream);

	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}

}
