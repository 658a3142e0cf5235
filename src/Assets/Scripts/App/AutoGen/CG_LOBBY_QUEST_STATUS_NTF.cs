// ================================================================================
// XDR GENERATOR v3.8.0.2.
//
// (Auto generated - do not modify for the changes will be gone.)
// ================================================================================
using System.Net;
using System.IO;
using XDR;
using XDR.Translator;

/*
[프로토콜] CG_LOBBY_QUEST_STATUS_NTF
[코멘트]

[형식]
sLobbyQuest m_sLobbyQuest
*/

/// <summary>
/// CG_LOBBY_QUEST_STATUS_NTF Message.
/// </summary>
public sealed class CG_LOBBY_QUEST_STATUS_NTF : IMessage
{
	/// <summary>
	/// This must match the peer. Load throws XDRException on any other id after consuming four
	/// bytes.
	/// </summary>
	public const int nMsgID = 132383978;

	/// <summary>
	/// Load hands this instance to LoadMessage and never replaces it, so it must not be null before
	/// GetLength, Save or Load.
	/// </summary>
	public sLobbyQuest m_sLobbyQuest = new sLobbyQuest();
	/// <summary>
	/// Constructor.
	/// </summary>
	public CG_LOBBY_QUEST_STATUS_NTF()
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
		return "CG_LOBBY_QUEST_STATUS_NTF";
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
		// The total depends on m_sLobbyQuest's contents as reported by GetMessageLength. As a sub
		// message, it is that length alone.
		iLength += Serializer.GetMessageLength(m_sLobbyQuest);

		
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
		Serializer.SaveMessage(stream, m_sLobbyQuest);
	
	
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
				throw new XDRException("CG_LOBBY_QUEST_STATUS_NTF.Load() - Invalid message identifier");
			}
		}		
		// This runs only after the id check passes. On XDRException, m_sLobbyQuest is left as it
		// was.
		Serializer.LoadMessage(stream, m_sLobbyQuest);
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
