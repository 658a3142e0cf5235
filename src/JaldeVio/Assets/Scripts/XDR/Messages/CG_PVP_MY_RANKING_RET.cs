/*
 * Returns six integer values, encoded one after another after an optional message ID. There is no
 * count and no nesting, so the record has a fixed shape. GetLength is the ID's length, when
 * present, plus the lengths of six integers.
 */
using System;

using System.Net;

using System.IO;


using XDR;

using XDR.Translator;



public sealed class CG_PVP_MY_RANKING_RET : IMessage
{

	public const int nMsgID = 245774826;



	private bool bSubMessageFlag;



    public int m_iMyRank;

    public int m_iMyBestRank;

    public int m_iPvpCount;

    public int m_iWinCount;

    public int m_iNextResetSec;

    public int m_iLeftWeekRewardSec;


	public CG_PVP_MY_RANKING_RET()
	{
		bSubMessageFlag = false;
	}




	public override int GetID()
	{
		return nMsgID;
	}



	public override String GetName()
	{

		return "CG_PVP_MY_RANKING_RET";
	}



	public override int GetLength()
	{
		int nLength = 0;


		// <int> nMsgID

		if (!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}



		// The six fields are added in the same order that Save writes them and Load reads them.
		// Dropping one here while Save still writes it would make the computed length too short.
		nLength += Serializer.GetIntLength(m_iMyRank);

		nLength += Serializer.GetIntLength(m_iMyBestRank);

		nLength += Serializer.GetIntLength(m_iPvpCount);

		nLength += Serializer.GetIntLength(m_iWinCount);

		nLength += Serializer.GetIntLength(m_iNextResetSec);

		nLength += Serializer.GetIntLength(m_iLeftWeekRewardSec);


		return nLength;
	}




	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
		{

			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}



        // Field order is the only thing that tells Load which integer is which. Swapping two of
        // these lines would quietly swap the values on the receiving side.
        Serializer.SaveInt(stream, m_iMyRank);

        Serializer.SaveInt(stream, m_iMyBestRank);

        Serializer.SaveInt(stream, m_iPvpCount);

        Serializer.SaveInt(stream, m_iWinCount);

        Serializer.SaveInt(stream, m_iNextResetSec);

        Serializer.SaveInt(stream, m_iLeftWeekRewardSec);


	}




	public override void Load(BinaryReader stream)
	{

		if (!bSubMessageFlag)
		{

			int nMessageIDLoad = IPAddress.NetworkToHostOrder(stream.ReadInt32());

			if (nMessageIDLoad != nMsgID)
			{
				throw new XDRException("CG_PVP_MY_RANKING_RET.Load() - Invalid message identifier");
			}
		}



        // Fields are assigned one at a time. If a read throws partway through, the earlier fields
        // already hold new values and the later ones keep their old ones.
        m_iMyRank = Serializer.LoadInt(stream);

        m_iMyBestRank = Serializer.LoadInt(stream);

        m_iPvpCount = Serializer.LoadInt(stream);

        m_iWinCount = Serializer.LoadInt(stream);

        m_iNextResetSec = Serializer.LoadInt(stream);

        m_iLeftWeekRewardSec = Serializer.LoadInt(stream);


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
