/*
 * Serializes a request whose only body field is the 16-bit m_ReqSlot, preceded by the big-endian
 * message identifier when the sub-message flag is false. Load checks that identifier, throwing
 * XDRException on any other value, before it reads the slot.
 */
using System;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_TEAMSKILL_LV_UP_REQ : IMessage
{
	public const int nMsgID = 242243002;
	private bool bSubMessageFlag;

	public Int16 m_ReqSlot;





	public CG_TEAMSKILL_LV_UP_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_TEAMSKILL_LV_UP_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;

		if( !bSubMessageFlag )
			nLength += Serializer.GetIntLength(nMsgID);



		nLength += Serializer.GetShortLength(m_ReqSlot);



		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{

		if( !bSubMessageFlag )
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));



		// Save and GetLength must stay in step, because the length counts exactly the header and
		// this one short.
		Serializer.SaveShort(stream, m_ReqSlot);

	}

	public override void Load(BinaryReader stream)
	{

		if( !bSubMessageFlag )
		{
			int __i_nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(__i_nMsgID != nMsgID)
			{
				throw new XDRException("CG_TEAMSKILL_LV_UP_REQ.Load() - Invalid message identifier");
			}
		}



		m_ReqSlot = Serializer.LoadShort(stream);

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
