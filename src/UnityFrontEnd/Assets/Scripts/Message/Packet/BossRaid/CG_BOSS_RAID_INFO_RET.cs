/*
 * Carries the boss-raid status reply: a result code, rank and score figures, two countdowns in
 * seconds, round numbers, a boss key and a three-element key array. Save writes the optional ID
 * and then each field in one fixed sequence. Load checks the ID and reads the fields back by
 * position in that same sequence, and GetLength sums the same fields. A field added, removed or
 * moved must change identically in all three methods, or every later value is read into the wrong
 * field.
 */
using System;
using System.Net;
using System.IO;


using XDR;
using Serializer = XDR.Translator.Serializer;

//------ Generated Code

public sealed class CG_BOSS_RAID_INFO_RET : IMessage
{
    /// <summary>
    /// Load expects this as the first int unless the sub-message flag is set; any other value
    /// raises XDRException.
    /// </summary>
    public const int nMsgID = 204556986;

    //------ Interface Property
    private bool bSubMessageFlag;

    // Member Field
	public Int32                 			m_eRet                               ;	// 에러결과 값
	public Int32                 			m_iCurMyRank                         ;	// 전체 랭킹에서 몇등인지. 0이면 올라온 적이 없는 유저
	public Int32                 			m_iTotalCnt                          ;	// 전체 랭킹 몇인지
	public Int32                 			m_iBestPhase                         ;	// 그 역대 최고인 스코어에서 몇번째 페이즈에 있었는지
	/// <summary>
	/// The only 64-bit field in this message. GetLength, Save and Load all use the long-specific
	/// serializer calls for it, unlike the Int32 fields around it.
	/// </summary>
	public Int64                 			m_i64Score                           ;	// 그 역대 최고인 스코어
	public Int32                 			m_iRaidPoint                         ;	// 월간 레이드 포인트
	public Int32                 			m_iLeftEnterSec                      ;	// 남은 입장 시간
	public Int32                 			m_iLeftSecToClose                    ;	// 시즌 종료까지 남은 시간
	public Int32                 			m_iLastRewardRound                   ;	// 지난번 받은 보상 해당 라운드 수
	public Int32                 			m_iCurRound                          ;	// 현재 라운드 수
	public Int32                 			m_iCurRaidBossKey                    ;	
	/// <summary>
	/// Allocated up front because Load passes this array to the serializer instead of assigning a
	/// result. The field must therefore hold an array whenever Load runs, and it keeps the same
	/// reference afterwards.
	/// </summary>
	public Int32[]               			m_iBossPassiveKey = new Int32[3]     ;	

    // Public Functions
    public CG_BOSS_RAID_INFO_RET()       
    {
       bSubMessageFlag = false;
    }

    public override int          GetID()    
    {
        return nMsgID;
    }

    public override string       GetName()  
    {
        return "CG_BOSS_RAID_INFO_RET";
    }

    public override int          GetLength() 
    {
        int nSize = 0;
        
        if(!bSubMessageFlag)
        {
            nSize += Serializer.GetIntLength(nMsgID);
        }
        
        // The summed terms follow Save's order from m_eRet through m_iBossPassiveKey, so a size
        // change in one place must be mirrored in the other.
        nSize += Serializer.GetIntLength(m_eRet);
        nSize += Serializer.GetIntLength(m_iCurMyRank);
        nSize += Serializer.GetIntLength(m_iTotalCnt);
        nSize += Serializer.GetIntLength(m_iBestPhase);
        nSize += Serializer.GetLongLength(m_i64Score);
        nSize += Serializer.GetIntLength(m_iRaidPoint);
        nSize += Serializer.GetIntLength(m_iLeftEnterSec);
        nSize += Serializer.GetIntLength(m_iLeftSecToClose);
        nSize += Serializer.GetIntLength(m_iLastRewardRound);
        nSize += Serializer.GetIntLength(m_iCurRound);
        nSize += Serializer.GetIntLength(m_iCurRaidBossKey);
        nSize += Serializer.GetIntLength(m_iBossPassiveKey);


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
        // Load reads values back purely by position in this order, so this sequence is the wire
        // layout after the ID.
        Serializer.SaveInt(stream, m_iCurMyRank); 
        Serializer.SaveInt(stream, m_iTotalCnt); 
        Serializer.SaveInt(stream, m_iBestPhase); 
        Serializer.SaveLong(stream, m_i64Score); 
        Serializer.SaveInt(stream, m_iRaidPoint); 
        Serializer.SaveInt(stream, m_iLeftEnterSec); 
        Serializer.SaveInt(stream, m_iLeftSecToClose); 
        Serializer.SaveInt(stream, m_iLastRewardRound); 
        Serializer.SaveInt(stream, m_iCurRound); 
        Serializer.SaveInt(stream, m_iCurRaidBossKey); 
        Serializer.SaveInt(stream, m_iBossPassiveKey); 

    }
    
    public override void        Load(BinaryReader stream)
    {
        if(!bSubMessageFlag)
        {
            // check message id
            int nID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            if(nID != nMsgID) 
            {
                throw new XDR.XDRException("CG_BOSS_RAID_INFO_RET.Load() - Invalid message identifier");
            }
        }

        // load member field
        m_eRet = Serializer.LoadInt(stream); 
        // Each assignment consumes the next value from the stream, in exactly the order Save wrote
        // them.
        m_iCurMyRank = Serializer.LoadInt(stream); 
        m_iTotalCnt = Serializer.LoadInt(stream); 
        m_iBestPhase = Serializer.LoadInt(stream); 
        m_i64Score = Serializer.LoadLong(stream); 
        m_iRaidPoint = Serializer.LoadInt(stream); 
        m_iLeftEnterSec = Serializer.LoadInt(stream); 
        m_iLeftSecToClose = Serializer.LoadInt(stream); 
        m_iLastRewardRound = Serializer.LoadInt(stream); 
        m_iCurRound = Serializer.LoadInt(stream); 
        m_iCurRaidBossKey = Serializer.LoadInt(stream); 
        // The existing array is loaded into rather than replaced, unlike the scalar fields above,
        // which take a returned value.
        Serializer.LoadInt(stream, m_iBossPassiveKey); 

    }

    public override void SetSubMessageFlag(bool bSubMessageFlag) { this.bSubMessageFlag = bSubMessageFlag; }
    public override bool GetSubMessageFlag() { return bSubMessageFlag; }
}
