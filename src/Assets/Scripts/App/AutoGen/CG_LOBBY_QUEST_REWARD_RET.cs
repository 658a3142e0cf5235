// ================================================================================
// XDR GENERATOR v3.8.0.2.
//
// (Auto generated - do not modify for the changes will be gone.)
// ================================================================================
using System;
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

/*
[프로토콜] CG_LOBBY_QUEST_REWARD_RET
[코멘트]

[형식]
int m_eRet
sRewardNew m_sReward
*/

/// <summary>
/// CG_LOBBY_QUEST_REWARD_RET Message.
/// </summary>
public sealed class CG_LOBBY_QUEST_REWARD_RET : IMessage
{
	/// <summary>
	/// Load compares this with the first four big-endian bytes, so both peers must use the same
	/// value.
	/// </summary>
	public const int nMsgID = 190087018;

	public Int32 m_eRet;
	/// <summary>
	/// Load passes this existing instance to LoadMessage instead of assigning a new one. Setting
	/// the field to null breaks GetLength, Save and Load.
	/// </summary>
	public sRewardNew m_sReward = new sRewardNew();
	/// <summary>
	/// Constructor.
	/// </summary>
	public CG_LOBBY_QUEST_REWARD_RET()
	{
		bSubMessageFlag = false;
	}

	/// <summary>
	/// Return nMsgID
	/// </summary>
	public override int GetID()
	{
		return nMsgID;
	}
	
	/// <summary>
	/// Return this message name.
	/// </summary>
	public override string GetName()
	{
		return "CG_LOBBY_QUEST_REWARD_RET";
	}

	/// <summary>
	/// Return the byte length of this message.
	/// </summary>
	public override int GetLength()
	{		
		int iLength = 0;
	
		if (!bSubMessageFlag) {
			iLength += Serializer.GetIntLength(nMsgID);
		}
		iLength += Serializer.GetIntLength(m_eRet);
		// The length varies with m_sReward's contents as reported by GetMessageLength, so
		// recompute it after changing the reward.
		iLength += Serializer.GetMessageLength(m_sReward);

		
		return iLength;
	}

	/// <summary>
	/// Save this object into binary stream.
	/// </summary>
	/// <param name="stream">The stream shoud seek to the begin of message
	///						position.</param>
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) {
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveMessage(stream, m_sReward);
	
	
	}
		
	/// <summary>
	/// Load the data in the stream and construct this object.
	/// </summary>
	/// <param name="stream">The stream shoud seek to the begin
	///						of message position.</param>
	public override void Load(BinaryReader stream)
	{		
		/* Message identifier can be loaded for use of message
		 * factory to create this object. but, we check it twice.
		 */
		if (!bSubMessageFlag) {
			int iMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (iMsgID != nMsgID) {
				throw new XDRException("CG_LOBBY_QUEST_REWARD_RET.Load() - Invalid message identifier");
			}
		}		
		// m_eRet precedes m_sReward on the wire, as in Save. Neither field is assigned if the id
		// check throws.
		m_eRet = Serializer.LoadInt(stream);
		Serializer.LoadMessage(stream, m_sReward);
	}

	private bool bSubMessageFlag 	= false;

	/// <summary>
	/// Set Sub Message Flag
	/// </summary>
	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}
	/// <summary>
	/// Get Sub Message Flag
	/// </summary>
	public override bool GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}	
}
