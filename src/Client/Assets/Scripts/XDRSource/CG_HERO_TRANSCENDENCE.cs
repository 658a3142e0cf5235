/*
 * Turns a reply holding an int m_eRet followed by a nested sHeroInfo into bytes and back. It uses
 * the same optional ID header, ID check on Load and sub-message flag as the other messages here.
 */
using System.IO; 
using System.Net; 
using XDR;
using XDR.Translator; 

/// <summary>
/// 英雄超越
/// </summary>
public sealed class CG_HERO_TRANSCENDENCE_RET : IMessage
{
	/// <summary>
	/// 协议ID
	/// </summary>
	public const int nMsgID = 180710234;
	private bool bSubMessageFlag;
	public int m_eRet;
	/// <summary>
	/// Created with the message and never reassigned; Load passes this same instance to
	/// Serializer.LoadMessage instead of assigning a new one.
	/// </summary>
	public sHeroInfo m_sModifyHeroInfo = new sHeroInfo();

	public CG_HERO_TRANSCENDENCE_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_HERO_TRANSCENDENCE_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if( bSubMessageFlag == false )
		{
			nLength += Serializer.GetIntLength(nMsgID);
		}
		nLength += Serializer.GetIntLength(m_eRet);
		// The nested part's size comes from Serializer.GetMessageLength, so this total changes
		// with the contents of m_sModifyHeroInfo.
		nLength += Serializer.GetMessageLength(m_sModifyHeroInfo);
		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if( bSubMessageFlag == false )
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream,m_eRet);
		Serializer.SaveMessage(stream,m_sModifyHeroInfo);
	}

	public override void Load(BinaryReader stream)
	{
		if( bSubMessageFlag == false )
		{
			int nDummyMsgID;
			nDummyMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if( nDummyMsgID != nMsgID ) { throw new XDRException("CG_HERO_TRANSCENDENCE_RET.Load() - Invalid message identifier"); }
		}
		m_eRet = Serializer.LoadInt(stream);
		Serializer.LoadMessage(stream,m_sModifyHeroInfo);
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
