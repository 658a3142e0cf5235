/*
 * Holds a reply made of three 32-bit integers and a nested sRewardNew, framed by the identifier
 * header unless the sub-message flag is set. Save writes m_eRet, m_iNextGMGiftSec, m_iRewardRecKey
 * and then the reward. Load reads them back in exactly that order, so the two methods must change
 * together.
 */
using System;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GMGIFT_GET_RET : IMessage
{
	public const int nMsgID = 139899114;
	private bool bSubMessageFlag;

	public Int32 m_eRet;
	/// <summary>
	/// Load fills this existing instance through Serializer.LoadMessage and never assigns a new
	/// one.
	/// </summary>
	public sRewardNew m_sReward = new sRewardNew() ;
	public Int32 m_iNextGMGiftSec;
	public Int32 m_iRewardRecKey;





	public CG_GMGIFT_GET_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GMGIFT_GET_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;

		if( !bSubMessageFlag )
			nLength += Serializer.GetIntLength(nMsgID);



		// The sum is taken in a different order from the writes, which is harmless because only
		// the total is returned.
		nLength += Serializer.GetIntLength(m_eRet);
		nLength += Serializer.GetIntLength(m_iNextGMGiftSec);
		nLength += Serializer.GetIntLength(m_iRewardRecKey);
		nLength += Serializer.GetMessageLength(m_sReward);



		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{

		if( !bSubMessageFlag )
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));



		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveInt(stream, m_iNextGMGiftSec);
		Serializer.SaveInt(stream, m_iRewardRecKey);
		Serializer.SaveMessage(stream, m_sReward);

	}

	public override void Load(BinaryReader stream)
	{

		if( !bSubMessageFlag )
		{
			int __i_nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(__i_nMsgID != nMsgID)
			{
				throw new XDRException("CG_GMGIFT_GET_RET.Load() - Invalid message identifier");
			}
		}



		m_eRet = Serializer.LoadInt(stream);
		m_iNextGMGiftSec = Serializer.LoadInt(stream);
		m_iRewardRecKey = Serializer.LoadInt(stream);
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
