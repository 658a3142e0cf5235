/*
 * Sends one signed byte, m_Selected, after the optional ID header. All three methods use the SByte
 * forms of the Serializer calls, so the field's sbyte type matches on both sides.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_USER_BATTLE_REWARD_REQ : XDR.IMessage
{
	public const int nMsgID = 229592042;
	private bool bSubMessageFlag;

	/// <summary>
	/// Stored and sent as sbyte through the SByte Serializer calls, so values from -128 to 127 fit.
	/// </summary>
	public sbyte m_Selected;	// byte

	public CG_USER_BATTLE_REWARD_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_USER_BATTLE_REWARD_REQ";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetSByteLength(m_Selected);

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveSByte(stream, m_Selected);

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			// Four bytes are read and converted from network order before the compare.
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_USER_BATTLE_REWARD_REQ.Load() - Invalid message identifier");
			}
		}

		m_Selected = Serializer.LoadSByte(stream);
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
