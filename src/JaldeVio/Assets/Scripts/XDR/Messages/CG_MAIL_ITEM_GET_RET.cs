/*
 * Answers with a mail key, a result code and a nested reward record, written in that order after
 * an optional message ID. The reward is itself a message, and the Serializer handles its length,
 * saving and loading. This class only puts the three fields in order around it.
 */
using System;

using System.Net;

using System.IO;


using XDR;

using XDR.Translator;



public sealed class CG_MAIL_ITEM_GET_RET : IMessage
{

	public const int nMsgID = 80560698;



	private bool bSubMessageFlag;



    public System.Int64 m_MailKey;

    public int m_eRet;

    public sRewardNew m_sItem;


	public CG_MAIL_ITEM_GET_RET()
	{
		bSubMessageFlag = false;
        // Created here so that GetLength and Save have an object to measure and write before the
        // reply is filled in, and so that Load has an instance to read into.
        m_sItem = new sRewardNew();
    }



	public override int GetID()
	{
		return nMsgID;
	}



	public override String GetName()
	{

		return "CG_MAIL_ITEM_GET_RET";
	}



	public override int GetLength()
	{
		int nLength = 0;


		// <int> nMsgID

		if (!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}



		nLength += Serializer.GetLongLength(m_MailKey);

		nLength += Serializer.GetIntLength(m_eRet);

		nLength += Serializer.GetMessageLength(m_sItem);


		return nLength;
	}




	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
		{

			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}



        Serializer.SaveLong(stream, m_MailKey);

        Serializer.SaveInt(stream, m_eRet);

        Serializer.SaveMessage(stream, m_sItem);


	}




	public override void Load(BinaryReader stream)
	{

		if (!bSubMessageFlag)
		{

			int nMessageIDLoad = IPAddress.NetworkToHostOrder(stream.ReadInt32());

			if (nMessageIDLoad != nMsgID)
			{
				throw new XDRException("CG_MAIL_ITEM_GET_RET.Load() - Invalid message identifier");
			}
		}



        m_MailKey = Serializer.LoadLong(stream);

        m_eRet = Serializer.LoadInt(stream);

        // Reads into the reward object already held instead of replacing it, so any outside
        // reference to m_sItem sees the loaded values.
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
