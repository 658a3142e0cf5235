/*
 * Decodes the server's answer to the client data save: a result code followed by the 64-bit client
 * data value. The sub-message flag decides whether the message ID prefix is present, and
 * GetLength, Save and Load all check it. The payload fields follow in a fixed order, m_eRet first
 * and then m_i64Data.
 */
using System.IO;
using XDR;

/// <summary>
/// 클라이언트 데이터 저장 결과
/// </summary>
public sealed class CG_CLIENT_DATA_UPDATE_RET : XDR.IMessage
{
	public CG_CLIENT_DATA_UPDATE_RET()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 103436154;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_CLIENT_DATA_UPDATE_RET"; }

    private bool bSubMessageFlag;


	public int	m_eRet;		//결과

	public long	m_i64Data;		//클라이언트에서 관리할 데이터(비트셋활용)

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_eRet );
			
		nRetLength += XDR.Translator.Serializer.GetLongLength( m_i64Data );

		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

		// Save and Load must keep this order, the int result before the long; swapping either side
		// shifts every byte that follows.
		XDR.Translator.Serializer.SaveInt( stream, m_eRet );
		XDR.Translator.Serializer.SaveLong( stream, m_i64Data );
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nMsgID != CG_CLIENT_DATA_UPDATE_RET.nMsgID ) 
			{
				// The exception is thrown before any field is read, so a rejected stream leaves
				// m_eRet and m_i64Data unchanged.
				throw new XDR.XDRException("CG_CLIENT_DATA_UPDATE_RET.Load() - Invalid message identifier");
			}
		}


		m_eRet		=	XDR.Translator.Serializer.LoadInt( stream );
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
