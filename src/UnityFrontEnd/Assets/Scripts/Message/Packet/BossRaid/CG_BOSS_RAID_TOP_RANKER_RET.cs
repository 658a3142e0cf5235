/*
 * The reply listing top raid rankers: a refresh countdown followed by a counted sequence of
 * sRaidTopRanker messages. Save writes the optional ID, the int, a big-endian element count and
 * then each ranker in list order. Load mirrors that sequence, clearing the list and building a
 * fresh element for each count. GetLength adds a fixed four bytes for the count plus each ranker's
 * own message length.
 */
using System;
using System.Net;
using System.IO;

using System.Collections.Generic;

using XDR;
using Serializer = XDR.Translator.Serializer;

//------ Generated Code

public sealed class CG_BOSS_RAID_TOP_RANKER_RET : IMessage
{
    public const int nMsgID = 144356394;

    //------ Interface Property
    private bool bSubMessageFlag;

    // Member Field
	public Int32                 			m_iNextRefreshSec                    ;
	/// <summary>
	/// LinkedList keeps rankers in the order they arrive, since Load appends each one with AddLast.
	/// </summary>
	public LinkedList<sRaidTopRanker> m_listTopRank = new LinkedList<sRaidTopRanker>();

    // Public Functions
    public CG_BOSS_RAID_TOP_RANKER_RET()       
    {
       bSubMessageFlag = false;
    }

    public override int          GetID()    
    {
        return nMsgID;
    }

    public override string       GetName()  
    {
        return "CG_BOSS_RAID_TOP_RANKER_RET";
    }

    public override int          GetLength() 
    {
        int nSize = 0;
        
        if(!bSubMessageFlag)
        {
            nSize += Serializer.GetIntLength(nMsgID);
        }
        
        nSize += Serializer.GetIntLength(m_iNextRefreshSec);
        // Four bytes for the count Save writes as a raw Int32. For example, two rankers give 4
        // plus the two rankers' message lengths, on top of the ID and refresh fields.
        nSize += sizeof(int);    // m_listTopRank.Count
        foreach(IMessage v in m_listTopRank )
        {
		    nSize += Serializer.GetMessageLength(v);
        }


        return nSize;
    }

    public override void         Save(BinaryWriter stream)
    {
        if(!bSubMessageFlag)
        {
            // write message ID
            stream.Write( IPAddress.HostToNetworkOrder(nMsgID) );
        }

    

        // write member field
        Serializer.SaveInt(stream, m_iNextRefreshSec); 
        // The count is written directly with the stream, not through Serializer, and is converted
        // to network order first so Load's NetworkToHostOrder restores it.
        stream.Write(IPAddress.HostToNetworkOrder(m_listTopRank.Count));
        foreach(IMessage v in m_listTopRank )
        {
            Serializer.SaveMessage(stream, v); 
        }

    }
    
    public override void        Load(BinaryReader stream)
    {
        if(!bSubMessageFlag)
        {
            // check message id
            int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if(nID != nMsgID) 
            {
                throw new XDR.XDRException("CG_BOSS_RAID_TOP_RANKER_RET.Load() - Invalid message identifier");
            }
        }

        // load member field
        m_iNextRefreshSec = Serializer.LoadInt(stream); 
        // Clearing first makes a reload of the same instance replace the previous contents instead
        // of appending to them.
        m_listTopRank.Clear();
        // A count of zero or less skips the loop entirely and leaves the list empty.
        int nCount1 = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
        for(int i = 0; i < nCount1; ++i)
        {
            // Each element gets its own new instance, so entries never share state with one
            // another.
            sRaidTopRanker vTemp = new sRaidTopRanker();
            Serializer.LoadMessage(stream, vTemp);
            m_listTopRank.AddLast( vTemp );
        }

    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
    public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
