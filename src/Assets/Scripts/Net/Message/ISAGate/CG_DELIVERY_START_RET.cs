/*
 * Carries the server's reply to a dispatch start: a result code, the dispatch queue sequence, an
 * immediate reward and a remaining-seconds count. GetLength sums the same four fields that Save
 * writes and Load reads, plus the ID when the sub-message flag is clear. Changing the field list
 * in one method without the others breaks the byte layout.
 */
using System.IO;
using XDR;

/// <summary>
/// 파견 시작 결과
/// </summary>
public sealed class CG_DELIVERY_START_RET : XDR.IMessage
{
	public CG_DELIVERY_START_RET()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 180124250;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_DELIVERY_START_RET"; }

    private bool bSubMessageFlag;


	public int	m_eRet;		//결과

	public int	m_iDeliverySeq;		//파견 대기열 시퀀스

	/// <summary>
	/// Kept non-null from construction because Load fills it in place through LoadMessage.
	/// </summary>
	public sRewardNew	m_sDeliveryReward	=	new	sRewardNew();		//파견 완료로 바로 들어오는 보상

	/// <summary>
	/// Written and read last, after the nested reward, so its position in the stream depends on the
	/// reward's own encoded length.
	/// </summary>
	public int	m_iLeftSec;

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_eRet );
			
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iDeliverySeq );
			
		// The nested reward's length comes from the reward object itself, so this total grows with
		// whatever the reward holds.
		nRetLength += XDR.Translator.Serializer.GetMessageLength( m_sDeliveryReward );
			
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iLeftSec );

		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

		XDR.Translator.Serializer.SaveInt( stream, m_eRet );
		XDR.Translator.Serializer.SaveInt( stream, m_iDeliverySeq );
		XDR.Translator.Serializer.SaveMessage( stream, m_sDeliveryReward );
		XDR.Translator.Serializer.SaveInt( stream, m_iLeftSec );
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nMsgID != CG_DELIVERY_START_RET.nMsgID ) 
			{
				throw new XDR.XDRException("CG_DELIVERY_START_RET.Load() - Invalid message identifier");
			}
		}


		m_eRet		=	XDR.Translator.Serializer.LoadInt( stream );
		m_iDeliverySeq		=	XDR.Translator.Serializer.LoadInt( stream );
		XDR.Translator.Serializer.LoadMessage( stream, m_sDeliveryReward );
		m_iLeftSec		=	XDR.Translator.Serializer.LoadInt( stream );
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
