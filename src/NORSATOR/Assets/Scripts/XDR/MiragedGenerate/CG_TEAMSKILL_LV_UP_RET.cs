/*
 * Represents a reply that holds a 32-bit result code m_eRet and a nested sTeamSkillInfo, framed by
 * the identifier header unless the sub-message flag is set.
 */
using System;
using System.IO;
using System.Net;
using XDR;
using XDR.Translator;

public sealed class CG_TEAMSKILL_LV_UP_RET : IMessage
{
	public const int nMsgID = 29955034;
	private bool bSubMessageFlag;

	public Int32 m_eRet;
	/// <summary>
	/// Load fills this same instance through Serializer.LoadMessage instead of assigning a new one,
	/// so a caller holding a reference to it sees the loaded values.
	/// </summary>
	public sTeamSkillInfo m_sSkillInfo = new sTeamSkillInfo() ;





	public CG_TEAMSKILL_LV_UP_RET()
	{
		bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_TEAMSKILL_LV_UP_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;

		if( !bSubMessageFlag )
			nLength += Serializer.GetIntLength(nMsgID);



		nLength += Serializer.GetIntLength(m_eRet);
		nLength += Serializer.GetMessageLength(m_sSkillInfo);



		return nLength;
	}

	public override void Save(BinaryWriter stream)
	{

		if( !bSubMessageFlag )
			stream.Write(IPAddress.HostToNetworkOrder(nMsgID));



		Serializer.SaveInt(stream, m_eRet);
		Serializer.SaveMessage(stream, m_sSkillInfo);

	}

	public override void Load(BinaryReader stream)
	{

		if( !bSubMessageFlag )
		{
			int __i_nMsgID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if(__i_nMsgID != nMsgID)
			{
				throw new XDRException("CG_TEAMSKILL_LV_UP_RET.Load() - Invalid message identifier");
			}
		}



		// Fields are read in the order Save wrote them: the result code first, then the skill
		// record.
		m_eRet = Serializer.LoadInt(stream);
		Serializer.LoadMessage(stream, m_sSkillInfo);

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
