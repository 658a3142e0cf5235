/*
 * Carries one 64-bit value holding the client-kept bit set, and converts itself to and from a
 * binary stream. GetLength, Save and Load all test the same sub-message flag, so the leading
 * message ID is counted, written and checked together or skipped together. The flag must be set
 * the same way on both sides before a round trip.
 */
using System.IO;
using XDR;

/// <summary>
/// 클라이언트 데이터 저장 요청
/// </summary>
public sealed class CG_CLIENT_DATA_UPDATE_REQ : XDR.IMessage
{
	public CG_CLIENT_DATA_UPDATE_REQ()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 191890122;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_CLIENT_DATA_UPDATE_REQ"; }

    private bool bSubMessageFlag;


	public long	m_i64Data;		//클라이언트에서 관리할 데이터(비트셋활용)

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		
		nRetLength += XDR.Translator.Serializer.GetLongLength( m_i64Data );

		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			// HostToNetworkOrder puts the ID in big-endian order before BinaryWriter writes it,
			// and Load reverses it with NetworkToHostOrder.
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

		XDR.Translator.Serializer.SaveLong( stream, m_i64Data );
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			// A mismatch means the bytes belong to another message, so Load throws before touching
			// m_i64Data.
			if ( nMsgID != CG_CLIENT_DATA_UPDATE_REQ.nMsgID ) 
			{
				throw new XDR.XDRException("CG_CLIENT_DATA_UPDATE_REQ.Load() - Invalid message identifier");
			}
		}


		m_i64Data		=	XDR.Translator.Serializer.LoadLong( stream );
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
