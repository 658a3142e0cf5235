/*
 * Wraps a single nested sUserKey. After the optional ID header, all remaining bytes come from
 * serializing m_sFriendInfo, and Load fills that same object in place.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_MATE_ADD_BY_KEY_REQ : XDR.IMessage
{
	public const int nMsgID = 68824906;
	private bool bSubMessageFlag;

	/// <summary>
	/// Initialized at construction because Load passes this instance to LoadMessage instead of
	/// assigning a new one, so a loaded message reuses the same object.
	/// </summary>
	public sUserKey m_sFriendInfo = new sUserKey();	// sUserKey

	public CG_MATE_ADD_BY_KEY_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_MATE_ADD_BY_KEY_REQ";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetMessageLength(m_sFriendInfo);

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			// HostToNetworkOrder puts the ID in big-endian byte order, matching the
			// NetworkToHostOrder conversion in Load.
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveMessage(stream, m_sFriendInfo);

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_MATE_ADD_BY_KEY_REQ.Load() - Invalid message identifier");
			}
		}

		Serializer.LoadMessage(stream, m_sFriendInfo);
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
