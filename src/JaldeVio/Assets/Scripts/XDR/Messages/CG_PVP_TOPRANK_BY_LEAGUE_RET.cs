/*
 * Returns a league integer, a refresh integer and a list of target records, in that order after an
 * optional message ID. The list is a four-byte count in network order followed by each record's
 * encoding. Load clears the list and rebuilds it with new records. GetLength, Save and Load must
 * all agree on this count-then-entries layout.
 */
using System;

using System.Net;

using System.IO;


using System.Collections.Generic;


using XDR;

using XDR.Translator;



public sealed class CG_PVP_TOPRANK_BY_LEAGUE_RET : IMessage
{

	public const int nMsgID = 16014570;



	private bool bSubMessageFlag;



    public int m_iLeague;

    public int m_iNextRefreshSec;

    public LinkedList<sAccountBasePvpTarget> m_listTopRank;


	public CG_PVP_TOPRANK_BY_LEAGUE_RET()
	{
		bSubMessageFlag = false;
		m_listTopRank = new LinkedList<sAccountBasePvpTarget>();
	}




	public override int GetID()
	{
		return nMsgID;
	}



	public override String GetName()
	{

		return "CG_PVP_TOPRANK_BY_LEAGUE_RET";
	}



	public override int GetLength()
	{
		int nLength = 0;


		// <int> nMsgID

		if (!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}



		nLength += Serializer.GetIntLength(m_iLeague);

		nLength += Serializer.GetIntLength(m_iNextRefreshSec);

		// Adds four bytes for the count. With three entries of 50 bytes each, the list part comes
		// to 4 + 150 = 154.
		nLength += sizeof(Int32);
		foreach(IMessage msg in m_listTopRank)
			nLength += Serializer.GetMessageLength(msg);

		return nLength;
	}




	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
		{

			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}



        Serializer.SaveInt(stream, m_iLeague);

        Serializer.SaveInt(stream, m_iNextRefreshSec);

		// The count is written before the entries so that Load knows how many to read.
		stream.Write(IPAddress.HostToNetworkOrder(m_listTopRank.Count));
		foreach(IMessage msg in m_listTopRank)
			Serializer.SaveMessage(stream, msg);
	}




	public override void Load(BinaryReader stream)
	{

		if (!bSubMessageFlag)
		{

			int nMessageIDLoad = IPAddress.NetworkToHostOrder(stream.ReadInt32());

			if (nMessageIDLoad != nMsgID)
			{
				throw new XDRException("CG_PVP_TOPRANK_BY_LEAGUE_RET.Load() - Invalid message identifier");
			}
		}



        m_iLeague = Serializer.LoadInt(stream);

        m_iNextRefreshSec = Serializer.LoadInt(stream);

		// Cleared so that a reused message replaces the previous list rather than adding to it.
		m_listTopRank.Clear();
		int m_listTopRank_Count = IPAddress.NetworkToHostOrder(stream.ReadInt32());

		for (int i = 0; i < m_listTopRank_Count; i++ )
		{
			// Each entry gets its own object, because LoadMessage fills the one passed to it and
			// the list keeps the reference.
			sAccountBasePvpTarget target = new sAccountBasePvpTarget();
			Serializer.LoadMessage(stream, target);
			m_listTopRank.AddLast(target);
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
