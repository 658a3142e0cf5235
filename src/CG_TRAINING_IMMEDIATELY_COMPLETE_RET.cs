/*
 * Carries a reply of two ints, a result code and a remaining-seconds count, after an optional
 * message ID. Save writes the ID in network byte order and the ints through Serializer, and Load
 * reads them back in that exact order, throwing XDRException when the leading ID differs from
 * nMsgID. When set, the sub-message flag removes the ID from the length, the write and the read
 * alike.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_TRAINING_IMMEDIATELY_COMPLETE_RET : IMessage
{
	public const int nMsgID = 0xe969a9a;
	
	private	bool	bSubMessageFlag			= false;
	
	public	int		m_eRet					;
	public	int		m_iCompleteLeftSec		;
	
	public CG_TRAINING_IMMEDIATELY_COMPLETE_RET()
	{
		bSubMessageFlag = false;
	}
	
	public override int GetID()
	{
		return	nMsgID;
	}
	
	public override string GetName()
	{
		return "CG_TRAINING_IMMEDIATELY_COMPLETE_RET";
	}
	
	public override int GetLength()
	{
		int nSize = 0;
		
		if (!bSubMessageFlag)
		{
			nSize	+= Serializer.GetIntLength(nMsgID);
		}
		
		nSize	+= Serializer.GetIntLength(m_eRet);
		nSize	+= Serializer.GetIntLength(m_iCompleteLeftSec);
		
		return nSize;
	}
	
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		
		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveInt(stream, m_iCompleteLeftSec);
	}
	
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int nDummyID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nDummyID != nMsgID)
			{
				throw new XDRException("CG_TRAINING_IMMEDIATELY_COMPLETE_RET.Load() - Invalid message identifier");
			}
		}
		
		// Order matters here: swapping these two reads would put the result code into
		// m_iCompleteLeftSec.
		m_eRet					= Serializer.LoadInt(stream);
		m_iCompleteLeftSec		= Serializer.LoadInt(stream);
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
