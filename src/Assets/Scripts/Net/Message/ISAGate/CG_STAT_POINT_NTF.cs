/*
 * Decodes a notice that the held stat points changed, with a cause code, the change amount and the
 * resulting value. The three ints follow the optional message ID in declaration order, and
 * GetLength, Save and Load list them the same way.
 */
using System.IO;
using XDR;

/// <summary>
/// 보유 스탯 포인트 변경 통보
/// </summary>
public sealed class CG_STAT_POINT_NTF : XDR.IMessage
{
	public CG_STAT_POINT_NTF()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 92113530;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_STAT_POINT_NTF"; }

    private bool bSubMessageFlag;


	public int	m_eCause;		//사유

	/// <summary>
	/// Carried as given; the message does not compare it with m_iCurValue.
	/// </summary>
	public int	m_iAlterValue;		//변량

	public int	m_iCurValue;		//현재 값

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_eCause );
			
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iAlterValue );
			
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iCurValue );

		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

		// The cause, the change and the current value go out in this order, which Load mirrors.
		XDR.Translator.Serializer.SaveInt( stream, m_eCause );
		XDR.Translator.Serializer.SaveInt( stream, m_iAlterValue );
		XDR.Translator.Serializer.SaveInt( stream, m_iCurValue );
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nMsgID != CG_STAT_POINT_NTF.nMsgID ) 
			{
				// Thrown before any field is read, so a mismatched ID leaves all three values
				// untouched.
				throw new XDR.XDRException("CG_STAT_POINT_NTF.Load() - Invalid message identifier");
			}
		}


		m_eCause		=	XDR.Translator.Serializer.LoadInt( stream );
		m_iAlterValue		=	XDR.Translator.Serializer.LoadInt( stream );
		m_iCurValue		=	XDR.Translator.Serializer.LoadInt( stream );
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
