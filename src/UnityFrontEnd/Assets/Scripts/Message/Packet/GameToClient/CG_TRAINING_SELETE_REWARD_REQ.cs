/*
 * A request carrying one signed byte, the selection, after the optional message ID. GetLength,
 * Save and Load all use the SByte-specific serializer calls for it, so the field's width stays
 * consistent across sizing, writing and reading. With the sub-message flag set, only that byte
 * remains.
 */
using System;
using System.Net;
using System.IO;


using XDR;
using Serializer = XDR.Translator.Serializer;

//------ Generated Code

public sealed class CG_TRAINING_SELETE_REWARD_REQ : IMessage
{
    /// <summary>
    /// Load throws XDRException when the leading int differs from this value, unless the
    /// sub-message flag is set.
    /// </summary>
    public const int nMsgID = 256248314;

    //------ Interface Property
    private bool bSubMessageFlag;

    // Member Field
	public SByte                 			m_Selected                           ;

    // Public Functions
    public CG_TRAINING_SELETE_REWARD_REQ()       
    {
       bSubMessageFlag = false;
    }

    public override int          GetID()    
    {
        return nMsgID;
    }

    public override string       GetName()  
    {
        return "CG_TRAINING_SELETE_REWARD_REQ";
    }

    public override int          GetLength() 
    {
        int nSize = 0;
        
        if(!bSubMessageFlag)
        {
            nSize += Serializer.GetIntLength(nMsgID);
        }
        
        // The selection's sized term; its range as a signed byte is -128 to 127.
        nSize += Serializer.GetSByteLength(m_Selected);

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
        Serializer.SaveSByte(stream, m_Selected); 

    }
    
    public override void        Load(BinaryReader stream)
    {
        if(!bSubMessageFlag)
        {
            // check message id
            int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // The check applies only to standalone reads, so a nested copy carries no ID to
            // verify.
            if(nID != nMsgID) 
            {
                throw new XDR.XDRException("CG_TRAINING_SELETE_REWARD_REQ.Load() - Invalid message identifier");
            }
        }

        // load member field
        m_Selected = Serializer.LoadSByte(stream); 

    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
    public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
