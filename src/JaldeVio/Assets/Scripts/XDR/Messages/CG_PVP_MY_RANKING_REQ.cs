/*
 * Carries no fields beyond the message ID. GetLength, Save and Load include that ID only when the
 * sub-message flag is false.
 */
using System;

using System.Net;

using System.IO;


using XDR;

using XDR.Translator;



public sealed class CG_PVP_MY_RANKING_REQ : IMessage
{

	public const int nMsgID = 53221994;



	private bool bSubMessageFlag;


	public CG_PVP_MY_RANKING_REQ()
	{
		bSubMessageFlag = false;
	}




	public override int GetID()
	{
		return nMsgID;
	}



	public override String GetName()
	{

		return "CG_PVP_MY_RANKING_REQ";
	}



	public override int GetLength()
	{
		int nLength = 0;


		// <int> nMsgID

		if (!bSubMessageFlag)
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}


		return nLength;
	}




	public override void Save(BinaryWriter stream)
	{

		if (!bSubMessageFlag)
		{

			// Without the flag, this writes the four-byte ID, and that is the whole message. With
			// the flag set, Save writes nothing.
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}


	}

	public override void Load(BinaryReader stream)
	{

		if (!bSubMessageFlag)
		{

			int nMessageIDLoad = IPAddress.NetworkToHostOrder(stream.ReadInt32());

			// A mismatched ID throws XDRException, and nothing more is read.
			if (nMessageIDLoad != nMsgID)
			{
				throw new XDRException("CG_PVP_MY_RANKING_REQ.Load() - Invalid message identifier");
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
