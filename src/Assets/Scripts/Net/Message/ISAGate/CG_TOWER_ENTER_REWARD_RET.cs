/*
 * Decodes the reward granted on entering the tower: a result code and a nested reward message. The
 * Serializer's message helpers measure, save and load the reward after the int result. The leading
 * ID appears only when the sub-message flag is clear.
 */
using System.IO;
using XDR;

/// <summary>
/// 타워 입장시 보상
/// </summary>
public sealed class CG_TOWER_ENTER_REWARD_RET : XDR.IMessage
{
	public CG_TOWER_ENTER_REWARD_RET()
	{
		bSubMessageFlag = false;

	}


	public const int nMsgID = 132970538;

    public override int GetID() { return nMsgID; }

	public override string GetName() { return "CG_TOWER_ENTER_REWARD_RET"; }

    private bool bSubMessageFlag;


	public int	m_eRet;		//결과

	/// <summary>
	/// Created at construction because Load fills this object through LoadMessage rather than
	/// assigning a new one. GetLength and Save also read it, so it must not be set to null.
	/// </summary>
	public sRewardNew	m_sReward	=	new	sRewardNew();		//보상 정보

	public override int GetLength()
	{
		int nRetLength = 0;
		if ( !bSubMessageFlag )
		{
			nRetLength += XDR.Translator.Serializer.GetIntLength( nMsgID );
		}
		
		nRetLength += XDR.Translator.Serializer.GetIntLength( m_eRet );
			
		nRetLength += XDR.Translator.Serializer.GetMessageLength( m_sReward );

		return nRetLength;
	}


	public override void Save(System.IO.BinaryWriter stream)
	{
		if ( !bSubMessageFlag )
		{
			stream.Write( System.Net.IPAddress.HostToNetworkOrder(nMsgID) );
		}			

		XDR.Translator.Serializer.SaveInt( stream, m_eRet );
		XDR.Translator.Serializer.SaveMessage( stream, m_sReward );
	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if ( !bSubMessageFlag )
		{
			int nMsgID = System.Net.IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if ( nMsgID != CG_TOWER_ENTER_REWARD_RET.nMsgID ) 
			{
				// A foreign ID stops Load before m_eRet or the reward change.
				throw new XDR.XDRException("CG_TOWER_ENTER_REWARD_RET.Load() - Invalid message identifier");
			}
		}


		m_eRet		=	XDR.Translator.Serializer.LoadInt( stream );
		XDR.Translator.Serializer.LoadMessage( stream, m_sReward );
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
