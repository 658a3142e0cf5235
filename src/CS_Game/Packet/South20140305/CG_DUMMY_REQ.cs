/*
 * A message with no body: sent on its own, its whole wire form is the four-byte identifier nMsgID,
 * which Save writes in network byte order and Load checks. With the sub-message flag set, it
 * writes and reads nothing at all.
 */
using XDR;

public sealed class CG_DUMMY_REQ : XDR.IMessage
{
	public const int nMsgID = 88600698;
	private bool bSubMessageFlag = false;


	public CG_DUMMY_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_DUMMY_REQ";
	}

	// Message의 length를 return한다.
	public override int GetLength()
	{		
		int length = 0;

		if (!bSubMessageFlag)
		{
			length += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}


		return length;
	}

	// Message를 stream에 쓴다.
	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

	}

	// Stream에서 message를 읽어온다.
	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A different identifier means the stream holds some other message, so Load throws
			// XDRException instead of carrying on from the wrong position.
			if (id != nMsgID)
			{
				throw new XDRException("CG_DUMMY_REQ.Load() - Invalid message identifier");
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
