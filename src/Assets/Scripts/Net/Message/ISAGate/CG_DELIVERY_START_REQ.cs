/*
 * Requests the start of a dispatch, naming the dispatch-table record and the chosen option index.
 * Both are plain ints written after an optional message ID, and Load reads them back in the same
 * order.
 */
using System.IO;
using XDR;

/// <summary>
/// 파견 시작 요청
/// </summary>
public sealed class CG_DELIVERY_START_REQ : XDR.IMessage
{
	public CG_DELIVERY_START_REQ()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 266736442;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_DELIVERY_START_REQ"; }

    private bool bSubMessageFlag;


	public int	m_iReckey;		//파견지테이블 rec

	/// <summary>
	/// Goes on the wire second, after m_iReckey. Both fields have the same type, so swapping their
	/// order in Save or Load would not fail; it would silently exchange the values.
	/// </summary>
	public int	m_iSelect;		//선택지 인덱스

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			// Skipped when the message is nested inside another one, matching Save and Load.
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iReckey );
			
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_iSelect );

		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

		XDR.Translator.Serializer.SaveInt( stream, m_iReckey );
		XDR.Translator.Serializer.SaveInt( stream, m_iSelect );
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nMsgID != CG_DELIVERY_START_REQ.nMsgID ) 
			{
				throw new XDR.XDRException("CG_DELIVERY_START_REQ.Load() - Invalid message identifier");
			}
		}


		m_iReckey		=	XDR.Translator.Serializer.LoadInt( stream );
		m_iSelect		=	XDR.Translator.Serializer.LoadInt( stream );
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
