/*
 * Carries a request made of a type code, three integers and two strings. GetLength sizes it, Save
 * writes it and Load reads it back, all in the same field order. Each may add a leading message ID
 * first. The sub-message flag, false after construction, decides whether that ID is written,
 * counted and checked.
 */
using System;

using System.Net;

using System.IO;


using XDR;

using XDR.Translator;



public sealed class CG_CHEAT_TYPE_REQ : IMessage
{

	public const int nMsgID = 120278922;



	/// <summary>
	/// When true, the message sits inside another, so GetLength, Save and Load all leave out the ID
	/// header. All three must see the same value of this flag, or the byte counts drift apart.
	/// </summary>
	private bool bSubMessageFlag;



    public int m_eType;

    public int m_Value1;

    public int m_Value2;

    public int m_Value3;

    public String m_string1;

    public String m_string2;


	public CG_CHEAT_TYPE_REQ()
	{
		bSubMessageFlag = false;
	}




	public override int GetID()
	{
		return nMsgID;
	}



	public override String GetName()
	{

		return "CG_CHEAT_TYPE_REQ";
	}



	public override int GetLength()
	{
		int nLength = 0;


		// <int> nMsgID

		if (!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}



		nLength += Serializer.GetIntLength(m_eType);

		nLength += Serializer.GetIntLength(m_Value1);

		nLength += Serializer.GetIntLength(m_Value2);

		nLength += Serializer.GetIntLength(m_Value3);

		nLength += Serializer.GetStringLength(m_string1, "utf-8");

		nLength += Serializer.GetStringLength(m_string2, "utf-8");


		return nLength;
	}




	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
		{

			// HostToNetworkOrder puts the ID into big-endian order before BinaryWriter writes its
			// four bytes. This matches the NetworkToHostOrder call in Load.
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}



        // The order here must match Load and GetLength field for field, because nothing in the
        // stream marks where one field ends and the next begins.
        Serializer.SaveInt(stream, m_eType);

        Serializer.SaveInt(stream, m_Value1);

        Serializer.SaveInt(stream, m_Value2);

        Serializer.SaveInt(stream, m_Value3);

        Serializer.SaveString(stream, m_string1, "utf-8");

        Serializer.SaveString(stream, m_string2, "utf-8");


	}




	public override void Load(BinaryReader stream)
	{

		if (!bSubMessageFlag)
		{

			int nMessageIDLoad = IPAddress.NetworkToHostOrder(stream.ReadInt32());

			if (nMessageIDLoad != nMsgID)
			{
				// The ID is checked before any field is read, so on a mismatch every field keeps
				// its earlier value.
				throw new XDRException("CG_CHEAT_TYPE_REQ.Load() - Invalid message identifier");
			}
		}



        m_eType = Serializer.LoadInt(stream);

        m_Value1 = Serializer.LoadInt(stream);

        m_Value2 = Serializer.LoadInt(stream);

        m_Value3 = Serializer.LoadInt(stream);

        m_string1 = Serializer.LoadString(stream, "utf-8");

        m_string2 = Serializer.LoadString(stream, "utf-8");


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
