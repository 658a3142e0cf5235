/*
 * Reads and writes a reply made of two ints, a bool and a nested sDungeonReward, in that fixed
 * order after the optional ID header. GetLength sums the same four parts, and Load reads them back
 * in the same order, so adding or moving a field means changing all three methods together.
 */
using System.IO;
using System.Net;

using UnityEngine;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_EXIT_DUNGEON_RET : XDR.IMessage
{
	public const int nMsgID = 31156154;
	private bool bSubMessageFlag;

	public int m_eRet;	// short无符号
	public int m_MaxStoryQuestNum;	// short无符号
	public bool m_bSuccess;	// bool
	/// <summary>
	/// Created up front because Load hands this existing instance to LoadMessage to fill, rather
	/// than assigning a new one.
	/// </summary>
	public sDungeonReward m_sDungeonReward = new sDungeonReward();	// sDungeonReward

	public CG_EXIT_DUNGEON_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_EXIT_DUNGEON_RET";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetIntLength(m_eRet);
		nMessageLength += Serializer.GetIntLength(m_MaxStoryQuestNum);
		nMessageLength += Serializer.GetBooleanLength(m_bSuccess);
		nMessageLength += Serializer.GetMessageLength(m_sDungeonReward);

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveInt(stream, m_MaxStoryQuestNum);
		Serializer.SaveBoolean(stream, m_bSuccess);
		Serializer.SaveMessage(stream, m_sDungeonReward);

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			// The four ID bytes are consumed before the check, so on a mismatch the stream has
			// already moved past them when XDRException is thrown.
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_EXIT_DUNGEON_RET.Load() - Invalid message identifier");
			}
		}

		m_eRet = Serializer.LoadInt(stream);
		m_MaxStoryQuestNum = Serializer.LoadInt(stream);
		m_bSuccess = Serializer.LoadBoolean(stream);
		Serializer.LoadMessage(stream, m_sDungeonReward);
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
