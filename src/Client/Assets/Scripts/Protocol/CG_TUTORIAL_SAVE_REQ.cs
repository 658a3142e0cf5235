/*
 * Sends one int, m_iStep, after the optional ID header; GetLength, Save and Load handle only that
 * ID and that int.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_TUTORIAL_SAVE_REQ : XDR.IMessage
{
	public const int nMsgID = 85367018;
	private bool bSubMessageFlag;

	/// <summary>
	/// No range check is made on this value before it is saved.
	/// </summary>
	public int m_iStep;	// 튜토리얼 위치

	public CG_TUTORIAL_SAVE_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_TUTORIAL_SAVE_REQ";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetIntLength(m_iStep);

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			// The ID goes out big-endian through HostToNetworkOrder and stream.Write, the same
			// four bytes that Load reads back with ReadInt32 and NetworkToHostOrder.
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveInt(stream, m_iStep);

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_TUTORIAL_SAVE_REQ.Load() - Invalid message identifier");
			}
		}

		// Overwrites any earlier value on each successful Load.
		m_iStep = Serializer.LoadInt(stream);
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
