/*
 * Carries a reply with a result code, a status, remaining seconds, a list of sHeroInfo records and
 * a list of sQuest records. After the optional message ID come the three ints, then each list as a
 * big-endian four-byte count followed by its nested messages, with heroes before quests.
 * GetLength, Save and Load walk that layout in the same order, and the sub-message flag decides
 * only whether the ID is included.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_TRAINING_START_RET : IMessage
{
	public const int nMsgID = 0x1a5db6a;
	
	private	bool	bSubMessageFlag			= false;
	
	public	int		m_eRet					;
	public	int		m_eStatus				;
	public	int		m_iCompleteLeftSec		;
	public	List<sHeroInfo>	m_vecModifyHero	= new List<sHeroInfo>();
	public	List<sQuest>	m_vecModifyQuest	= new List<sQuest>();
	
	public CG_TRAINING_START_RET()
	{
		bSubMessageFlag = false;
	}
	
	public override int GetID()
	{
		return	nMsgID;
	}
	
	public override string GetName()
	{
		return "CG_TRAINING_START_RET";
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
		nSize	+= Serializer.GetIntLength(m_iCompleteLeftSec);
		
		// Four bytes cover the count written by stream.Write, and each record then adds the length
		// Serializer reports for it, so an empty list still contributes exactly four bytes.
		nSize	+= 4;
		foreach (IMessage item in m_vecModifyHero)
		{
			nSize	+= Serializer.GetMessageLength(item);
		}
		
		nSize	+= 4;
		foreach (IMessage item in m_vecModifyQuest)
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
		Serializer.SaveInt(stream, m_iCompleteLeftSec);
		
		// Counts are written with stream.Write after HostToNetworkOrder rather than through
		// Serializer, so each count is four big-endian bytes, which Load reads back with ReadInt32
		// and NetworkToHostOrder.
		stream.Write(IPAddress.HostToNetworkOrder(m_vecModifyHero.Count));
		foreach (IMessage item in m_vecModifyHero)
		{
			Serializer.SaveMessage(stream, item);
		}
		
		stream.Write(IPAddress.HostToNetworkOrder(m_vecModifyQuest.Count));
		foreach (IMessage item in m_vecModifyQuest)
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
				throw new XDRException("CG_TRAINING_START_RET.Load() - Invalid message identifier");
			}
		}
		
		m_eRet					= Serializer.LoadInt(stream);
		m_eStatus				= Serializer.LoadInt(stream);
		m_iCompleteLeftSec		= Serializer.LoadInt(stream);
		m_vecModifyHero.Clear();
		int m_vecModifyHeroCnt = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i=0;i<m_vecModifyHeroCnt;i++)
		{
			// Each element gets a fresh object before loading, so the list holds independent
			// records; since both lists are cleared first, a reused instance never keeps old
			// entries.
			sHeroInfo	arrayItem	= new sHeroInfo();
			Serializer.LoadMessage(stream, arrayItem);
			m_vecModifyHero.Add(arrayItem);
		}
		m_vecModifyQuest.Clear();
		int m_vecModifyQuestCnt = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i=0;i<m_vecModifyQuestCnt;i++)
		{
			sQuest	arrayItem	= new sQuest();
			Serializer.LoadMessage(stream, arrayItem);
			m_vecModifyQuest.Add(arrayItem);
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
