/*
 * Carries a single int result code after the optional ID header. Load and Save read and write it
 * in the same position, and GetLength counts it once.
 */
using System.IO;
using System.Net;

using XDR;
using XDR.Translator;
using XDR.VirtualType;

public sealed class CG_TUTORIAL_SAVE_RET : XDR.IMessage
{
	public const int nMsgID = 147119018;
	private bool bSubMessageFlag;

	public int m_eRet;	// short无符号

	public CG_TUTORIAL_SAVE_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_TUTORIAL_SAVE_RET";
	}

	public override int GetLength()
	{
		int nMessageLength = 0;

		// With the sub-message flag set, the total is just the length of m_eRet, since the ID is
		// neither counted, written nor read.
		if (bSubMessageFlag == false)
		{
			nMessageLength += Serializer.GetIntLength(nMsgID);
		}

		nMessageLength += Serializer.GetIntLength(m_eRet);

		return nMessageLength;
	}

	public override void Save(BinaryWriter stream)
	{
		if (bSubMessageFlag == false)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}

		Serializer.SaveInt(stream, m_eRet);

	}

	public override void Load(BinaryReader stream)
	{
		if (bSubMessageFlag == false)
		{
			int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// The ID is checked before m_eRet is read, so a wrong ID throws XDRException and
			// leaves m_eRet as it was.
			if (nMessageID != nMsgID)
			{
				throw new XDR.XDRException("CG_TUTORIAL_SAVE_RET.Load() - Invalid message identifier");
			}
		}

		m_eRet = Serializer.LoadInt(stream);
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
