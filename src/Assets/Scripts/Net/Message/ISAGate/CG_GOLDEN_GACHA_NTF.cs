/*
 * Decodes a golden gacha notification holding three ints: the current gauge, the golden time run
 * count and a signed seconds value. The three fields travel in declaration order after the
 * optional ID, and GetLength, Save and Load each list them in that same order.
 */
using System.IO;
using XDR;

/// <summary>
/// 골든 가챠 정보 알림
/// </summary>
public sealed class CG_GOLDEN_GACHA_NTF : XDR.IMessage
{
	public CG_GOLDEN_GACHA_NTF()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 53923914;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_GOLDEN_GACHA_NTF"; }

    private bool bSubMessageFlag;


	/// <summary>
	/// Read first in Load. Its range is not checked here, so any int is accepted.
	/// </summary>
	public int	m_iCurGauge;		//현재 게이지

	public int	m_iGoldenTimeLeftCnt;		//골든타임 수행 횟수

	public int	m_iGoldenTimeLeftSec;		//남은 초( 음수 )
	// 이하 -1 일 경우 기본(안내 출력 x)
	// 음수일 경우 남아있는 시간
	// 0 일 경우 시간만료
	// 양수일 경우 RUN!

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		
		// Each field adds its own int length; no count or padding is added between fields.
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iCurGauge );
			
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iGoldenTimeLeftCnt );
			
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iGoldenTimeLeftSec );

		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

		XDR.Translator.Serializer.SaveInt( stream, m_iCurGauge );
		XDR.Translator.Serializer.SaveInt( stream, m_iGoldenTimeLeftCnt );
		// Saved last, matching Load, which reads it after m_iGoldenTimeLeftCnt.
		XDR.Translator.Serializer.SaveInt( stream, m_iGoldenTimeLeftSec );
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			// Checked before the three ints are read, so a mismatched ID leaves the previous
			// values in place.
			if ( nMsgID != CG_GOLDEN_GACHA_NTF.nMsgID ) 
			{
				throw new XDR.XDRException("CG_GOLDEN_GACHA_NTF.Load() - Invalid message identifier");
			}
		}


		m_iCurGauge		=	XDR.Translator.Serializer.LoadInt( stream );
		m_iGoldenTimeLeftCnt		=	XDR.Translator.Serializer.LoadInt( stream );
		m_iGoldenTimeLeftSec		=	XDR.Translator.Serializer.LoadInt( stream );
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
