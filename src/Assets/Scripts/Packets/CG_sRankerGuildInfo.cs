/** @file: CG_sRankerGuildInfo.cs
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

/** @brief XDR message for sRankerGuildInfo */
public sealed class sRankerGuildInfo : XDR.IMessage {
	/// <summary>
	/// Must match the peer's value. Load rejects any other leading four bytes when the sub-message
	/// flag is clear.
	/// </summary>
	public const int nMsgID = 129505962;
	/// <summary>
	/// When true, the identifier is dropped from size, write and read together. Both ends must
	/// agree on the setting.
	/// </summary>
	private bool bSubMessageFlag;
	public long m_i64Gid;
	public int m_iRank;
	public int m_iActivityPoint;
	public int m_iArea;
	/// <summary>
	/// UTF-8 is named in GetLength, Save and Load. Changing the encoding in only one of them breaks
	/// the size or the text read back.
	/// </summary>
	public string m_strGuildName;
	
	/** constructor */
	public sRankerGuildInfo() {
		bSubMessageFlag = false;
	}
	
	/** Retrieves the message identifier. */
	public override int GetID() {
		return nMsgID;
	}
	
	/** Retrieves the message name. */
	public override string GetName() {
		return "sRankerGuildInfo";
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
		// The order here (id, rank, points, area, name) must match Save and Load exactly, because
		// the fields carry no tags.
		iSize += Serializer.GetIntLength(m_iRank);
		iSize += Serializer.GetIntLength(m_iActivityPoint);
		iSize += Serializer.GetIntLength(m_iArea);
		iSize += Serializer.GetStringLength(m_strGuildName, "utf-8");
		
		return iSize;
	}
	
	/** Serializes the contents of this message into the specified binary stream. */
	public override void Save(System.IO.BinaryWriter stream) {
		/* serialize the message identifier if necessary */
		if (!bSubMessageFlag) {
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		
		/* serialize all the fields */
		Serializer.SaveLong(stream, m_i64Gid);
		Serializer.SaveInt(stream, m_iRank);
		Serializer.SaveInt(stream, m_iActivityPoint);
		Serializer.SaveInt(stream, m_iArea);
		// The name is written last. Since its size is variable, any field added after it is
		// located only by reading the string first.
		Serializer.SaveString(stream, m_strGuildName, "utf-8");
	}
	
	/** Deserializes the contents of this message from the specified binary stream. */
	public override void Load(System.IO.BinaryReader stream) {
		/* deserialize the key if necessary */
		if (!bSubMessageFlag) {
			if (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()) != nMsgID) {
			    throw new XDRException("sRankerGuildInfo.Load() - Invalid message identifier");
			}
		}
		
		/* deserialize all the fields */
		m_i64Gid = Serializer.LoadLong(stream);
		m_iRank = Serializer.LoadInt(stream);
		m_iActivityPoint = Serializer.LoadInt(stream);
		m_iArea = Serializer.LoadInt(stream);
		m_strGuildName = Serializer.LoadString(stream, "utf-8");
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
