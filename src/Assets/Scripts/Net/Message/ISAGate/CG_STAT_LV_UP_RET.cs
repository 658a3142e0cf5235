/*
 * Decodes the stat upgrade reply: a result code followed by a nested stat info message for the
 * object. The nested part is handled by the Serializer's message helpers, so sStatInfo defines its
 * size and layout. The sub-message flag decides whether the outer ID is included or skipped.
 */
using System.IO;
using XDR;

/// <summary>
/// 스탯 업그레이드 결과
/// </summary>
public sealed class CG_STAT_LV_UP_RET : XDR.IMessage
{
	public CG_STAT_LV_UP_RET()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 137477434;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_STAT_LV_UP_RET"; }

    private bool bSubMessageFlag;


	public int	m_eRet;		//결과

	/// <summary>
	/// Must stay non-null, because Load passes it to LoadMessage to be filled and GetLength and
	/// Save both read it.
	/// </summary>
	public sStatInfo	m_sStatInfo	=	new	sStatInfo();		//개체 스탯 정보

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_eRet );
			
		nRetLength += XDR.Translator.Serializer.GetMessageLength( m_sStatInfo );

		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

		// The result int comes before the nested stat info on the wire.
		XDR.Translator.Serializer.SaveInt( stream, m_eRet );
		XDR.Translator.Serializer.SaveMessage( stream, m_sStatInfo );
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nMsgID != CG_STAT_LV_UP_RET.nMsgID ) 
			{
				throw new XDR.XDRException("CG_STAT_LV_UP_RET.Load() - Invalid message identifier");
			}
		}


		m_eRet		=	XDR.Translator.Serializer.LoadInt( stream );
		XDR.Translator.Serializer.LoadMessage( stream, m_sStatInfo );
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
