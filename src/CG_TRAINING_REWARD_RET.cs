/*
 * Carries a reply holding a result code, a status, a nested sDungeonReward, a list of short values
 * and a list of sHeroInfo records. After the optional message ID, the encoding holds the two ints,
 * the nested reward, and then each list as a big-endian four-byte count followed by its items.
 * GetLength, Save and Load visit these in one fixed order, and the sub-message flag controls only
 * whether the ID is present.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_TRAINING_REWARD_RET : IMessage
{
	public const int nMsgID = 0xd1d3e9a;
	
	private	bool	bSubMessageFlag			= false;
	
	public	int		m_eRet					;
	public	int		m_eStatus				;
	public	sDungeonReward					m_sDungeonReward		= new sDungeonReward();
	public	List<short>	m_vecDelQuest	= new List<short>();
	public	List<sHeroInfo>	m_vecModifyHero	= new List<sHeroInfo>();
	
	public CG_TRAINING_REWARD_RET()
	{
		bSubMessageFlag = false;
	}
	
	public override int GetID()
	{
		return	nMsgID;
	}
	
	public override string GetName()
	{
		return "CG_TRAINING_REWARD_RET";
	}
	
	public override int GetLength()
	{
		int nSize = 0;
		
		if (!bSubMessageFlag)
		{
			nSize	+= Serializer.GetIntLength(nMsgID);
		}
		
		nSize	+= Serializer.GetIntLength(m_eRet);
		nSize	+= Serializer.GetIntLength(m_eStatus);
		nSize	+= Serializer.GetMessageLength(m_sDungeonReward);
		
		// Each list adds four bytes for the count, which Save writes directly with stream.Write,
		// plus whatever Serializer reports for each item.
		nSize	+= 4;
		foreach (short item in m_vecDelQuest)
		{
			nSize	+= Serializer.GetShortLength(item);
		}
		
		nSize	+= 4;
		foreach (IMessage item in m_vecModifyHero)
		{
			nSize	+= Serializer.GetMessageLength(item);
		}

		return nSize;
	}
	
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		
		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveInt(stream, m_eStatus);
		Serializer.SaveMessage(stream, m_sDungeonReward);
		
		stream.Write(IPAddress.HostToNetworkOrder(m_vecDelQuest.Count));
		foreach (short item in m_vecDelQuest)
		{
			Serializer.SaveShort(stream, item);
		}
		
		stream.Write(IPAddress.HostToNetworkOrder(m_vecModifyHero.Count));
		foreach (IMessage item in m_vecModifyHero)
		{
			Serializer.SaveMessage(stream, item);
		}
	}
	
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int nDummyID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nDummyID != nMsgID)
			{
				throw new XDRException("CG_TRAINING_REWARD_RET.Load() - Invalid message identifier");
			}
		}
		
		m_eRet					= Serializer.LoadInt(stream);
		m_eStatus				= Serializer.LoadInt(stream);
		Serializer.LoadMessage(stream, m_sDungeonReward);
		// Both lists are cleared before reading, so a reused instance ends up with exactly the
		// counted items; a count of zero or less leaves a list empty.
		m_vecDelQuest.Clear();
		int m_vecDelQuestCnt = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i=0;i<m_vecDelQuestCnt;i++)
		{
			short arrayItem	= Serializer.LoadShort(stream);
			m_vecDelQuest.Add(arrayItem);
		}
		m_vecModifyHero.Clear();
		int m_vecModifyHeroCnt = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i=0;i<m_vecModifyHeroCnt;i++)
		{
			// A new sHeroInfo is created for each element, so no two list entries share one
			// object; the nested reward, by contrast, is loaded into the existing
			// m_sDungeonReward.
			sHeroInfo	arrayItem	= new sHeroInfo();
			Serializer.LoadMessage(stream, arrayItem);
			m_vecModifyHero.Add(arrayItem);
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
