/*
 * Sends one 16-bit mail type, encoded as an optional message ID followed by that short. GetLength,
 * Save and Load must agree on both the sub-message flag and the field order.
 */
using System;

using System.Net;

using System.IO;


using XDR;

using XDR.Translator;



public sealed class CG_MAIL_LIST_REQ : IMessage
{

	public const int nMsgID = 43737354;



	private bool bSubMessageFlag;



    public System.Int16 m_MailType;


	public CG_MAIL_LIST_REQ()
	{
		bSubMessageFlag = false;
	}




	public override int GetID()
	{
		return nMsgID;
	}



	public override String GetName()
	{

		return "CG_MAIL_LIST_REQ";
	}



	public override int GetLength()
	{
		int nLength = 0;


		// <int> nMsgID

		if (!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}



		// Sized as a short to match SaveShort and LoadShort. The field is Int16, so it holds only
		// values from -32768 to 32767.
		nLength += Serializer.GetShortLength(m_MailType);


		return nLength;
	}




	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
		{

			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}



        Serializer.SaveShort(stream, m_MailType);


	}




	public override void Load(BinaryReader stream)
	{

		if (!bSubMessageFlag)
		{

			int nMessageIDLoad = IPAddress.NetworkToHostOrder(stream.ReadInt32());

			if (nMessageIDLoad != nMsgID)
			{
				// The ID is checked before the mail type is read, so a mismatch leaves m_MailType
				// as it was.
				throw new XDRException("CG_MAIL_LIST_REQ.Load() - Invalid message identifier");
			}
		}



        m_MailType = Serializer.LoadShort(stream);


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
