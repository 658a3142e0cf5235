/*
 * Returns a result code and a list of ranking entries after an optional message ID. The list is
 * encoded as a four-byte count in network order, followed by each entry's own encoding. Load
 * rebuilds the list with one new entry for each counted item. GetLength, Save and Load must
 * therefore stay in step over both the count and the entries.
 */
using System;

using System.Net;

using System.IO;


using System.Collections.Generic;


using XDR;

using XDR.Translator;



public sealed class CG_PVP_FRIEND_RANKING_LIST_RET : IMessage
{

	public const int nMsgID = 23058394;



	private bool bSubMessageFlag;



    public int m_eRet;

    public LinkedList<sRankInfo> m_listRankinfo;


	public CG_PVP_FRIEND_RANKING_LIST_RET()
	{
		bSubMessageFlag = false;
		m_listRankinfo = new LinkedList<sRankInfo>();
	}




	public override int GetID()
	{
		return nMsgID;
	}



	public override String GetName()
	{

		return "CG_PVP_FRIEND_RANKING_LIST_RET";
	}



	public override int GetLength()
	{
		int nLength = 0;


		// <int> nMsgID

		if (!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}



		nLength += Serializer.GetIntLength(m_eRet);

		// Counts the four-byte element count. An empty list still costs these four bytes.
		nLength += sizeof(Int32);
		foreach(IMessage msg in m_listRankinfo)
			nLength += Serializer.GetMessageLength(msg);

		return nLength;
	}




	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
		{

			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}



        Serializer.SaveInt(stream, m_eRet);

		// Load uses this count to know how many entries follow, so it has to be written before the
		// entries.
		stream.Write(IPAddress.HostToNetworkOrder(m_listRankinfo.Count));
		foreach(IMessage msg in m_listRankinfo)
			Serializer.SaveMessage(stream, msg);
	}




	public override void Load(BinaryReader stream)
	{

		if (!bSubMessageFlag)
		{

			int nMessageIDLoad = IPAddress.NetworkToHostOrder(stream.ReadInt32());

			if (nMessageIDLoad != nMsgID)
			{
				throw new XDRException("CG_PVP_FRIEND_RANKING_LIST_RET.Load() - Invalid message identifier");
			}
		}



        m_eRet = Serializer.LoadInt(stream);

		// Emptied before loading so that repeated Loads on one instance do not pile up entries.
		m_listRankinfo.Clear();
		// A count of zero or less leaves the list empty, because the loop below never runs.
		int m_listRankinfo_Count = IPAddress.NetworkToHostOrder(stream.ReadInt32());

		for (int i = 0; i < m_listRankinfo_Count; i++ )
		{
			sRankInfo rankInfo = new sRankInfo();
			Serializer.LoadMessage(stream, rankInfo);
			m_listRankinfo.AddLast(rankInfo);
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
