/*
 * The reply to the story-world reward request: a result code followed by a world number, both
 * Int32. Save and Load handle them in that order after the optional message ID, and GetLength sums
 * the same terms. Because the world number travels back with the result, a receiver can tell which
 * world the code refers to without keeping its own record of the request.
 */
using System;
using System.Net;
using System.IO;


using XDR;
using Serializer = XDR.Translator.Serializer;

//------ Generated Code

public sealed class CG_STORY_WORLD_CLEAR_REWARD_RET : IMessage
{
    /// <summary>
    /// Load accepts only this ID as the first int when the message is read standalone; any other
    /// value throws.
    /// </summary>
    public const int nMsgID = 202608170;

    //------ Interface Property
    private bool bSubMessageFlag;

    // Member Field
	public Int32                 			m_eRet                               ;
	/// <summary>
	/// The second Int32 on the wire, placed after m_eRet.
	/// </summary>
	public Int32                 			m_iReqWorldNum                       ;

    // Public Functions
    public CG_STORY_WORLD_CLEAR_REWARD_RET()       
    {
       bSubMessageFlag = false;
    }

    public override int          GetID()    
    {
        return nMsgID;
    }

    public override string       GetName()  
    {
        return "CG_STORY_WORLD_CLEAR_REWARD_RET";
    }

    public override int          GetLength() 
    {
        int nSize = 0;
        
        if(!bSubMessageFlag)
        {
            nSize += Serializer.GetIntLength(nMsgID);
        }
        
        // Two int terms in the same order Save writes them; the ID term above is present only
        // without the sub-message flag.
        nSize += Serializer.GetIntLength(m_eRet);
        nSize += Serializer.GetIntLength(m_iReqWorldNum);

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
        Serializer.SaveInt(stream, m_iReqWorldNum); 

    }
    
    public override void        Load(BinaryReader stream)
    {
        if(!bSubMessageFlag)
        {
            // check message id
            int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if(nID != nMsgID) 
            {
                throw new XDR.XDRException("CG_STORY_WORLD_CLEAR_REWARD_RET.Load() - Invalid message identifier");
            }
        }

        // load member field
        m_eRet = Serializer.LoadInt(stream); 
        // Read second, matching Save. Swapping these two lines would silently exchange the result
        // code and the world number, because both are Int32.
        m_iReqWorldNum = Serializer.LoadInt(stream); 

    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
    public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
