/*
 * Decodes the stat reset reply: a result code and the stat points left afterwards. Both are ints
 * written after the optional message ID, and Load reads them in the order Save wrote them.
 */
using System.IO;
using XDR;

/// <summary>
/// 스탯 초기화 결과
/// </summary>
public sealed class CG_STAT_INIT_RET : XDR.IMessage
{
	public CG_STAT_INIT_RET()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 184227642;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_STAT_INIT_RET"; }

    private bool bSubMessageFlag;


	public int	m_eRet;		//결과

	/// <summary>
	/// Travels second, after m_eRet. Both are ints, so a swapped order in Save or Load would
	/// exchange the two values instead of failing.
	/// </summary>
	public int	m_iStatPoint;		//남은 스탯 포인트

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			// Left out when this message is embedded, matching the ID write in Save and the ID
			// check in Load.
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_eRet );
			
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iStatPoint );

		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

		XDR.Translator.Serializer.SaveInt( stream, m_eRet );
		XDR.Translator.Serializer.SaveInt( stream, m_iStatPoint );
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nMsgID != CG_STAT_INIT_RET.nMsgID ) 
			{
				throw new XDR.XDRException("CG_STAT_INIT_RET.Load() - Invalid message identifier");
			}
		}


		m_eRet		=	XDR.Translator.Serializer.LoadInt( stream );
		m_iStatPoint		=	XDR.Translator.Serializer.LoadInt( stream );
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
