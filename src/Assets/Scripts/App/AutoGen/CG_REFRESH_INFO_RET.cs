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
[프로토콜] CG_REFRESH_INFO_RET
[코멘트]

[형식]
short m_Stamina
short m_PvpStamina
int m_iNextChargeTime
*/

/// <summary>
/// CG_REFRESH_INFO_RET Message.
/// </summary>
public sealed class CG_REFRESH_INFO_RET : IMessage
{
	/// <summary>
	/// Load compares this with the first four big-endian bytes. Changing it on one side only makes
	/// every Load throw.
	/// </summary>
	public const int nMsgID = 27333658;

	/// <summary>
	/// Both shorts hold only -32768 to 32767. m_Stamina precedes m_PvpStamina, and since the two
	/// have the same type, swapping them in one method only exchanges their values without any
	/// error.
	/// </summary>
	public short m_Stamina;
	public short m_PvpStamina;
	public Int32 m_iNextChargeTime;
	/// <summary>
	/// Constructor.
	/// </summary>
	public CG_REFRESH_INFO_RET()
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
		return "CG_REFRESH_INFO_RET";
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
		iLength += Serializer.GetShortLength(m_Stamina);
		iLength += Serializer.GetShortLength(m_PvpStamina);
		// The two shorts and the int use different length helpers. Changing a field's type means
		// updating its GetLength, Save and Load calls together.
		iLength += Serializer.GetIntLength(m_iNextChargeTime);

		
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
		Serializer.SaveShort(stream, m_Stamina);
		Serializer.SaveShort(stream, m_PvpStamina);
		Serializer.SaveInt(stream, m_iNextChargeTime);
	
	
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
				throw new XDRException("CG_REFRESH_INFO_RET.Load() - Invalid message identifier");
			}
		}		
		// This is read in the same order as Save writes. An id mismatch throws before any of the
		// three fields is assigned.
		m_Stamina = Serializer.LoadShort(stream);
		m_PvpStamina = Serializer.LoadShort(stream);
		m_iNextChargeTime = Serializer.LoadInt(stream);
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
