using UnityEngine;

namespace EnumShare
{
    /// <summary>
    /// Members are numbered implicitly from zero, so eOptionType_Max is the count, 8. Inserting a
    /// member shifts every value after it.
    /// </summary>
    public enum eOptionType
    {
        eOptionType_Attack,
        eOptionType_AttackRate,
        eOptionType_Defence,
        eOptionType_DefenceRate,
        eOptionType_HP,
        eOptionType_HPRate,
        eOptionType_Critical_Percent,
        eOptionType_Critical_Damage,
        eOptionType_Max
    };

    public enum eOptionLinkType
    {
        eOptionLinkType_Pre,
        eOptionLinkType_Sub,
        eOptionLinkType_Max
    };

	/// <summary>
	/// eTableType_None is 0, so eTableType_Max, 6, counts None as well.
	/// </summary>
	public enum eTableType
	{
		eTableType_None = 0,
		eTableType_Object,
        eTableType_Item,
        eTableType_Quest,
        eTableType_Shop,
        eTableType_GachaQuest,
        eTableType_GachaHero,
        eTableType_Max
	}

    /// <summary>
    /// There is no explicit zero member, so default(eProductType) reads as eProductType_Normal, and
    /// there is no Max to bound a loop.
    /// </summary>
    public enum eProductType
    {
        eProductType_Normal,
        eProductType_Secret,
        eProductType_Monthly,
        eProductType_Popup,
        eProductType_Limit,
        eProductType_Daily,
        eProductType_Levelup
    }

    public enum eQGachaTypeDetail
    {
        eQGachaTypeDetail_Default = 0,
        eQGachaTypeDetail_Raid,
        eQGachaTypeDetail_Wave,
        eQGachaTypeDetail_Exp,
        eQGachaTypeDetail_Attribute,
        eQGachaTypeDetail_Max
    }

    public enum eQGachaRareDetail
    {
        eQGachaRareDetail_Default = 0,
        eQGachaRareDetail_Legend,
        eQGachaRareDetail_Ancient,
        /// <summary>
        /// Legend_n_Ancient is a member of its own with the value 3; the enum is not marked Flags.
        /// </summary>
        eQGachaRareDetail_Legend_n_Ancient,
        eQGachaRareDetail_Max,
    }

    public enum eSCENE
    {
        eSCENE_NONE,
        eSCENE_LOBBY,
        eSCENE_BATTLE,
        eSCENE_MAX
    }

    public enum eQuestKind
    {
        eQuestKind_None = 0,
        eQuestKind_General, // 일반 퀘스트
        eQuestKind_Story, // 스토리 퀘
        eQuestKind_General_Secret, // 비전 게스트
		eQuestKind_Story_Episode,	// 스토리 에피소드 퀘스트
		eQuestKind_PVP,	// PVP 에피소드 퀘스트
        eQuestKind_TimeSpace, // 시간의 문 퀘스트
        eQuestKind_Tower, // 코인방  퀘스트 
        eQuestKind_Story_Hidden, // 히든 스토리 퀘스트 
        eQuestKind_WorldRaid, //광장
        eQuestKind_CooperationWanted, // 협력 현상수배
        eQuestKind_GuildWar, // 길드 전쟁
        eQuestKind_Max
    }

    public enum eQuestLimitType
    {
        eQuestLimitType_None = 0,
        eQuestLimitType_Repeat,
        eQuestLimitType_Time
    }

    /// <summary>
    /// eQuestRare shares the values 0 to 3 with eRareType, but eQuestRare_Ancient is 4, which
    /// equals eRareType_Max.
    /// </summary>
    public enum eQuestRare
    {
        eQuestRare_Normal,
        eQuestRare_Magic,
        eQuestRare_Unique,
        eQuestRare_Legend,
        eQuestRare_Ancient,
        eQuestRare_Max
    }

    

    /// <summary>
    /// The groups are numbered straight through: pvp_attack is 5, pve_crivalue is 8 and eStat_Max
    /// is 12. Reordering changes all of them.
    /// </summary>
    public enum eStat
	{
		eStat_pve_attack,
		eStat_pve_defence,
		eStat_pve_hp,
		eStat_pve_hero_exp,
		eStat_pve_gold,
		
