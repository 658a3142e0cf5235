/** @file: CG_CG_GUILD_MEMBER_LV_MODIFY_REQ_REQ.cs
  * @brief: XDR communication messaging library.
  *
  * This is an automatically generated file by XDR compiler.
  * DO NOT MODIFY this file by hand.
  */

using System.IO;
using System.Net;
using XDR;
using XDR.Network;
using XDR.Translator;

/** @brief XDR message for CG_GUILD_MEMBER_LV_MODIFY_REQ */
public sealed class CG_GUILD_MEMBER_LV_MODIFY_REQ : XDR.IMessage {
	/// <summary>
	/// Written big-endian ahead of the fields unless the sub-message flag is set. Load throws
	/// XDRException if it differs.
	/// </summary>
	public const int nMsgID = 112785290;
	private bool bSubMessageFlag;
	public long m_i64Gid;
	/// <summary>
	/// The request sends the guild id, then this key, then the level. The reply orders the level
	/// before the key, so neither layout can be copied from the other.
	/// </summary>
	public long m_TargetMemberDBKey;
	public int m_iTargetMemberLv;
	
	/** constructor */
	public CG_GUILD_MEMBER_LV_MODIFY_REQ() {
		bSubMessageFlag = false;
	}
	
	/** Retrieves the message identifier. */
	public override int GetID() {
		return nMsgID;
	}
	
	/** Retrieves the message name. */
	public override string GetName() {
		return "CG_GUILD_MEMBER_LV_MODIFY_REQ";
	}
	
	/** Retrieves the length of this message in bytes. */
	public override int GetLength() {
		int iSize = 0;
		
		/* calculate the size of the key */ 
		if (!bSubMessageFlag) {
			iSize += Serializer.GetIntLength(nMsgID);
		}
		
		/* calculate the size of all the fields */
		iSize += Serializer.GetLongLength(m_i64Gid);
		// The size order mirrors Save and Load. Reordering one without the others desynchronises
		// every following field.
		iSize += Serializer.GetLongLength(m_TargetMemberDBKey);
		iSize += Serializer.GetIntLength(m_iTargetMemberLv);
		
		return iSize;
	}
	
	/** Serializes the contents of this message into the specified binary stream. */
	public override void Save(System.IO.BinaryWriter stream) {
		/* serialize the message identifier if necessary */
		if (!bSubMessageFlag) {
			// Big-endian, to match the NetworkToHostOrder read in Load.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		
		/* serialize all the fields */
		Serializer.SaveLong(stream, m_i64Gid);
		Serializer.SaveLong(stream, m_TargetMemberDBKey);
		Serializer.SaveInt(stream, m_iTargetMemberLv);
	}
	
	/** Deserializes the contents of this message from the specified binary stream. */
	public override void Load(System.IO.BinaryReader stream) {
		/* deserialize the key if necessary */
		if (!bSubMessageFlag) {
			if (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()) != nMsgID) {
			    throw new XDRException("CG_GUILD_MEMBER_LV_MODIFY_REQ.Load() - Invalid message identifier");
			}
		}
		
		/* deserialize all the fields */
		m_i64Gid = Serializer.LoadLong(stream);
		m_TargetMemberDBKey = Serializer.LoadLong(stream);
		m_iTargetMemberLv = Serializer.LoadInt(stream);
	}
	
	/** Sets the sub-message flag. */
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	
	/** Retrieves the sub-message flag. */
	public override bool GetSubMessageFlag() {
		return bSubMessageFlag;
	}	
}
