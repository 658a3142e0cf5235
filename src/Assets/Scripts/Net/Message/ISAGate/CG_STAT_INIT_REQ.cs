/*
 * Requests a stat reset and holds no fields, so the encoding is only the message ID. With the
 * sub-message flag set, GetLength returns 0 and neither Save nor Load touches any bytes.
 */
using System.IO;
using XDR;

/// <summary>
/// 스탯 초기화 요청
/// </summary>
public sealed class CG_STAT_INIT_REQ : XDR.IMessage
{
	public CG_STAT_INIT_REQ()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 114000058;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_STAT_INIT_REQ"; }

    private bool bSubMessageFlag;

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		

		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			// Nothing follows the ID.
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			// A different ID makes Load throw an XDRException; when the ID matches there is
			// nothing more to read.
			if ( nMsgID != CG_STAT_INIT_REQ.nMsgID ) 
			{
				throw new XDR.XDRException("CG_STAT_INIT_REQ.Load() - Invalid message identifier");
			}
		}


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
