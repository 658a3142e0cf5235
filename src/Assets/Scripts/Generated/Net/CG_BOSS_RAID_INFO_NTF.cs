/*
 * Carries two integer fields and a list of hero damage records as one binary message. Save writes
 * an optional message ID, the two integers, a 4-byte big-endian count and then each record. Load
 * reads them in that same order, and GetLength adds up the same fields. A field added to one
 * method has to be added to the other two at the same position. Setting the sub-message flag omits
 * the ID in all three, for use when nested.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

public sealed class CG_BOSS_RAID_INFO_NTF : IMessage
{
	public const int nMsgID = 2447658;
	public int m_iPhase;
	public int m_iPhaseSec;
	public List<sHeroDamage> m_vecDmg = new List<sHeroDamage>();
    private bool bSubMessageFlag;

    public CG_BOSS_RAID_INFO_NTF() {
        bSubMessageFlag = false;
    }

    public override int GetID()    
    {
        return nMsgID;
    }

    public override string GetName()    
    {
        return "CG_BOSS_RAID_INFO_NTF";
    }

    public override int GetLength() 
    {
        int nLength = 0;
        if (!bSubMessageFlag) {
            nLength += Serializer.GetIntLength(nMsgID);
        }
        nLength += Serializer.GetIntLength(m_iPhase);
        nLength += Serializer.GetIntLength(m_iPhaseSec);
        // Counts the raw Int32 element count that Save writes with HostToNetworkOrder.
        nLength += 4;
	    foreach (IMessage item in m_vecDmg)
	    {
		    nLength += Serializer.GetMessageLength(item);
	    }
        return nLength;
    }

    public override void Save(BinaryWriter stream)
    {
        if (!bSubMessageFlag) {
            stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
        }
        Serializer.SaveInt(stream, m_iPhase);
        Serializer.SaveInt(stream, m_iPhaseSec);
        stream.Write(IPAddress.HostToNetworkOrder(m_vecDmg.Count));
	    foreach (IMessage item in m_vecDmg)
	    {
		    Serializer.SaveMessage(stream, item);
	    }
    }

    public override void Load(BinaryReader stream)
    {
        if (!bSubMessageFlag) {
            int nMessageID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if (nMessageID != nMsgID) {
                throw new XDRException("CG_BOSS_RAID_INFO_NTF.Load() - Invalid message identifier");
            }
        }
        m_iPhase = Serializer.LoadInt(stream);
        m_iPhaseSec = Serializer.LoadInt(stream);
	    {
		    int m_vecDmgSize = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Clearing before the loop makes Load replace earlier contents; a count of zero or
            // below reads no records.
            m_vecDmg.Clear();
		    for (int i = 0; i < m_vecDmgSize; ++i)
		    {
			    sHeroDamage value = new sHeroDamage();
			    Serializer.LoadMessage(stream, value);
			    m_vecDmg.Add(value);
		    }
	    }
    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) {
        this.bSubMessageFlag = bSubMessageFlag;
    }

    public override bool GetSubMessageFlag() {
        return bSubMessageFlag;
    }
}
