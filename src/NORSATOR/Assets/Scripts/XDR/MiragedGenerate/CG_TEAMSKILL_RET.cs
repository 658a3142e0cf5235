/*
 * Encodes a reply that is only a list of sTeamSkillInfo records: after the optional identifier
 * header comes a big-endian 32-bit count, then each record in list order. Load clears the list and
 * rebuilds it from that count, so after Load the list matches the stream and not any earlier
 * contents.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_TEAMSKILL_RET : IMessage
{
	public const int nMsgID = 107314122;
	private bool bSubMessageFlag;

	public LinkedList<sTeamSkillInfo> m_listTeamSkill = new LinkedList<sTeamSkillInfo>() ;





	public CG_TEAMSKILL_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_TEAMSKILL_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;

		if( !bSubMessageFlag )
			nLength += Serializer.GetIntLength(nMsgID);



		// This is the fixed four-byte count prefix, which is counted even when the list is empty.
		nLength += 4;
		foreach( IMessage Item in m_listTeamSkill)
		{
			nLength += Serializer.GetMessageLength(Item);
		}



		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{

		if( !bSubMessageFlag )
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));


		stream.Write(IPAddress.HostToNetworkOrder(m_listTeamSkill.Count));
		foreach( IMessage Item in m_listTeamSkill)
		{
			Serializer.SaveMessage(stream, Item);
		}

	}

	public override void Load(BinaryReader stream)
	{
		int __i_nLength;
		int __i;

		if( !bSubMessageFlag )
		{
			int __i_nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(__i_nMsgID != nMsgID)
			{
				throw new XDRException("CG_TEAMSKILL_RET.Load() - Invalid message identifier");
			}
		}
		m_listTeamSkill.Clear();
		__i_nLength = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (__i = 0; __i < __i_nLength; __i++)
		{
			// A new record on each pass keeps list entries from sharing one object. A count of 2
			// gives two distinct records, appended in stream order.
			sTeamSkillInfo Item = new sTeamSkillInfo();
			Serializer.LoadMessage(stream, Item);
			m_listTeamSkill.AddLast(Item);
		}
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
