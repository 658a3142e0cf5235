/*
 * Returns a result code, a mail type and a list of mail records of any length, framed after an
 * optional message ID. On the wire the list is a four-byte count followed by each record's own
 * encoding. GetLength, Save and Load all walk the list in the same order, which keeps the count
 * and the bytes in step.
 */
using System;

using System.Net;

using System.IO;


using System.Collections.Generic;


using XDR;

using XDR.Translator;



public sealed class CG_MAIL_LIST_RET : IMessage
{

	public const int nMsgID = 138456554;



	private bool bSubMessageFlag;



    public int m_eRet;

    public System.Int16 m_MailType;

    public LinkedList<sMail> m_listMail;


	public CG_MAIL_LIST_RET()
	{
		bSubMessageFlag = false;
		m_listMail = new LinkedList<sMail>();
	}




	public override int GetID()
	{
		return nMsgID;
	}



	public override String GetName()
	{

		return "CG_MAIL_LIST_RET";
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

		nLength += Serializer.GetShortLength(m_MailType);

		// Counts the four bytes of the element count that Save writes. With two mails of 30 and 40
		// bytes, the list part totals 4 + 30 + 40 = 74.
		nLength += sizeof(Int32);
		foreach(IMessage msg in m_listMail)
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

        Serializer.SaveShort(stream, m_MailType);

		// The count is written directly in network order rather than through the Serializer, and
		// Load reads it back the same way.
		stream.Write(IPAddress.HostToNetworkOrder(m_listMail.Count));
		foreach(IMessage msg in m_listMail)
			Serializer.SaveMessage(stream, msg);
	}




	public override void Load(BinaryReader stream)
	{

		if (!bSubMessageFlag)
		{

			int nMessageIDLoad = IPAddress.NetworkToHostOrder(stream.ReadInt32());

			if (nMessageIDLoad != nMsgID)
			{
				throw new XDRException("CG_MAIL_LIST_RET.Load() - Invalid message identifier");
			}
		}



        m_eRet = Serializer.LoadInt(stream);

        m_MailType = Serializer.LoadShort(stream);

		// Clearing first stops a reused instance from adding to mails kept from an earlier Load.
		m_listMail.Clear();
		// A count of zero or less skips the loop and leaves the list empty.
		int m_listMail_Count = IPAddress.NetworkToHostOrder(stream.ReadInt32());

		for (int i = 0; i < m_listMail_Count; i++ )
		{
			// A fresh record is made for each entry, since LoadMessage fills the object it is
			// given and the list keeps that reference.
			sMail mail = new sMail();
			Serializer.LoadMessage(stream, mail);
			m_listMail.AddLast(mail);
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
