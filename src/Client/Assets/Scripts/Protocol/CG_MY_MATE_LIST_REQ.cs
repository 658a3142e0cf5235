/*
 * Has no payload: the message is only its ID. Save writes it in big-endian order, and Load reads
 * it back and compares it with nMsgID, throwing XDRException on a mismatch.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_MY_MATE_LIST_REQ : XDR.IMessage
{
	public const int nMsgID = 57520794;
	private bool bSubMessageFlag;


	public CG_MY_MATE_LIST_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_MY_MATE_LIST_REQ";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		// As a sub-message, this length is 0, and Save and Load then neither write nor read any
		// bytes.
		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			// The read always consumes four bytes, whether or not the ID matches.
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_MY_MATE_LIST_REQ.Load() - Invalid message identifier");
			}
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
