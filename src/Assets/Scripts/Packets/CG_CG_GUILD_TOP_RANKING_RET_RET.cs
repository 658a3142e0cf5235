/** @file: CG_CG_GUILD_TOP_RANKING_RET_RET.cs
  * @brief: XDR communication messaging library.
  *
  * This is an automatically generated file by XDR compiler.
  * DO NOT MODIFY this file by hand.
  */

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using XDR;
using XDR.Network;
using XDR.Translator;

/** @brief XDR message for CG_GUILD_TOP_RANKING_RET */
public sealed class CG_GUILD_TOP_RANKING_RET : XDR.IMessage {
	/// <summary>
	/// Written big-endian first unless the sub-message flag is set. Load throws if the leading
	/// value differs.
	/// </summary>
	public const int nMsgID = 251809866;
	private bool bSubMessageFlag;
	/// <summary>
	/// Sent as a four-byte big-endian count followed by each entry in list order. Load rebuilds it
	/// with AddLast, so the order is preserved.
	/// </summary>
	public LinkedList<sRankerGuildInfo> m_listRankerGuild = new LinkedList<sRankerGuildInfo>();
	
	/** constructor */
	public CG_GUILD_TOP_RANKING_RET() {
		bSubMessageFlag = false;
	}
	
	/** Retrieves the message identifier. */
	public override int GetID() {
		return nMsgID;
	}
	
	/** Retrieves the message name. */
	public override string GetName() {
		return "CG_GUILD_TOP_RANKING_RET";
	}
	
	/** Retrieves the length of this message in bytes. */
	public override int GetLength() {
		int iSize = 0;
		
		/* calculate the size of the key */ 
		if (!bSubMessageFlag) {
			iSize += Serializer.GetIntLength(nMsgID);
		}
		
		/* calculate the size of all the fields */
		iSize += sizeof(int);
		foreach (IMessage var in m_listRankerGuild) {
			iSize += Serializer.GetMessageLength(var);
		}
		
		return iSize;
	}
	
	/** Serializes the contents of this message into the specified binary stream. */
	public override void Save(System.IO.BinaryWriter stream) {
		/* serialize the message identifier if necessary */
		if (!bSubMessageFlag) {
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		
		/* serialize all the fields */
		stream.Write(System.Net.IPAddress.HostToNetworkOrder(m_listRankerGuild.Count));
		foreach (IMessage var in m_listRankerGuild) {
			Serializer.SaveMessage(stream, var);
		}
	}
	
	/** Deserializes the contents of this message from the specified binary stream. */
	public override void Load(System.IO.BinaryReader stream) {
		/* deserialize the key if necessary */
		if (!bSubMessageFlag) {
			if (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()) != nMsgID) {
			    throw new XDRException("CG_GUILD_TOP_RANKING_RET.Load() - Invalid message identifier");
			}
		}
		
		/* deserialize all the fields */
		m_listRankerGuild.Clear();
		// Counts down from the received count. Zero or a negative count leaves the list empty
		// after the Clear above.
		for (int iIndex = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()); iIndex > 0; --iIndex) {
			// A new instance for every entry keeps entries from sharing one object that
			// LoadMessage would overwrite.
			sRankerGuildInfo var = new sRankerGuildInfo();
			Serializer.LoadMessage(stream, var);
			m_listRankerGuild.AddLast(var);
		}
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
