/*
 * A request with no fields, so its whole wire form is its message ID. With the sub-message flag
 * set, GetLength returns 0, Save writes nothing and Load reads nothing.
 */
using System.Net;
using System.IO;


using XDR;
using Serializer = XDR.Translator.Serializer;

//------ Generated Code

public sealed class CG_FORTUNE_GACHA_REQ : IMessage
{
    /// <summary>
    /// This is the entire content Save produces when standalone; Load refuses any other leading
    /// int.
    /// </summary>
    public const int nMsgID = 223600954;

    //------ Interface Property
    private bool bSubMessageFlag;

    // Member Field

    // Public Functions
    public CG_FORTUNE_GACHA_REQ()       
    {
       bSubMessageFlag = false;
    }

    public override int          GetID()    
    {
        return nMsgID;
    }

    public override string       GetName()  
    {
        return "CG_FORTUNE_GACHA_REQ";
    }

    public override int          GetLength() 
    {
        int nSize = 0;
        
        if(!bSubMessageFlag)
        {
            nSize += Serializer.GetIntLength(nMsgID);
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

    

    }
    
    public override void        Load(BinaryReader stream)
    {
        if(!bSubMessageFlag)
        {
            // check message id
            int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // Four bytes have already been read by this point, whether or not the ID matches.
            if(nID != nMsgID) 
            {
                throw new XDR.XDRException("CG_FORTUNE_GACHA_REQ.Load() - Invalid message identifier");
            }
        }

    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
    public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
