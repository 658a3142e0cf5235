/*
 * Sends a single 64-bit mail key, framed as an optional message ID followed by that key.
 * GetLength, Save and Load agree on the key's place. The sub-message flag, false after
 * construction, decides whether the ID comes before it.
 */
using System;

using System.Net;

using System.IO;


using XDR;

using XDR.Translator;



public sealed class CG_MAIL_ITEM_GET_REQ : IMessage
{

	public const int nMsgID = 205594282;



	private bool bSubMessageFlag;



    public System.Int64 m_MailKey;


	public CG_MAIL_ITEM_GET_REQ()
	{
		bSubMessageFlag = false;
	}




	public override int GetID()
	{
		return nMsgID;
	}



	public override String GetName()
	{

		return "CG_MAIL_ITEM_GET_REQ";
	}



	public override int GetLength()
	{
		int nLength = 0;


		// <int> nMsgID

		if (!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}



		// The key is sized as a long to match SaveLong and LoadLong. Sizing it as an int would
		// count fewer bytes than Save writes.
		nLength += Serializer.GetLongLength(m_MailKey);


		return nLength;
	}




	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
		{

			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}



        Serializer.SaveLong(stream, m_MailKey);


	}




	public override void Load(BinaryReader stream)
	{

		if (!bSubMessageFlag)
		{

			int nMessageIDLoad = IPAddress.NetworkToHostOrder(stream.ReadInt32());

			if (nMessageIDLoad != nMsgID)
			{
				// Reached when the first four bytes, read as big-endian, are not this message's
				// ID. m_MailKey is then left untouched.
				throw new XDRException("CG_MAIL_ITEM_GET_REQ.Load() - Invalid message identifier");
			}
		}



        m_MailKey = Serializer.LoadLong(stream);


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
