/*
 * A ranking record pairing a nested user key with a rank and a 64-bit score, serialized in that
 * order. Its own message ID is written and checked only when it stands alone; with the sub-message
 * flag set it contributes just its fields. The nested key goes through the serializer's message
 * calls in all three methods, so its layout is whatever sUserKey defines.
 */
using System;
using System.Net;
using System.IO;


using XDR;
using Serializer = XDR.Translator.Serializer;

//------ Generated Code

public sealed class sRaidRankerBase : IMessage
{
    /// <summary>
    /// Load rejects the record if the leading int, read when the flag is clear, does not equal this
    /// value.
    /// </summary>
    public const int nMsgID = 240969578;

    //------ Interface Property
    private bool bSubMessageFlag;

    // Member Field
	public sUserKey              			m_TargetKey = new sUserKey()         ;
	/// <summary>
	/// Rank follows the nested key on the wire; the shown code applies no range to it.
	/// </summary>
	public Int32                 			m_iRank                              ;
	public Int64                 			m_i64Score                           ;

    // Public Functions
    public sRaidRankerBase()       
    {
       bSubMessageFlag = false;
    }

    public override int          GetID()    
    {
        return nMsgID;
    }

    public override string       GetName()  
    {
        return "sRaidRankerBase";
    }

    public override int          GetLength() 
    {
        int nSize = 0;
        
        if(!bSubMessageFlag)
        {
            nSize += Serializer.GetIntLength(nMsgID);
        }
        
        // The key is measured first, matching its first position in Save and Load.
        nSize += Serializer.GetMessageLength(m_TargetKey);
        nSize += Serializer.GetIntLength(m_iRank);
        nSize += Serializer.GetLongLength(m_i64Score);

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
        Serializer.SaveMessage(stream, m_TargetKey); 
        // Rank and score are written after the key. Load depends on this order to separate the
        // nested key's bytes from the two numbers.
        Serializer.SaveInt(stream, m_iRank); 
        Serializer.SaveLong(stream, m_i64Score); 

    }
    
    public override void        Load(BinaryReader stream)
    {
        if(!bSubMessageFlag)
        {
            // check message id
            int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if(nID != nMsgID) 
            {
                throw new XDR.XDRException("sRaidRankerBase.Load() - Invalid message identifier");
            }
        }

        // load member field
        Serializer.LoadMessage(stream, m_TargetKey); 
        // m_TargetKey has already been loaded into the existing object on the previous line,
        // because LoadMessage takes the instance rather than returning one. The field initializer
        // is what guarantees it is not null at that point.
        m_iRank = Serializer.LoadInt(stream); 
        m_i64Score = Serializer.LoadLong(stream); 

    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
    public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