		eStat_pvp_attack,
		eStat_pvp_defence,
		eStat_pvp_hp,

		eStat_pve_crivalue,
		eStat_pve_crimag,
		eStat_pvp_crivalue,
		eStat_pvp_crimag,

		eStat_Max
	};

    public enum eRareType
    {
        eRareType_Normal = 0,
        eRareType_Magic,
        eRareType_Unique,
        eRareType_Legend,
        eRareType_Max
    }

    public enum eMission
    {
        eMission_None = 0,
        eMission_Story,
        eMission_New_Quest_Card,
        eMission_Gift,
        eMission_Pvp,
        eMission_Clear_Quest,
        eMission_Complete_Mission,
        eMission_Clear_Time_Wanted,
        eMission_Attend_Boss_Raid,

        eMission_Max
    }

    public enum eObjAttribute
    {
        /// <summary>
        /// Forest is 0, so an unset eObjAttribute field reads as Forest rather than as an empty
        /// value.
        /// </summary>
        eObjAttribute_Forest = 0,
        eObjAttribute_Water,
        eObjAttribute_Fire,
        eObjAttribute_Light,
        eObjAttribute_Dark,
        eObjAttribute_Max
    }

    /// <summary>
    /// The nonzero members hold character codes, so casting to char gives the letter; for example,
    /// (char)eRankPeriod_Weekly is 'W'. The values are not contiguous, so there is no Max to bound
    /// a loop.
    /// </summary>
    public enum eRankPeriod
    {
        eRankPeriod_None = 0,
        eRankPeriod_Dayily = 'D',
        eRankPeriod_Weekly = 'W',
        eRankPeriod_Monthly = 'M',
        eRankPeriod_All = 'A',
    }


	public enum eMatePresent
	{
		eMatePresent_None,
		eMatePresent_Heart,
		eMatePresent_Dia,
		eMatePresent_Stamina,
		
		eMatePresent_Max
	}
	
