/*
 * Notifies a removal from the community and carries no fields, so its only bytes are the message
 * ID. When the sub-message flag is set, GetLength returns 0 and Save and Load process no bytes.
 * Otherwise Load reads the ID and throws an XDRException if it differs.
 */
using System.IO;
using XDR;

/// <summary>
/// 커뮤니티에서 강퇴 요청
/// </summary>
public sealed class CG_USER_OUT_NTF : XDR.IMessage
{
	public CG_USER_OUT_NTF()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 16656234;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_USER_OUT_NTF"; }

    private bool bSubMessageFlag;

	public override int GetLength()
	{
		int nRetLength = 0;
		// The ID length is the whole size of this message.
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
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nMsgID != CG_USER_OUT_NTF.nMsgID ) 
			{
				throw new XDR.XDRException("CG_USER_OUT_NTF.Load() - Invalid message identifier");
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
