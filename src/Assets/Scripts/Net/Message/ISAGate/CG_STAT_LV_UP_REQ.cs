/*
 * Requests raising one stat, given as a stat type and the requested level. The two ints follow the
 * optional message ID in a fixed order shared by GetLength, Save and Load.
 */
using System.IO;
using XDR;

/// <summary>
/// 스탯 업그레이드 요청
/// </summary>
public sealed class CG_STAT_LV_UP_REQ : XDR.IMessage
{
	public CG_STAT_LV_UP_REQ()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 58766058;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_STAT_LV_UP_REQ"; }

    private bool bSubMessageFlag;


	public int	m_iReqStatType;		//스탯 타입

	/// <summary>
	/// Sent after m_iReqStatType. No range check is made on either value before sending.
	/// </summary>
	public int	m_iReqLevel;		//요청 레벨

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iReqStatType );
			
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iReqLevel );

		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			// Written in network byte order so that Load's NetworkToHostOrder restores the same
			// int.
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

		XDR.Translator.Serializer.SaveInt( stream, m_iReqStatType );
		XDR.Translator.Serializer.SaveInt( stream, m_iReqLevel );
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			// Load rejects the stream before reading the two ints if the ID belongs to another
			// message.
			if ( nMsgID != CG_STAT_LV_UP_REQ.nMsgID ) 
			{
				throw new XDR.XDRException("CG_STAT_LV_UP_REQ.Load() - Invalid message identifier");
			}
		}


		m_iReqStatType		=	XDR.Translator.Serializer.LoadInt( stream );
		m_iReqLevel		=	XDR.Translator.Serializer.LoadInt( stream );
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
