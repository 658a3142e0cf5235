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
[프로토콜] CG_EPISODE_STATUS_RET
[코멘트]

[형식]
int m_CurPieceStatus
int m_iCurEpisode
int m_iCompleteEpisode
*/

/// <summary>
/// CG_EPISODE_STATUS_RET Message.
/// </summary>
public sealed class CG_EPISODE_STATUS_RET : IMessage
{
	/// <summary>
	/// Load compares this with the first four big-endian bytes. Changing it on one side only makes
	/// every Load throw.
	/// </summary>
	public const int nMsgID = 18213978;

	/// <summary>
	/// The wire order is m_CurPieceStatus, m_iCurEpisode, m_iCompleteEpisode. All three are Int32,
	/// so a swap in only one of GetLength, Save or Load goes undetected and exchanges values.
	/// </summary>
	public Int32 m_CurPieceStatus;
	public Int32 m_iCurEpisode;
	public Int32 m_iCompleteEpisode;
	/// <summary>
	/// Constructor.
	/// </summary>
	public CG_EPISODE_STATUS_RET()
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
		return "CG_EPISODE_STATUS_RET";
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
		iLength += Serializer.GetIntLength(m_CurPieceStatus);
		iLength += Serializer.GetIntLength(m_iCurEpisode);
		iLength += Serializer.GetIntLength(m_iCompleteEpisode);

		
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
		Serializer.SaveInt(stream, m_CurPieceStatus);
		Serializer.SaveInt(stream, m_iCurEpisode);
		Serializer.SaveInt(stream, m_iCompleteEpisode);
	
	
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
			// An id mismatch throws XDRException before any field is assigned, so the three fields
			// keep their previous values.
			int iMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (iMsgID != nMsgID) {
				throw new XDRException("CG_EPISODE_STATUS_RET.Load() - Invalid message identifier");
			}
		}		
		m_CurPieceStatus = Serializer.LoadInt(stream);
		m_iCurEpisode = Serializer.LoadInt(stream);
		m_iCompleteEpisode = Serializer.LoadInt(stream);
	}

	/// <summary>
	/// The writing side and the reading side must set this the same way. Otherwise the id is
	/// written but not read, or read but not written.
	/// </summary>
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
