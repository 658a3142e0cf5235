/*
 * Carries a reply made of an int result code followed by a nested sRewardNew, serialized in that
 * order after the message ID unless the sub-message flag is set. GetLength, Save and Load walk the
 * fields in the same sequence, so a field added to one must be added to all three at the same
 * position.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_MAKE_RECIPE_ITEM_RET : IMessage
{
	public const int nMsgID = 0xfa2abca;
	
	private	bool	bSubMessageFlag			= false;
	
	public	int		m_eRet					;
	public	sRewardNew					m_sReward		= new sRewardNew();
	
	public CG_MAKE_RECIPE_ITEM_RET()
	{
		bSubMessageFlag = false;
	}
	
	public override int GetID()
	{
		return	nMsgID;
	}
	
	public override string GetName()
	{
		return "CG_MAKE_RECIPE_ITEM_RET";
	}
	
	public override int GetLength()
	{
		int nSize = 0;
		
		if (!bSubMessageFlag)
		{
			nSize	+= Serializer.GetIntLength(nMsgID);
		}
		
		nSize	+= Serializer.GetIntLength(m_eRet);
		nSize	+= Serializer.GetMessageLength(m_sReward);

		return nSize;
	}
	
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		
		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveMessage(stream, m_sReward);
	}
	
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int nDummyID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nDummyID != nMsgID)
			{
				throw new XDRException("CG_MAKE_RECIPE_ITEM_RET.Load() - Invalid message identifier");
			}
		}
		
		m_eRet					= Serializer.LoadInt(stream);
		// Load fills the object created by the field initializer in place rather than allocating a
		// new one for m_sReward.
		Serializer.LoadMessage(stream, m_sReward);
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
