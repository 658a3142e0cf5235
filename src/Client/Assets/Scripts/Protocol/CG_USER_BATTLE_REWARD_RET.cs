/*
 * Carries a reply of an int result code, one sbyte and a nested sRewardNew, in that order after
 * the optional ID header. GetLength sums the same three parts, Save writes them, and Load reads
 * them back in the same order into this object.
 */
using System.IO;
using System.Net;

using UnityEngine;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_USER_BATTLE_REWARD_RET : XDR.IMessage
{
	public const int nMsgID = 67775498;
	private bool bSubMessageFlag;

	public int m_eRet;	// short无符号
	public sbyte m_Selected;	// byte
	/// <summary>
	/// Built in the constructor because Load fills this instance through LoadMessage instead of
	/// assigning a new one.
	/// </summary>
	public sRewardNew m_sReward = new sRewardNew();	// sRewardNew

	public CG_USER_BATTLE_REWARD_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_USER_BATTLE_REWARD_RET";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		// Leaving the ID out as a sub-message lowers the total by the ID's length only.
		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetIntLength(m_eRet);
		nMessageLength += Serializer.GetSByteLength(m_Selected);
		nMessageLength += Serializer.GetMessageLength(m_sReward);

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveSByte(stream, m_Selected);
		Serializer.SaveMessage(stream, m_sReward);

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_USER_BATTLE_REWARD_RET.Load() - Invalid message identifier");
			}
		}

		m_eRet = Serializer.LoadInt(stream);
		// Read through LoadSByte to match SaveSByte, keeping the signed byte layout on both sides.
		m_Selected =  Serializer.LoadSByte(stream);
		Serializer.LoadMessage(stream, m_sReward);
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
