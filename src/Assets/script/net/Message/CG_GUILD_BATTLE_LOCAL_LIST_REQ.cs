/// <summary>
/// Has no payload. With the sub-message flag clear it is just the 4-byte message ID; with the flag
/// set, Save and Load do not touch the stream at all.
/// </summary>
public sealed class CG_GUILD_BATTLE_LOCAL_LIST_REQ : XDR.IMessage
{
	public const int nMsgID = 262142602;

	private bool bSubMessageFlag;

	public CG_GUILD_BATTLE_LOCAL_LIST_REQ()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_GUILD_BATTLE_LOCAL_LIST_REQ";
	}

	public override int GetLength()
	{
		int nLen = 0;

		if (!bSubMessageFlag)
		{
			nLen += XDR.Translator.Serializer.GetIntLength(nMsgID);
		}

		return nLen;
	}

	public override void Save(System.IO.BinaryWriter stream)
	{
		if (!bSubMessageFlag)
		{
			stream.Write(System.Net.IPAddress.HostToNetworkOrder(nMsgID));
		}

	}

	public override void Load(System.IO.BinaryReader stream)
	{
		if (!bSubMessageFlag)
		{
			int id = System.Net.IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// The check is the only work Load does, so a wrong ID is the one way this load can
			// fail.
			if (id != nMsgID)
			{
				throw new XDR.XDRException("CG_GUILD_BATTLE_LOCAL_LIST_REQ.Load() - Invalid message identifier");
			}
		}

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
