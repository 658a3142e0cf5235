/*
 * Carries one reward record, framed as an optional message ID followed by that record's encoding.
 * The Serializer handles the record's length, saving and loading.
 */
using System;

using System.Net;

using System.IO;


using XDR;

using XDR.Translator;



public sealed class CG_MAIL_NEW_NTF : IMessage
{

	public const int nMsgID = 30920586;



	private bool bSubMessageFlag;



    public sRewardNew m_sItem;


	public CG_MAIL_NEW_NTF()
	{
		bSubMessageFlag = false;
        // Built up front so that GetLength and Save always have a reward to work on, and Load can
        // fill it in place.
        m_sItem = new sRewardNew();
    }




	public override int GetID()
	{
		return nMsgID;
	}



	public override String GetName()
	{

		return "CG_MAIL_NEW_NTF";
	}



	public override int GetLength()
	{
		int nLength = 0;


		// <int> nMsgID

		if (!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}



		nLength += Serializer.GetMessageLength(m_sItem);


		return nLength;
	}




	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
		{

			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}



        Serializer.SaveMessage(stream, m_sItem);


	}




	public override void Load(BinaryReader stream)
	{

		if (!bSubMessageFlag)
		{

			int nMessageIDLoad = IPAddress.NetworkToHostOrder(stream.ReadInt32());

			if (nMessageIDLoad != nMsgID)
			{
				throw new XDRException("CG_MAIL_NEW_NTF.Load() - Invalid message identifier");
			}
		}



        // Fills the existing reward object rather than assigning a new one, so references to
        // m_sItem stay valid.
        Serializer.LoadMessage(stream, m_sItem);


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
