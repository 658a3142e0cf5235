/*
 * Carries a result code and a nested sHeroInfo. GetLength, Save and Load share one field order:
 * the optional ID header, the Int32 m_eRet, then the nested message. The sub-message flag controls
 * the header.
 */
using System;
using System.IO;
using System.Net;
using XDR;
public sealed class CG_HERO_LOCK_RET : XDR.IMessage
{
	public const Int32 nMsgID = 160550138;
	private Boolean bSubMessageFlag = false;
	public Int32  m_eRet;
	public sHeroInfo m_sHeroInfo = new sHeroInfo();

	public CG_HERO_LOCK_RET()
	{
		bSubMessageFlag = false;
	}

	public override Int32 GetID()
	{
		return nMsgID;
	}

	public override String GetName()
	{
        return "CG_HERO_LOCK_RET";
    }

    public override Int32 GetLength()
    {
		Int32 ret = 0;
		
		if (!bSubMessageFlag)
		{
			ret += Translator.Serializer.GetIntLength(CG_HERO_LOCK_RET.nMsgID);
		}
		{
			ret += Translator.Serializer.GetIntLength(m_eRet);
		}
		{
			// Unlike the list fields elsewhere, this single nested message has no count prefix, so
			// its length comes from the serializer alone.
			ret += Translator.Serializer.GetMessageLength(m_sHeroInfo);
		}
        return ret;
    }
    public override void Save(System.IO.BinaryWriter stream)
    {
		if (!bSubMessageFlag)
		{
			stream.Write(IPAddress.HostToNetworkOrder(CG_HERO_LOCK_RET.nMsgID));
		}
		Translator.Serializer.SaveInt(stream, m_eRet);
		Translator.Serializer.SaveMessage(stream, m_sHeroInfo);
    }
    public override void Load(System.IO.BinaryReader stream)
    {
		if (!bSubMessageFlag)
		{
			// The ID is read first and converted from big-endian. Load goes on to the result code
			// and hero info only if it matches.
			Int32 msgid = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (msgid != CG_HERO_LOCK_RET.nMsgID)
			{
				throw new XDRException("CG_HERO_LOCK_RET.Load() - Invalid message identifier");
			}
		}
		m_eRet = Translator.Serializer.LoadInt(stream);
		Translator.Serializer.LoadMessage(stream, m_sHeroInfo);
    }

	public override void SetSubMessageFlag(Boolean bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override Boolean GetSubMessageFlag()
	{
		return bSubMessageFlag;
	}
}