	public enum eMAILSENDCAUSE
	{
		eMAILSENDCAUSE_NONE = 0,
		eMAILSENDCAUSE_QUESTREWARD,
		eMAILSENDCAUSE_LEVELUP,
		eMAILSENDCAUSE_SEND_HEART,				// 하트 선물,				
		eMAILSENDCAUSE_SEND_DIA,					// 다이아 선물,				
		eMAILSENDCAUSE_SEND_STAMINA,				// 스테미나 선물,			
		eMAILSENDCAUSE_MISSION,					// 미션 ############################
		eMAILSENDCAUSE_HISTORY,					// 히스토리 ############################
		eMAILSENDCAUSE_PVP_BEST_RANK,			// Pvp 최고 랭킹으로만드는 메일 사용 안함 
		eMAILSENDCAUSE_PVP_DAILY_REWARD,
		eMAILSENDCAUSE_ACCOUNT_GRADE_NEED,		// 하트 보낸건데 모르겟당
		eMAILSENDCAUSE_ACCOUNT_GRADE_UP,			// 계정 레벨업 보상 ############################
		eMAILSENDCAUSE_ATTENDANCE,				// 출석 이벤트
		eMAILSENDCAUSE_BUY_FROMSHOP,				// 상점에서 구입한 메일
		eMAILSENDCAUSE_GM_GIFT,					// 선물
		eMAILSENDCAUSE_CBT_EVENT,
		eMAILSENDCAUSE_SHARE_QUEST,
		eMAILSENDCAUSE_SHARE_QUEST_COMPLETE,
		eMAILSENDCAUSE_PVP_WEEKLY_REWARD,
		eMAILSENDCAUSE_CBT_REWARD,
		eMAILSENDCAUSE_LOBBY_QUEST_REWARD,
		eMAILSENDCAUSE_CLEAR_EPISODE,
		eMAILSENDCAUSE_BUY_BILLINGSHOP,
		eMAILSENDCAUSE_CONNECT_REWARD,
        eMAILSENDCAUSE_CS_REWARD,               // 고객센터를 통해 지급된 보상
        eMAILSENDCAUSE_MAINTENANCE_REWARD,      // 서버 점검으로 인한 보상         
        eMAILSENDCAUSE_EVENT_REWARD,            // 이벤트 보상         
        eMAILSENDCAUSE_PROMOTION_REWARD,        // 프로모션 보상  
        eMAILSENDCAUSE_REVIEW_REWARD,           // 앱스토어 리뷰 보상
        eMAILSENDCAUSE_TOWER_ENTER_REWARD,           // 시공의문 입장.
        eMAILSENDCAUSE_DELIVERY_START_REWARD, //출석 메일(누적출첵보상)
        eMAILSENDCAUSE_DELIVERY_END_REWARD,         //출석 메일(완료보상)
        eMAILSENDCAUSE_TOWER_FIRST_CLEAR_REWARD,    //타워 최초클리어 보상
        eMAILSENDCAUSE_TRAINING_REWARD,             //수련 보상 재화로 변경함. 돌덩이제거
        eMAILSENDCAUSE_DAILY_BM_REWARD, // 데일리 미션 보상
        eMAILSENDCAUSE_ITEM_RECIPE, // 조각교환 보상
        eMAILSENDCAUSE_BOX_OPEN, // 박스보상
        eMAILSENDCAUSE_FORTUNEPOINT_GACHA, // 포춘 포인트 가챠 보상
        eMAILSENDCAUSE_FIRSTCLEARWORLD,  //월드 최초 클리어 보상
        eMAILSENDCAUSE_WORLDBOSSRAID_REWARD,  //월드 레이드 최초 클리어 보스 보상
        eMAILSENDCAUSE_WORLDBOSSRAID_RAND_REWARD,  //월드 레이드 세력 전용 보상
        eMAILSENDCAUSE_BY_CHEAT,  //치트로 받은 아이템
        //guild contents add 
        eMAILSENDCAUSE_BY_GUILD_DAILY_APOINT_REWARD, // 길드 데일리 포인트 보상
        eMAILSENDCAUSE_BY_GUILD_QUEST_CLEAR, // 길드 퀘스트 클리어 보상
        eMAILSENDCAUSE_BY_HERO_GACHA, // 영웅 전용가챠 결과지급
        eMAILSENDCAUSE_BY_GUILD_BAR_GACHA, // 길드 상점 가챠 결과지급
        eMAILSENDCAUSE_BY_EQUIP_COMBINATION, // 장비 조합하기 결과지급
        eMAILSENDCAUSE_BY_LEVELUP_BM, // 레벨업 보상중 승급보상
        eMAILSENDCAUSE_BY_PERIOD_ATTENDANCE, // 정기 출석 보상
        eMAILSENDCAUSE_BY_COMEBACK_ATTENDANCE, // 컴백 출석 보상
        /// <summary>
        /// The members above are numbered implicitly and reach 49 at COMEBACK_ATTENDANCE, so JOIN1
        /// = 50 follows with no gap. A member inserted above this line would share a value with a
        /// later one, and C# accepts that without error.
        /// </summary>
        eMAILSENDCAUSE_BY_GUILDBATTLE_JOIN1 = 50, //길드전 참여 보상 A1
        eMAILSENDCAUSE_BY_GUILDBATTLE_JOIN2 = 51, //길드전 참여 보상 A2
        eMAILSENDCAUSE_BY_GUILDBATTLE_JOIN3 = 52, //길드전 참여 보상 A3
        eMAILSENDCAUSE_BY_GUILDBATTLE_JOIN4 = 53, //길드전 참여 보상 B1
        eMAILSENDCAUSE_BY_GUILDBATTLE_JOIN5 = 54, //길드전 참여 보상 B2
        eMAILSENDCAUSE_BY_GUILDBATTLE_JOIN6 = 55, //길드전 참여 보상 B3
        eMAILSENDCAUSE_BY_GUILDBATTLE_JOIN7 = 56, //길드전 참여 보상 C1
        eMAILSENDCAUSE_BY_GUILDBATTLE_JOIN8 = 57, //길드전 참여 보상 C2
        eMAILSENDCAUSE_BY_GUILDBATTLE_JOIN9 = 58, //길드전 참여 보상 C3
        eMAILSENDCAUSE_BY_GUILDBATTLE_WIN1 = 59,  //길드전 혈석전 보상 A1
        eMAILSENDCAUSE_BY_GUILDBATTLE_WIN2 = 60,  //길드전 혈석전 보상 A2
        eMAILSENDCAUSE_BY_GUILDBATTLE_WIN3 = 61,  //길드전 혈석전 보상 A3
        eMAILSENDCAUSE_BY_GUILDBATTLE_WIN4 = 62,  //길드전 혈석전 보상 B1
        eMAILSENDCAUSE_BY_GUILDBATTLE_WIN5 = 63,  //길드전 혈석전 보상 B2
        eMAILSENDCAUSE_BY_GUILDBATTLE_WIN6 = 64,  //길드전 혈석전 보상 B3
        eMAILSENDCAUSE_BY_GUILDBATTLE_WIN7 = 65,  //길드전 혈석전 보상 C1
        eMAILSENDCAUSE_BY_GUILDBATTLE_WIN8 = 66,  //길드전 혈석전 보상 C2
        eMAILSENDCAUSE_BY_GUILDBATTLE_WIN9 = 67,  //길드전 혈석전 보상 C3
        /// <summary>
        /// 68 is one past WIN9. It equals the member count only because the values run from 0 to 67
        /// with no gaps.
        /// </summary>
        eMAIL_SENDCAUSE_MAX = 68
	}

