/*
 * Carries a request with no payload: its whole encoding is the big-endian message ID, and nothing
 * at all when the sub-message flag is set. GetLength, Save and Load each branch on that one flag,
 * so they stay in step.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_TRAINING_IMMEDIATELY_COMPLETE_REQ : IMessage
{
	public const int nMsgID = 0x005e46a;
	
	private	bool	bSubMessageFlag			= false;
	
	public CG_TRAINING_IMMEDIATELY_COMPLETE_REQ()
	{
		bSubMessageFlag = false;
	}
	
	public override int GetID()
	{
		return	nMsgID;
	}
	
	public override string GetName()
	{
		return "CG_TRAINING_IMMEDIATELY_COMPLETE_REQ";
	}
	
	public override int GetLength()
	{
		int nSize = 0;
		
		if (!bSubMessageFlag)
		{
			nSize	+= Serializer.GetIntLength(nMsgID);
		}
		
		return nSize;
	}
	
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		
	}
	
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			// Load only checks the identifier; with the flag set it reads no bytes and leaves the
			// stream position unchanged.
			int nDummyID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nDummyID != nMsgID)
			{
				throw new XDRException("CG_TRAINING_IMMEDIATELY_COMPLETE_REQ.Load() - Invalid message identifier");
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
