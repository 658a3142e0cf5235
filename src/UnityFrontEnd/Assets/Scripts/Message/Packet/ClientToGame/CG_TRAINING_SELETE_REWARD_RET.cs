/*
 * The reply to the training reward selection: a result code, a signed-byte selection and a counted
 * list of sRewardNew messages. Save writes the optional ID, the two scalars, a big-endian element
 * count and then each reward. Load mirrors that layout, clearing the list and creating a new
 * element for each counted entry. GetLength adds four bytes for the count and each reward's own
 * message length.
 */
using System;
using System.Net;
using System.IO;

using System.Collections.Generic;

using XDR;
using Serializer = XDR.Translator.Serializer;

//------ Generated Code

public sealed class CG_TRAINING_SELETE_REWARD_RET : IMessage
{
    public const int nMsgID = 263727530;

    //------ Interface Property
    private bool bSubMessageFlag;

    // Member Field
	public Int32                 			m_eRet                               ;
	/// <summary>
	/// A signed byte, so its range is -128 to 127. It goes through the SByte-specific serializer
	/// calls in all three methods.
	/// </summary>
	public SByte                 			m_Selected                           ;
	/// <summary>
	/// List order is preserved on the wire, because Save iterates the list in order and Load
	/// appends with Add.
	/// </summary>
	public List<sRewardNew> m_vecReward = new List<sRewardNew>();

    // Public Functions
    public CG_TRAINING_SELETE_REWARD_RET()       
    {
       bSubMessageFlag = false;
    }

    public override int          GetID()    
    {
        return nMsgID;
    }

    public override string       GetName()  
    {
        return "CG_TRAINING_SELETE_REWARD_RET";
    }

    public override int          GetLength() 
    {
        int nSize = 0;
        
        if(!bSubMessageFlag)
        {
            nSize += Serializer.GetIntLength(nMsgID);
        }
        
        nSize += Serializer.GetIntLength(m_eRet);
        nSize += Serializer.GetSByteLength(m_Selected);
        // Four bytes for the raw Int32 count. With three rewards the list part is 4 plus the three
        // rewards' message lengths.
        nSize += sizeof(int);    // m_vecReward.Count
        foreach(IMessage v in m_vecReward )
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
        Serializer.SaveInt(stream, m_eRet);
        Serializer.SaveSByte(stream, m_Selected); 
        // Written directly in network byte order rather than through Serializer; Load reads it
        // with ReadInt32 and NetworkToHostOrder to match.
        stream.Write(IPAddress.HostToNetworkOrder(m_vecReward.Count));
        foreach(IMessage v in m_vecReward )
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
                throw new XDR.XDRException("CG_TRAINING_SELETE_REWARD_RET.Load() - Invalid message identifier");
            }
        }

        // load member field
        m_eRet = Serializer.LoadInt(stream); 
        m_Selected = Serializer.LoadSByte(stream); 
        // Clearing first means a second Load on the same object replaces the rewards instead of
        // accumulating them.
        m_vecReward.Clear();
        // A count of zero or a negative value makes the loop run no times, which leaves the list
        // empty.
        int nCount1 = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
        for(int i = 0; i < nCount1; ++i)
        {
            // Each element is loaded into a new instance, so no two entries in the list share one
            // object.
            sRewardNew vTemp = new sRewardNew();
            Serializer.LoadMessage(stream, vTemp);
            m_vecReward.Add( vTemp );
        }

    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
    public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