    public enum eMAILTYPE
    {
        eMAILTYPE_NONE = 0,
        eMAILTYPE_NORMAL, 
        eMAILTYPE_SYSTEM, 
        eMAILTYPE_MAX

    };

    /// <summary>
    /// eRAND_REWARDTYPE repeats the first six members, 0 to 5, but its MAX is 6, which here is
    /// eREWARDTYPE_HEART.
    /// </summary>
    public enum eREWARDTYPE
    {
        eREWARDTYPE_NONE = 0,
        eREWARDTYPE_GOLD,
        eREWARDTYPE_CHAR,
        eREWARDTYPE_QUEST,
        eREWARDTYPE_ITEM,
        eREWARDTYPE_DIA,
        eREWARDTYPE_HEART,
        eREWARDTYPE_STAMINA,
        eREWARDTYPE_PVPPOINT,
        eREWARDTYPE_PVPSTAMINA,
        eREWARDTYPE_SHARED_QUEST,
        eREWARDTYPE_BOOSTER, // 다이아 부스터.
        eREWARDTYPE_QUESTPIECE, // 퀘스트 조각.
        eREWARDTYPE_CASHDIA, // 캐시 다이아.
        eREWARDTYPE_STAT, //스텟 보상
        eREWARDTYPE_TOWERKEY, // 타워 보상키
        eREWARDTYPE_FORTUNEPOINT, // 가챠포인트
        eREWARDTYPE_RAIDPOINT, // 시온의가호
        eREWARDTYPE_MAX,
    }

    public enum eRAND_REWARDTYPE
    {
        eRAND_REWARDTYPE_NONE = 0,
        eRAND_REWARDTYPE_GOLD,
        eRAND_REWARDTYPE_CHAR,
        eRAND_REWARDTYPE_QUEST,
        eRAND_REWARDTYPE_ITEM,
        eRAND_REWARDTYPE_DIA,
        eRAND_REWARDTYPE_MAX
    };

    public enum eTraningStatus
    {
        /// <summary>
        /// Wait is 0, so a default eTraningStatus is Wait.
        /// </summary>
        eTraningStatus_Wait = 0, // 수련이 시작은 했음
        eTraningStatus_Doing, // 보상받을수 있는 상태일지 모름 클라에서 판단해서 보상주니까
        eTraningStatus_Reward, // 보상에 대한 여부는 확인되어 보상이 자동이 아닌 수동 으로 변경됨
    }

    /// <summary>
    /// Each of these enums holds a single member whose number is its whole content; read it by
    /// casting to int.
    /// </summary>
    public enum eVER_HIGH
    {
        eVER_HIGH_ = 2
    };

    public enum eVER_LOW
    {
        eVER_LOW_ = 2
    };

    public enum eVER_SERVER
    {
        eVER_SERVER_ = 1
    };

}
