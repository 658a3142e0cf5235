/*
 * Sends a league number and a nested party record after an optional message ID. The Serializer
 * handles the party's length, saving and loading. This class fixes the order: league number first,
 * party second.
 */
using System;

using System.Net;

using System.IO;


using XDR;

using XDR.Translator;



public sealed class CG_PVP_SELECT_LEAGUE_REQ : IMessage
{

	public const int nMsgID = 41675114;



	private bool bSubMessageFlag;



    public int m_iLeagueNumber;

    public sParty m_sParty;


	public CG_PVP_SELECT_LEAGUE_REQ()
	{
		bSubMessageFlag = false;
        // Created in the constructor so that the party can be filled in before Save and is always
        // there when GetLength measures it.
        m_sParty = new sParty();
    }




	public override int GetID()
	{
		return nMsgID;
	}



	public override String GetName()
	{

		return "CG_PVP_SELECT_LEAGUE_REQ";
	}



	public override int GetLength()
	{
		int nLength = 0;


		// <int> nMsgID

		if (!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}



		nLength += Serializer.GetIntLength(m_iLeagueNumber);

		nLength += Serializer.GetMessageLength(m_sParty);


		return nLength;
	}




	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
		{

			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}



        Serializer.SaveInt(stream, m_iLeagueNumber);

        Serializer.SaveMessage(stream, m_sParty);


	}




	public override void Load(BinaryReader stream)
	{

		if (!bSubMessageFlag)
		{

			int nMessageIDLoad = IPAddress.NetworkToHostOrder(stream.ReadInt32());

			if (nMessageIDLoad != nMsgID)
			{
				throw new XDRException("CG_PVP_SELECT_LEAGUE_REQ.Load() - Invalid message identifier");
			}
		}



        m_iLeagueNumber = Serializer.LoadInt(stream);

        // Loads into the existing party object. The league number has already been read, because
        // it comes before the party on the wire.
        Serializer.LoadMessage(stream, m_sParty);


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
