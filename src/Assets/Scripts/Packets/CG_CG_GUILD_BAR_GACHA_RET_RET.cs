/** @file: CG_CG_GUILD_BAR_GACHA_RET_RET.cs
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

/** @brief XDR message for CG_GUILD_BAR_GACHA_RET */
public sealed class CG_GUILD_BAR_GACHA_RET : XDR.IMessage {
	/// <summary>
	/// Checked by Load against the first four bytes unless the sub-message flag is set. Any other
	/// value aborts with XDRException before any field is touched.
	/// </summary>
	public const int nMsgID = 163625082;
	private bool bSubMessageFlag;
	public int m_eRet;
	public int m_iHeroReckey;
	/// <summary>
	/// No field tags are sent, so GetLength, Save and Load must list the three ints in this same
	/// order, with m_eRet first.
	/// </summary>
	public int m_iNextBarGachaSec;
	
	/** constructor */
	public CG_GUILD_BAR_GACHA_RET() {
		bSubMessageFlag = false;
	}
	
	/** Retrieves the message identifier. */
	public override int GetID() {
		return nMsgID;
	}
	
	/** Retrieves the message name. */
	public override string GetName() {
		return "CG_GUILD_BAR_GACHA_RET";
	}
	
	/** Retrieves the length of this message in bytes. */
	public override int GetLength() {
		int iSize = 0;
		
		/* calculate the size of the key */ 
		if (!bSubMessageFlag) {
			iSize += Serializer.GetIntLength(nMsgID);
		}
		
		/* calculate the size of all the fields */
		iSize += Serializer.GetIntLength(m_eRet);
		iSize += Serializer.GetIntLength(m_iHeroReckey);
		iSize += Serializer.GetIntLength(m_iNextBarGachaSec);
		
		return iSize;
	}
	
	/** Serializes the contents of this message into the specified binary stream. */
	public override void Save(System.IO.BinaryWriter stream) {
		/* serialize the message identifier if necessary */
		if (!bSubMessageFlag) {
			// HostToNetworkOrder makes the identifier big-endian on any host, matching the
			// NetworkToHostOrder read in Load.
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}
		
		/* serialize all the fields */
		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveInt(stream, m_iHeroReckey);
		Serializer.SaveInt(stream, m_iNextBarGachaSec);
	}
	
	/** Deserializes the contents of this message from the specified binary stream. */
	public override void Load(System.IO.BinaryReader stream) {
		/* deserialize the key if necessary */
		if (!bSubMessageFlag) {
			// A mismatch throws after the identifier has been read, so a caller that retries must
			// rewind the stream itself.
			if (System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32()) != nMsgID) {
			    throw new XDRException("CG_GUILD_BAR_GACHA_RET.Load() - Invalid message identifier");
			}
		}
		
		/* deserialize all the fields */
		m_eRet = Serializer.LoadInt(stream);
		m_iHeroReckey = Serializer.LoadInt(stream);
		m_iNextBarGachaSec = Serializer.LoadInt(stream);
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
