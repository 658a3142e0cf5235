/*
 * A notification carrying two Int32 values, a month and an int named m_iFortuneGetBit, after the
 * optional message ID. Save writes them in that order, Load checks the ID and reads them back in
 * the same order, and GetLength sums the same terms. This code treats both values as plain ints
 * and does not interpret their contents.
 */
using System;
using System.Net;
using System.IO;


using XDR;
using Serializer = XDR.Translator.Serializer;

//------ Generated Code

public sealed class CG_FORTUNE_GACHA_INIT_NTF : IMessage
{
    /// <summary>
    /// Load throws XDRException when the leading int differs from this value, unless the
    /// sub-message flag suppresses the check.
    /// </summary>
    public const int nMsgID = 189899034;

    //------ Interface Property
    private bool bSubMessageFlag;

    // Member Field
	public Int32                 			m_iFortuneMonth                      ;	/**< #월	*/
	/// <summary>
	/// Serialized as a full Int32, with no bit-level handling in this class.
	/// </summary>
	public Int32                 			m_iFortuneGetBit                     ;

    // Public Functions
    public CG_FORTUNE_GACHA_INIT_NTF()       
    {
       bSubMessageFlag = false;
    }

    public override int          GetID()    
    {
        return nMsgID;
    }

    public override string       GetName()  
    {
        return "CG_FORTUNE_GACHA_INIT_NTF";
    }

    public override int          GetLength() 
    {
        int nSize = 0;
        
        if(!bSubMessageFlag)
        {
            nSize += Serializer.GetIntLength(nMsgID);
        }
        
        // Month then m_iFortuneGetBit, the same order as Save.
        nSize += Serializer.GetIntLength(m_iFortuneMonth);
        nSize += Serializer.GetIntLength(m_iFortuneGetBit);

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
        Serializer.SaveInt(stream, m_iFortuneMonth); 
        Serializer.SaveInt(stream, m_iFortuneGetBit); 

    }
    
    public override void        Load(BinaryReader stream)
    {
        if(!bSubMessageFlag)
        {
            // check message id
            int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if(nID != nMsgID) 
            {
                throw new XDR.XDRException("CG_FORTUNE_GACHA_INIT_NTF.Load() - Invalid message identifier");
            }
        }

        // load member field
        m_iFortuneMonth = Serializer.LoadInt(stream); 
        // Read second. Both fields are Int32, so swapping the two read lines would go unnoticed by
        // the serializer but would exchange the values.
        m_iFortuneGetBit = Serializer.LoadInt(stream); 

    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
    public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
