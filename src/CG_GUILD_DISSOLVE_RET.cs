/*
 * Returns only the int result m_eRet, which may follow a message identifier. GetLength has to
 * count the identifier exactly when Save writes it, both depending on bSubMessageFlag.
 */
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_GUILD_DISSOLVE_RET : IMessage
{
	public const int nMsgID = 6824154;

	/// <summary>
	/// The value is copied unchanged in both directions; this class gives no meaning to any
	/// particular number.
	/// </summary>
	public int m_eRet;

	private bool bSubMessageFlag;

	public CG_GUILD_DISSOLVE_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_DISSOLVE_RET";
	}

	public override int GetLength()
	{
		int length = 0;
		if (!this.bSubMessageFlag)
		{
			length += Serializer.GetIntLength(nMsgID);
		}
		return length + Serializer.GetIntLength(this.m_eRet);
	}

	public override void Save(BinaryWriter stream)
	{
		if (!this.bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
		}
		// Saved last and alone, so the payload size is just GetIntLength of this value.
		Serializer.SaveInt(stream, this.m_eRet);
	}

	public override void Load(BinaryReader stream)
	{
		if (!this.bSubMessageFlag)
		{
			int msgId = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// Throws on a wrong identifier, with four bytes of the stream already read.
			if (msgId != nMsgID)
			{
				throw new XDRException("CG_GUILD_DISSOLVE_RET.Load() - Invalid message identifier");
			}
		}
		this.m_eRet = Serializer.LoadInt(stream);
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}
}
