/*
 * Declares the integer enumerations in the EnumShare namespace: one large table of result codes
 * and many small lists of kinds, states and counts. None of it holds logic or state. Each enum
 * only names int values, so any code that stores, sends or compares these values relies on the
 * numbers staying fixed. Where a value is written out, the number is what matters and member order
 * does not. Where values are implicit, the compiler numbers members in declared order from 0, or
 * from the last explicit value, so inserting or reordering a member renumbers every member after
 * it.
 */
namespace EnumShare
{
    /// <summary>
    /// Result codes are grouped into numeric bands. General conditions take 0–56. Most areas then
    /// get their own thousand: 1001 mail, 2001 PVP, 3001 hero, 4001 mate, 5000 quest, 6000 login,
    /// 7000 item, 8000 account, 9000 mission, 10000 history, 11000 extension inventory, 12000 GM
    /// gift, 13000 billing, 15000 guild, 16000 guild battle, 17000 HTTP. Narrower bands sit at
    /// 3801, 5800, 5900 and 14000–14300. Every value is written out, so a new code needs a number
    /// not yet taken. C# accepts two members with the same value, so a duplicate would compile
    /// without any warning.
    /// </summary>
    public enum eERROR
    {
        /// <summary>
        /// Zero is also default(eERROR). A field, array element or out value of this type that was
        /// never assigned therefore reads as eERROR_SUCCESS rather than as a failure.
        /// </summary>
        eERROR_SUCCESS                              = 0,
        /// <summary>
        /// eERROR_ERROR = 1 is the general catch-all in the low band. Several later bands have
        /// their own catch-all name, such as eERROR_MAIL_ERROR = 1001 or eERROR_GUILD_ERROR =
        /// 15000. A test against 1 alone will not match those.
        /// </summary>
        eERROR_ERROR                                = 1,
        eERROR_NOT_FOUND_HSP_SNO                    = 2,
        eERROR_NOT_FOUND_DBKEY                      = 3,
        eERROR_INVALID_NICKNAME                     = 4,
        eERROR_DUPLICATION_NICKNAME                 = 5,
        eERROR_QUEST_GIVE_TIME_LEFT                 = 6,
        eERROR_QUEST_SLOT_NEED_MORE                 = 7,
        eERROR_LOGIN_CHECKAUTHTICKET3               = 8,
        eERROR_LOGIN_WORLDDB_QUERY_ERROR            = 9,
        eERROR_LOGIN_WORLDSVR_AUTH_ERROR            = 10,
        /// <summary>
        /// eERROR_NEED_MORE_STAMINA = 11 and eERROR_PVP_NEED_STAMINA = 2018 are separate values. A
        /// comparison against one never matches the other.
        /// </summary>
        eERROR_NEED_MORE_STAMINA                    = 11,
        /// <summary>
        /// eERROR_NEED_MORE_DIAMOND = 12, eERROR_PVP_NEED_DIA = 2017 and
        /// eERROR_EXTENSION_INVENTORY_NEED_MORE_DIA = 11002 are three distinct codes. Code that
        /// handles one of them does not handle the other two.
        /// </summary>
        eERROR_NEED_MORE_DIAMOND                    = 12,
        eERROR_CANNOT_FIND_RECORD                   = 13,
        eERROR_INVALID_PARTYSLOT                    = 14,
        eERROR_CANNOT_FIND_DBSLOT                   = 15,
        eERROR_QUEST_GIVE_TIME_INIT_FAIL            = 16,
        eERROR_DB_SYSTEM_ERROR                      = 17,
        eERROR_CANNOT_FIND_USER                     = 18,
        eERROR_CANNOT_GET_MORE_REWARD               = 19,
        eERROR_REWARD_LIST_ERROR                    = 20,
        eERROR_DUPLICATION_CONNECT                  = 21,
        eERROR_CANNOT_FIND_QUESTINFO                = 22,
        eERROR_CANNOT_FIND_HERO_SLOT                = 23,
        eERROR_INVALID_VALUE                        = 24,
        eERROR_INVALID_HERO_SLOT                    = 25,
        eERROR_INVALID_ITEM_SLOT                    = 26,
        eERROR_INVALID_ITEM_RECORD                  = 27,
        eERROR_INVALID_ITEM_COUNT                   = 28,
        eERROR_DELETE_SLOT_FAIL                     = 29,
        eERROR_INVALID_COUNT                        = 30,
        eERROR_CANNOT_FIND_EMPTY_SLOT               = 31,
        eERROR_INVALID_REWARD_TYPE                  = 32,
        eERROR_ERASE_SLOT_FAIL                      = 33,
        eERROR_CANNOT_MORE_ENCHANT                  = 34,
        /// <summary>
        /// eERROR_NEED_MORE_HERO_LEVEL = 35 and eERROR_HERO_NEED_MORE_LV = 3004 are different
        /// numbers. Telling them apart takes an exact comparison; a range check on the hero band
        /// only catches 3004.
        /// </summary>
        eERROR_NEED_MORE_HERO_LEVEL                 = 35,
        eERROR_NEED_MORE_HERO_ENCHANT               = 36,
        eERROR_NEED_MORE_MONEY                      = 37,
        eERROR_CANNOT_FIND_RANDSKILL                = 38,
        eERROR_INVALID_MAIL_TYPE                    = 39,
        eERROR_INVALID_GRADE                        = 40,
        eERROR_GACHA_RESULT_TYPE                    = 41,
        eERROR_INVALID_RECORD                       = 42,
        eERROR_DELETE_FAIL                          = 43,
        /// <summary>
        /// eERROR_ALREADY_MAX_ENCHANT = 44 and eERROR_ITEM_ALREADY_MAX_ENCHANT = 7004 are likewise
        /// unrelated values, not aliases of each other.
        /// </summary>
        eERROR_ALREADY_MAX_ENCHANT                  = 44,
        eERROR_ALREADY_MAX_ENCHANT_CHANCE           = 45,
        eERROR_TEAM_HERO                            = 46,
        eERROR_CHAT_CHANNEL_FULL                    = 47,
        eERROR_CHAT_CHANNEL_ERROR                   = 48,
        eERROR_INVALID_ITEM_TYPE                    = 49,
        eERROR_HERO_SLOT_NEED_MORE                  = 50,
        eERROR_EQUIPITEM_SLOT_NEED_MORE             = 51,
        eERROR_INVALID_BATTLE_TYPE                  = 52,
        eERROR_COSTTYPE_ERROR                       = 53,
        eERROR_NEED_MORE_COST                       = 54,
        eERROR_SHOP_BUY_WEEK_LIMIT                  = 55,
        /// <summary>
        /// The general band ends at 56, so 57 through 1000 are unassigned. A new general code can
        /// take 57 without reaching the mail band.
        /// </summary>
        eERROR_LOGIN_WORLDDB_CREATE_LIMIT           = 56,

        /// <summary>
        /// The mail band starts at 1001, leaving 1000 unassigned. The PVP, hero, party and mate
        /// bands follow the same pattern at 2001, 3001, 3801 and 4001.
        /// </summary>
        eERROR_MAIL_ERROR                           = 1001,
        eERROR_MAIL_REQ_CNT_ERR                     = 1002,
        eERROR_MAIL_KEY_ERROR                       = 1003,
        eERROR_MAIL_NEED_REFRESH_LIST               = 1004,
        eERROR_MAIL_ITEM_GIVEREWARD                 = 1005,
        eERROR_MAIL_NEED_EMPTY_SLOT                 = 1006,

        eERROR_PVP_ERROR                            = 2001,
        eERROR_PVP_NOT_FIND_TARGET_KEY              = 2002,
        eERROR_PVP_TARGET_LOAD                      = 2003,
        eERROR_PVP_TARGET_PARTY0_NOT_HERO           = 2004,
        /// <summary>
        /// eERROR_PVP_ERROR1 through eERROR_PVP_ERROR5 are consecutive, 2005 to 2009. Nothing in
        /// the enum separates them beyond those numbers.
        /// </summary>
        eERROR_PVP_ERROR1                           = 2005,
        eERROR_PVP_ERROR2                           = 2006,
        eERROR_PVP_ERROR3                           = 2007,
        eERROR_PVP_ERROR4                           = 2008,
        eERROR_PVP_ERROR5                           = 2009,
        eERROR_PVP_RANK_1                           = 2010,
        eERROR_PVP_TOTAL_CNT_0                      = 2011,
        eERROR_PVP_MATCH_RANKING_LOAD_HSP           = 2012,
        eERROR_PVP_MATCH_TARGET_LOAD                = 2013,
        eERROR_PVP_NOT_FIND_MATCHING_MAP            = 2014,
        eERROR_PVP_TARGET_KEY_ERR                   = 2015,
        eERROR_PVP_HAVENOT_MATE                     = 2016,
        eERROR_PVP_NEED_DIA                         = 2017,
        eERROR_PVP_NEED_STAMINA                     = 2018,
        eERROR_PVP_REWARD_DAY_ERROR                 = 2019,
        eERROR_PVP_PARTYMEMBER_CNT_ERR              = 2020,
        eERROR_PVP_ALREADY_HAVE_LEAGUE              = 2021,
        eERROR_PVP_LEAGUE_LOAD_FAIL                 = 2022,
        eERROR_PVP_NEED_SELECT_LEAGUE               = 2023,
        eERROR_PVP_NOT_FOUND_LEAGUE_RECORD          = 2024,
        eERROR_PVP_ACCOUNT_GRADE_ERR                = 2025,
        eERROR_PVP_DECK_SLOT_ERR                    = 2026,
        eERROR_PVP_DECK_HERO_CNT_ERR                = 2027,

        /// <summary>
        /// Hero codes run from 3001 to 3018 and share the 3000s with the party band at 3801. The
        /// hero band can grow up to 3800 before the two meet.
        /// </summary>
        eERROR_HERO_ERROR                           = 3001,
        eERROR_HERO_NEED_1PARTY_LEADER              = 3002,
        eERROR_HERO_NOT_FOUND_SLOT                  = 3003,
        eERROR_HERO_NEED_MORE_LV                    = 3004,
        eERROR_HERO_NEED_MORE_MATERIAL              = 3005,
        eERROR_HERO_INVALIDE_MATERIAL               = 3006,
        eERROR_HERO_CANNOT_MORE_EVOLUTION           = 3007,
        eERROR_HERO_NOT_FOUND_RECORD                = 3008,
        eERROR_HERO_NOT_FOUND_GRADE_RECORD          = 3009,
        eERROR_HERO_ALREADY_MAX_LV                  = 3010,
        eERROR_HERO_NOT_FOUND_MATERIAL              = 3011,
        eERROR_HERO_IN_PARTY                        = 3012,
        eERROR_HERO_MAIN_SLOT                       = 3013,
        eERROR_HERO_DUPLICATION                     = 3014,
        eERROR_HERO_INVALID_HERO                    = 3015,
        eERROR_HERO_ALREADY_USE_HERO                = 3016,
        eERROR_HERO_TRAINING_ERR                    = 3017,
        eERROR_HERO_LOCK                            = 3018,

        /// <summary>
        /// Party codes run from 3801 to 3806, leaving 3807–4000 free before the mate band.
        /// </summary>
        eERROR_PARTY_ERROR                          = 3801,
        eERROR_PARTY_TEAMSKILL_ERROR_ADD_SLOT       = 3802,
        eERROR_PARTY_TEAMSKILL_ERROR_INSERT         = 3803,
        eERROR_PARTY_TEAMSKILL_LV_MAX               = 3804,
        eERROR_PARTY_DUPLICATE_HERO                 = 3805,
        eERROR_PARTY_NEED_MIN_1_HERO                = 3806,

        /// <summary>
        /// Mate codes run contiguously from 4001 to 4030 with no gaps.
        /// </summary>
        eERROR_MATE_ERROR                           = 4001,
        eERROR_MATE_NOT_MATE                        = 4002,
        eERROR_MATE_NEED_TIME_FORSENDPRESENT        = 4003,
        eERROR_MATE_WRITE_SLOT_ERR                  = 4004,
        eERROR_MATE_SLOT_FULL                       = 4005,
        eERROR_MATE_INVALID_TARGET_NICK             = 4006,
        eERROR_MATE_INVALID_TARGET_KEY              = 4007,
        eERROR_MATE_CANNOT_ADD_SELF                 = 4008,
        eERROR_MATE_FULL                            = 4009,
        eERROR_MATE_REQ_FULL                        = 4010,
        eERROR_MATE_HSP_ERROR                       = 4011,
        eERROR_MATE_ALREADY_ACCEPTED                = 4012,
        eERROR_MATE_ALREADY_REQUESTED               = 4013,
        eERROR_MATE_ALREADY_BLOCKED                 = 4014,
        eERROR_MATE_ALREADY_MATE                    = 4015,
        eERROR_MATE_CANNOT_FIND_REQ_USER            = 4016,
        eERROR_MATE_CANNOT_FIND_MATE                = 4017,
        eERROR_MATE_CANNOT_FIND_CANCEL_USER         = 4018,
        eERROR_MATE_NO_MATE                         = 4019,
        eERROR_MATE_TOO_FAST_REFRESH_RANDLIST       = 4020,
        eERROR_MATE_DB_QUERY_ERROR                  = 4021,
        eERROR_MATE_EMPTY_RAND_MATE_LIST            = 4022,
        eERROR_MATE_PRESENT_TYPE                    = 4023,
        eERROR_MATE_PRESENT_CNT_ERR                 = 4024,
        eERROR_MATE_NEED_TIME_FORDUNGEON            = 4025,
        eERROR_MATE_CANNOT_FIND_HERO                = 4026,
        eERROR_MATE_CANNOT_MORE_DELETE_TODAY        = 4027,
        eERROR_MATE_SET_JOIN_SEC_ERR                = 4028,
        eERROR_MATE_CANNOT_RECV_DIA_MORE_TODAY      = 4029,
        eERROR_MATE_HSP_RESULT_ERR                  = 4030,

        /// <summary>
        /// Unlike the bands above it, the quest band puts its catch-all on the round number, 5000.
        /// Lobby quest at 5800 and episode at 5900 share the same thousand, which leaves 5025–5799
        /// for new quest codes.
        /// </summary>
        eERROR_QUEST_ERROR                          = 5000,
        eERROR_QUEST_KIND_ERROR                     = 5001,
        eERROR_QUEST_NEED_MORE_LEVEL                = 5002,
        eERROR_QUEST_NOT_EXIST_QUEST                = 5003,
        eERROR_QUEST_GACHA_RECORD_ERR               = 5004,
        eERROR_QUEST_NO_MORE_CHANCE                 = 5005,
        eERROR_QUEST_NO_MORE_TIME                   = 5006,
        eERROR_QUEST_NOT_ENTER_CUR_HOUR             = 5007,
        eERROR_QUEST_INVALID_SLOT                   = 5008,
        eERROR_QUEST_FLOOR_ERR                      = 5009,
        eERROR_QUEST_SHARE_TO_ME_BEFORE             = 5010,
        eERROR_QUEST_SHARE_ALREADY_BEFORE           = 5011,
        eERROR_QUEST_SHARE_INVALID_RECORD           = 5012,
        eERROR_QUEST_SHARE_INVALID_COUNT            = 5013,
        eERROR_QUEST_SHARE_MY_DBKEY                 = 5014,
        eERROR_QUEST_SHARE_SAME_DBKEY               = 5015,
        eERROR_QUEST_NO_MORE_GOLD_GACHA             = 5016,
        eERROR_QUEST_NOT_ENTER_BOSS_EPI             = 5017,
        eERROR_QUEST_DAMAGE_ERR                     = 5018,
        eERROR_QUEST_HEROCNT_LIMIT_ERR              = 5019,
        eERROR_QUEST_CANNOT_ENTER_HIDDEN            = 5020,
        eERROR_QUEST_GET_RANK_SNO_ERR               = 5021,
        eERROR_QUEST_IS_NOT_REWARD_TIME             = 5022,
        eERROR_QUEST_HSP_ERR                        = 5023,
        eERROR_QUEST_IS_NOT_FINISH_TIME             = 5024,

        /// <summary>
        /// Lobby quest and episode bands also start on round numbers, 5800 and 5900, each with its
        /// catch-all first.
        /// </summary>
        eERROR_LOBBY_QUEST_ERROR                    = 5800,
        eERROR_LOBBY_QUEST_KEY_ERR                  = 5801,
        eERROR_LOBBY_QUEST_STATUS_ERR               = 5802,
        eERROR_LOBBY_QUEST_NOT_FOUND_RECORD         = 5803,
        eERROR_LOBBY_QUEST_NEED_MORE_LV             = 5804,

        eERROR_EPISODE_ERROR                        = 5900,
        eERROR_EPISODE_KEY_ERR                      = 5901,
        eERROR_EPISODE_NOT_CLEAR                    = 5902,

        /// <summary>
        /// Login codes 6000–6005 are apart from the login-named general codes 8, 9, 10 and 56. A
        /// test for login failures by range alone would miss those four.
        /// </summary>
        eERROR_LOGIN_ERROR                          = 6000,
        eERROR_LOGIN_SVRDOWN                        = 6001,
        eERROR_LOGIN_VERERR                         = 6002,
        eERROR_LOGIN_SERVERONTIME                   = 6003,
        eERROR_LOGIN_NO_GAME_SERVERS                = 6004,
        eERROR_LOGIN_STRING_ERR                     = 6005,

        /// <summary>
        /// Item codes run 7000–7006, account 8000–8011, mission 9000–9004 and history 10000–10006.
        /// Each of these bands opens with its own catch-all.
        /// </summary>
        eERROR_ITEM_ERROR                           = 7000,
        eERROR_ITEM_INVALID_RECORD                  = 7001,
        eERROR_ITEM_NEED_EMPTY_EQUIP_SLOT           = 7002,
        eERROR_ITEM_EQUIP_TYPE_ERR                  = 7003,
        eERROR_ITEM_ALREADY_MAX_ENCHANT             = 7004,
        eERROR_ITEM_NEED_TRANSCENDENCE              = 7005,
        eERROR_ITEM_CONSUME_CNT_ERR                 = 7006,

        eERROR_ACCOUNT_ERROR                        = 8000,
        eERROR_ACCOUNT_ALREADY_MAX_GRADE            = 8001,
        eERROR_ACCOUNT_NEED_MORE_GRADE              = 8002,
        eERROR_ACCOUNT_INVALID_GRADE                = 8003,
        eERROR_ACCOUNT_NEED_MORE_LEVEL              = 8004,
        eERROR_ACCOUNT_NEED_MORE_QUEST_CLEAR        = 8005,
        eERROR_ACCOUNT_GRADE_NO_RECORD              = 8006,
        eERROR_ACCOUNT_GRADE_INVALID_PARAMETER      = 8007,
        eERROR_ACCOUNT_GRADE_INVALID_RECORD         = 8008,
        eERROR_ACCOUNT_GRADE_NULL_DB_BASE           = 8009,
        eERROR_ACCOUNT_GRADE_DONT_COMPLETE          = 8010,
        eERROR_ACCOUNT_GRADE_EXIST_REWARD           = 8011,

        eERROR_MISSION_ERROR                        = 9000,
        eERROR_MISSION_INVALID_PARAMETER            = 9001,
        eERROR_MISSION_DONT_COMPLETE                = 9002,
        eERROR_MISSION_INVALID_RECORD               = 9003,
        eERROR_MISSION_NULL_DB_BASE                 = 9004,

        eERROR_HISTORY_ERROR                        = 10000,
        eERROR_HISTORY_INVALID_PARAMETER            = 10001,
        eERROR_HISTORY_DONT_COMPLETE                = 10002,
        eERROR_HISTORY_INVALID_RECORD               = 10003,
        eERROR_HISTORY_NULL_DB_BASE                 = 10004,
        eERROR_HISTORY_INSERT_FAIL                  = 10005,
        eERROR_HISTORY_COMPlETEVALUE_NOT_EQUAL      = 10006,

        /// <summary>
        /// The extension inventory band at 11000 and the GM gift band at 12000 begin directly with
        /// specific conditions. Neither has a catch-all member.
        /// </summary>
        eERROR_EXTENSION_INVENTORY_INVALID_TYPE     = 11000,
        eERROR_EXTENSION_INVENTORY_FULL_COUNT       = 11001,
        eERROR_EXTENSION_INVENTORY_NEED_MORE_DIA    = 11002,
        eERROR_EXTENSION_INVENTORY_NEED_EXTEND      = 11003,

        eERROR_GM_GIFT_TIME_SEC_COMPLETE            = 12000,
        eERROR_GM_GIFT_GRADE                        = 12001,
        eERROR_GM_GIFT_RECORD_ACCOUNT_GRADE         = 12002,
        eERROR_GM_GIFT_RECORD_ACCOUNT_GRADE_REWARD  = 12003,

        /// <summary>
        /// Billing has only two codes, 13000 and 13001.
        /// </summary>
        eERROR_BILLING_ERROR                        = 13000,
        eERROR_BILLING_HSP_VERIFY_ERROR             = 13001,

        /// <summary>
        /// Tower, stat, delivery and training share the 14000s in steps of 100: 14000, 14100, 14200
        /// and 14300. Each of these bands can hold up to 100 codes before running into the next.
        /// </summary>
        eERROR_TOWER_ERROR                          = 14000,
        eERROR_TOWER_CHARGE_ERROR                   = 14001,

        eERROR_STAT_ERROR                           = 14100,
        eERROR_STAT_TYPE_ERR                        = 14101,
        eERROR_STAT_NEED_MORE_POINT                 = 14102,
        eERROR_STAT_LEVEL_ERR                       = 14103,
        eERROR_STAT_REPAIR_POINT_ERR                = 14104,
        eERROR_STAT_EXP_RECORD_ERR                  = 14105,

        eERROR_DELIVERY_ERROR                       = 14200,
        eERROR_DELIVERY_STATUS_ERR                  = 14201,
        eERROR_DELIVERY_SELECT_ERR                  = 14202,
        eERROR_DELIVERY_TIME_ERR                    = 14203,
        eERROR_DELIVERY_KEY_ERR                     = 14204,

        /// <summary>
        /// Training has only its catch-all at 14300, so 14301–14999 are free.
        /// </summary>
        eERROR_TRAINING_ERROR                       = 14300,

        /// <summary>
        /// Guild codes run from 15000 to 15053 without gaps, making this the largest band.
        /// </summary>
        eERROR_GUILD_ERROR                          = 15000,
        eERROR_GUILD_DB_ERROR                       = 15001,
        eERROR_GUILD_ALREADY_HAVE_GUILD             = 15002,
        eERROR_GUILD_NEED_MORE_GRADE                = 15003,
        eERROR_GUILD_NEED_CLEAR_JOIN_REQ            = 15004,
        eERROR_GUILD_CREATE_GUILD_DB_ERR            = 15005,
        eERROR_GUILD_NAME_ERR                       = 15006,
        eERROR_GUILD_SEARCH_NAME_ERR                = 15007,
        eERROR_GUILD_DESC_ERR                       = 15008,
        eERROR_GUILD_LOAD_GUILD_INFO_ERR            = 15009,
        eERROR_GUILD_MEMBER_CNT_IS_FULL             = 15010,
        eERROR_GUILD_ACCEPT_WAIT_IS_FULL            = 15011,
        eERROR_GUILD_MEMBER_DB_INSERT_FAIL          = 15012,
        eERROR_GUILD_DETAIL_DB_INSERT_FAIL          = 15013,
        eERROR_GUILD_NEED_MORE_MEMBER_LV            = 15014,
        eERROR_GUILD_JOIN_REQ_USER_SEARCH_ERR       = 15015,
        eERROR_GUILD_NOT_GUILD_MEMBER               = 15016,
        eERROR_GUILD_MASTER_CANNOT                  = 15017,
        eERROR_GUILD_TARGET_DBKEY_ERR               = 15018,
        eERROR_GUILD_DISSOLVE_NEED_1_PERSON         = 15019,
        eERROR_GUILD_STRING_LENGTH_TOO_LONG         = 15020,
        eERROR_GUILD_INVALID_LVUP_TYPE              = 15021,
        eERROR_GUILD_NEED_MORE_ACTIVITY             = 15022,
        eERROR_GUILD_NEED_MORE_DONATION             = 15023,
        eERROR_GUILD_REFRESH_INFO                   = 15024,
        eERROR_GUILD_NEED_MORE_GUILD_LEVEL          = 15025,
        eERROR_GUILD_MEMBER_REQ_LV_ERR              = 15026,
        eERROR_GUILD_AREA_ERR                       = 15027,
        eERROR_GUILD_BAR_GACHA_TIME_ERR             = 15028,
        eERROR_GUILD_BAR_RECORD_ERR                 = 15029,
        eERROR_GUILD_GUILDMAIN_RECORD_ERR           = 15030,
        eERROR_GUILD_LETSQUEST_RECORD_ERR           = 15031,
        eERROR_GUILD_GUILD_HERO_GACHA_ERR           = 15032,
        eERROR_GUILD_ALREADY_GET_DAILY_APOINT_REWARD = 15033,
        eERROR_GUILD_NEED_MORE_DAILY_APOINT         = 15034,
        eERROR_GUILD_DAILY_APOINT_BOX_POOL_ERR      = 15035,
        eERROR_GUILD_EXCHANGE_QUEST_TIME_ERR        = 15036,
        eERROR_GUILD_QUEST_DOING                    = 15037,
        eERROR_GUILD_NEED_MORE_LETSQUEST_LV         = 15038,
        eERROR_GUILD_QUEST_CANNOT_START             = 15039,
        eERROR_GUILD_QUEST_EXIT_RECORD_ERR          = 15040,
        eERROR_GUILD_QUEST_ALREADY_FINISH           = 15041,
        eERROR_GUILD_QUEST_TIME_OVER                = 15042,
        eERROR_GUILD_QUEST_CANNOT_REGISTER_SAME_QUEST = 15043,
        eRRORR_GUILD_QUEST_INVALID_SLOT             = 15044,
        eERROR_GUILD_QUEST_NEED_REFRESH             = 15045,
        eERROR_GUILD_NOTICE_ERR                     = 15046,
        eERROR_GUILD_BARRACKS_RECORD_ERR            = 15047,
        eERROR_GUILD_DEF_TOWER_RECORD_ERR           = 15048,
        eERROR_GUILD_NEED_MORE_BARRACKS_LV_ERR      = 15049,
        eERROR_GUILD_SOLDIER_RECORD_ERR             = 15050,
        eERROR_GUILD_SOLDIER_LVUP_RECORD_ERR        = 15051,
        eERROR_GUILD_SOLDIER_REQ_LV_ERR             = 15052,
        eERROR_GUILD_TOWER_REPAIR_DUR_ERR           = 15053,

        /// <summary>
        /// Guild battle codes run 16000–16015 and are a separate band from guild codes, so range
        /// checks on 15000s do not include them.
        /// </summary>
        eERROR_GUILD_BATTLE_ERROR                   = 16000,
        eERROR_GUILD_BATTLE_RS_NETWORK_ERR          = 16001,
        eERROR_GUILD_BATTLE_STATE_INVALID           = 16002,
        eERROR_GUILD_BATTLE_LOCAL_INVALID           = 16003,
        eERROR_GUILD_BATTLE_SECTOR_INVALID          = 16004,
        eERROR_GUILD_BATTLE_TARGET_GID_ERR          = 16005,
        eERROR_GUILD_BATTLE_TARGET_POINT_ZERO       = 16006,
        eERROR_GUILD_BATTLE_TARGET_DBKEY_LOAD_ERR   = 16007,
        eERROR_GUILD_BATTLE_ALREADY_MOVING          = 16008,
        eERROR_GUILD_BATTLE_SECTOR_POS_ERR          = 16009,
        eERROR_GUILD_BATTLE_TIREDPOINT_MAX          = 16010,
        eERROR_GUILD_BATTLE_NOT_WINNER              = 16011,
        eERROR_GUILD_BATTLE_ALREADY_ALL_REWARD_GOT  = 16012,
        eERROR_GUILD_BATTLE_GID_ERROR               = 16013,
        eERROR_GUILD_BATTLE_ALREADY_APPLY           = 16014,
        eERROR_GUILD_BATTLE_DISSOLVE_ERR            = 16015,

        /// <summary>
        /// HTTP codes 17000–17008 are the highest values in the enum; 17008 is well inside the int
        /// range used by default.
        /// </summary>
        eERROR_HTTP_ERROR                           = 17000,
        eERROR_HTTP_DEFAULT_ERR                     = 17001,
        eERROR_HTTP_ERR_InternetOpen                = 17002,
        eERROR_HTTP_ERR_InternetConnect             = 17003,
        eERROR_HTTP_ERR_HttpOpenRequest             = 17004,
        eERROR_HTTP_ERR_HttpAddRequestHeaders       = 17005,
        eERROR_HTTP_ERR_HttpSendRequest             = 17006,
        eERROR_HTTP_ERR_RESULT_JSON_PARSE           = 17007,
        eERROR_HTTP_ERR_RET_STATUS_ERR              = 17008,
    }

    public enum eFinish
    {
        /// <summary>
        /// All nine members are implicit, so eFinish_01 is 0 and eFinish_09 is 8. Each value is one
        /// less than the number in its name. Turning the name's number into the value means
        /// subtracting 1, and the reverse means adding 1.
        /// </summary>
        eFinish_01,
        eFinish_02,
        eFinish_03,
        eFinish_04,
        eFinish_05,
        eFinish_06,
        eFinish_07,
        eFinish_08,
        eFinish_09,
    }

    public enum eGuildBattleState
    {
        /// <summary>
        /// Values are 0, 1 and 2. eGuildBattleState_Max = 2 equals the count of the two states
        /// before it and can bound a loop or size an array of them.
        /// </summary>
        eGuildBattleState_Apply_And_Rest,
        eGuildBattleState_Progress,
        eGuildBattleState_Max,
    }

    // 0~2
    public enum eGuildBattleLocalState
    {
        /// <summary>
        /// Wait is 0 and therefore also the default of this type. Unlike eGuildBattleState, this
        /// enum has no Max member.
        /// </summary>
        eGuildBattleLocalState_Wait,
        eGuildBattleLocalState_Battle,
        eGuildBattleLocalState_Finish,
    }

    public enum eGuildBattleMemberNotiType
    {
        /// <summary>
        /// Numbering starts at 1, so default(eGuildBattleMemberNotiType), which is 0, is not one of
        /// the named types. Enum.IsDefined returns false for 0.
        /// </summary>
        eGuildBattleMemberNotiType_Move             = 1,
        eGuildBattleMemberNotiType_Battle_Win       = 2,
        eGuildBattleMemberNotiType_Battle_Lose      = 3,
    }

    public enum eLanguage
    {
        /// <summary>
        /// Implicit values run from eLanguage_KR = 0 to eLanguage_RU = 12, and eLanguage_Max = 13
        /// equals the count. A new language placed before Max raises Max by one. If placed
        /// mid-list, it also renumbers every language after it.
        /// </summary>
        eLanguage_KR,
        eLanguage_EN,
        eLanguage_JP,
        eLanguage_CN,
        eLanguage_TW,
        eLanguage_TH,
        eLanguage_ID,
        eLanguage_PT,
        eLanguage_ES,
        eLanguage_DE,
        eLanguage_FR,
        eLanguage_IT,
        eLanguage_RU,
        eLanguage_Max,
    }

    public enum eINVEN
    {
        /// <summary>
        /// Member names use the eInvenType_ prefix, not the enum's own name. Values are None 0,
        /// Equip 1, Consume 2 and Max 3, so Max counts the three members before it.
        /// </summary>
        eInvenType_None,
        eInvenType_Equip,
        eInvenType_Consume,

        eInvenType_Max
    }

    public enum eGuildMemberLv
    {
        /// <summary>
        /// Values rise from 0 to 4 in declared order, None to Master. A numeric comparison such as
        /// level &gt;= eGuildMemberLv_Elder therefore orders roles this way. Inserting a rank
        /// mid-list would shift every rank above it.
        /// </summary>
        eGuildMemberLv_None,
        eGuildMemberLv_Member,
        eGuildMemberLv_Elder,
        eGuildMemberLv_SubMaster,
        eGuildMemberLv_Master,
    }

    public enum eGuildSearchType
    {
        /// <summary>
        /// Numbering starts at 1: All 1, Name 2, Area_Type 3, Area_type_Name 4. The value 0 is not
        /// a named search type.
        /// </summary>
        eGuildSearchType_All         = 1,
        eGuildSearchType_Name        = 2,
        eGuildSearchType_Area_Type   = 3,
        eGuildSearchType_Area_type_Name      = 4,
    }

    public enum eGuildLvUpType
    {
        /// <summary>
        /// Values 0–5 are explicit, and the implicit Max follows the last one, so 5 + 1 = 6. A new
        /// type added before Max without a value would take 6 and push Max to 7.
        /// </summary>
        eGuildLvUpType_Guild        = 0,
        eGuildLvUpType_Bar          = 1,
        eGuildLvUpType_LetsQuest    = 2,
        eGuildLvUpType_Barracks      = 3,
        eGuildLvUpType_DefTower      = 4,
        eGuildLvUpType_MoveSpeed      = 5,
        eGuildLvUpType_Max,
    }

    public enum eEventType
    {
        /// <summary>
        /// Numbering starts at 1 and the implicit Max becomes 4 + 1 = 5, one more than the four
        /// real types. An array of length Max indexed by these values leaves index 0 unused.
        /// </summary>
        eEventType_QGachaRare         = 1,
        eEventType_QGachaType         = 2,
        eEventType_HeroExp            = 3,
        eEventType_QFixGold          = 4,
        eEventType_Max,
    }

    public enum eFRIENDLISTTYPE
    {
        /// <summary>
        /// Every value is explicit. eFRIENDLISTTYPE_MAX = 6 matches the six members from NONE = 0
        /// to RANDOM = 5. Because MAX is written out, adding a list type means raising it by hand.
        /// </summary>
        eFRIENDLISTTYPE_NONE            = 0,
        eFRIENDLISTTYPE_PROPOSEDSEND    = 1,
        eFRIENDLISTTYPE_PROPOSEDRECV    = 2,
        eFRIENDLISTTYPE_MATE            = 3,
        eFRIENDLISTTYPE_BLOCKMATE       = 4,
        eFRIENDLISTTYPE_RANDOM          = 5,
        eFRIENDLISTTYPE_MAX             = 6,
    }
     
    public enum eExtensionInventory
    {
        /// <summary>
        /// Only None has a written value; Hero = 1, Equip = 2 and Max = 3 follow implicitly. Equip
        /// is 2 here but 1 in eINVEN, so casting between the two enums does not preserve meaning.
        /// </summary>
        eExtensionInventory_None            =0,
        eExtensionInventory_Hero,
        eExtensionInventory_Equip,

        eExtensionInventory_Max,
    }

    public enum eHeroLimitCnt
    {
        /// <summary>
        /// Each value equals the number in its name, so casting to int gives the count directly.
        /// Values in between, such as 4 or 6, and the default 0 are not named members.
        /// </summary>
        eHeroLimitCnt_3 = 3,
        eHeroLimitCnt_5 = 5,
        eHeroLimitCnt_7 = 7,
    }

    public enum eGachaType
    {
        /// <summary>
        /// Values 0–7 are explicit and contiguous. eGachaType_Max = 8 is written out too, so adding
        /// a gacha kind means updating it by hand.
        /// </summary>
        eGachaType_None         = 0,
        eGachaType_Hero         = 1,       //  히어로 가챠
        eGachaType_Quest        = 2,       //  일시적 영웅 가챠
        eGachaType_EquipItem    = 3,
        eGachaType_Gold         = 4,       //  골드 가챠
        eGachaType_ExpItem      = 5,       //  경험치 획득 확률 가챠
        eGachaType_ExpMagItem   = 6,       //  경험치 획득 양 2배 가챠
        eGachaType_Attribute    = 7,       //  속성별 강화석 확률 가챠
        eGachaType_Max          = 8,       
    }

    public enum eGrade
    {
        /// <summary>
        /// Only None = 0 is explicit; E = 1, D = 2, C = 3, B = 4, A = 5, S = 6 and Max = 7 follow.
        /// Comparing values orders grades from E, the lowest number, to S.
        /// </summary>
        eGrade_None     =0,
        eGrade_E,
        eGrade_D,
        eGrade_C,
        eGrade_B,
        eGrade_A,
        eGrade_S,
        eGrade_Max,
    }

    public enum eITEM_FUNCTION
    {
        /// <summary>
        /// Member names use the eFunction_ prefix. Implicit values run from None = 0 to
        /// SoldierTicket = 10, and eFunction_Max = 11 counts them. Inserting a member mid-list
        /// renumbers all that follow.
        /// </summary>
        eFunction_None = 0,
        eFunction_Gacha,            //  히어로 가챠
        eFunction_Quest_Gacha,      //  일시적 영웅 가챠
        eFunction_Exp_Enchant,      //  영웅 경험치
        eFunction_Attribute,        //  속성 강화석
        eFunction_Hero_Gacha,       //  히어로 가챠권
        eFunction_Clear_Ticket,     //  KAOS 초기화권
        eFunction_Transcend,        //  초월석
        eFunction_Material,         //  재료
        eFunction_Box,              //  골드 획득상자
        eFunction_SoldierTicket,     //  길드 병사 구매권
        eFunction_Max,
    }

    public enum eLobbyQuest
    {
        /// <summary>
        /// Values 0–16 are explicit and contiguous. eLobbyQuest_Max has no value and becomes 16 + 1
        /// = 17. A new kind must go before Max for Max to keep counting them; one added after Max
        /// would land on 18 and leave Max at 17.
        /// </summary>
        eLobbyQuest_Specific_Story_Clear        = 0,        //  축복 주는성 A (지정 스테이지 보스 클리어)
        eLobbyQuest_Wanted_Normal_Clear_Cnt     = 1,        //  용병 수사(노멀 보스 처치)
        eLobbyQuest_Wanted_Raid_Clear_Cnt       = 2,        //  용병 수사(레이드 보스 처치)
        eLobbyQuest_Wanted_Wave_Clear_Cnt       = 3,        //  용병 수사(웨이브 보스 처치)
        eLobbyQuest_Wanted_Clear_Cnt            = 4,        //  용병 수사(종류제한없이 보스 처치)
        eLobbyQuest_Get_Hero_Cnt                = 5,        //  총사령관(영웅획득)
        eLobbyQuest_Get_EquipItem_Cnt           = 6,        //  총사령관(룬 획득)
        eLobbyQuest_Hero_Enchant_Cnt            = 7,        //  총사령관(강화)
        eLobbyQuest_Hero_Evolution_Cnt          = 8,        //  총사령관(진화)
        eLobbyQuest_Hero_Eat_Hero_Cnt           = 9,        //  총사령관(영웅재료)
        eLobbyQuest_Get_Wanted_Card_Cnt         = 10,       //  총사령관(토벌증획득)
        eLobbyQuest_Send_Gift_Cnt               = 11,       //  총사령관(선물하기)
        eLobbyQuest_pvp_Enter_Cnt               = 12,       //  총사령관(아레나입장)
        eLobbyQuest_Hero_Transcend_Cnt          = 13,       //  행운 주는 성 A(초월)
        eLobbyQuest_TimeDungeon_Clear_Cnt       = 14,       //  행운 주는 성 B(타임던전)
        eLobbyQuest_Expensive_Quest_Wanted_Clear_Cnt        = 15,       //  행운 주는 성 B(비싼수배 클리어)
        eLobbyQuest_EquipItem_Enchant_Cnt       = 16,       // 행운 주는 성 B(룬 강화)

        eLobbyQuest_Max,
    }

    public enum eLobbyQuestStatus
    {
        /// <summary>
        /// StartWait = 0 is also the default of the type, so a status that was never set reads as
        /// StartWait.
        /// </summary>
        eLobbyQuestStatus_StartWait     = 0,
        eLobbyQuestStatus_Playing       = 1,
        eLobbyQuestStatus_Complete      = 2,
    }

    public enum eInGameShop_Event
    {
        /// <summary>
        /// Gold 0, Stamina 1 and Item 2 are explicit. The implicit Max becomes 3, the count of the
        /// three.
        /// </summary>
        eInGameShop_Event_Gold          = 0,
        eInGameShop_Event_Stamina       = 1,
        eInGameShop_Event_Item          = 2,

        eInGameShop_Event_Max,
    }

    public enum eGuildHistory
    {
        /// <summary>
        /// Values 0–21 are explicit and contiguous. There is no Max member, so the count is not
        /// available from this enum; the highest value is eGuildHistory_SoldierLvUp = 21.
        /// </summary>
        eGuildHistory_None                  = 0,
        eGuildHistory_Join                  = 1,
        eGuildHistory_Banish                = 2,
        eGuildHistory_Secede                = 3,
        eGuildHistory_Create                = 4,
        eGuildHistory_ExchangeQuest         = 5,
        eGuildHistory_LetsQuest             = 6,
        eGuildHistory_Donation_Gold         = 7,
        eGuildHistory_Donation_Dia          = 8,
        eGuildHistory_Attendance            = 9,
        eGuildHistory_GuildLvUp             = 10,
        eGuildHistory_BarLvUp               = 11,
        eGuildHistory_LetsQuestLvUp         = 12,
        eGuildHistory_GuildQuestResister    = 13,
        eGuildHistory_GuildQuestComplete    = 14,
        eGuildHistory_BarracksLvUp          = 15,
        eGuildHistory_DefTowerLvUp          = 16,
        eGuildHistory_MoveSpeedLvUp         = 17,
        eGuildHistory_Battle_Apply          = 18,
        eGuildHistory_Battle_ApplyCancel    = 19,
        eGuildHistory_SoldierBuy            = 20,
        eGuildHistory_SoldierLvUp           = 21,
    }

    public enum eHistory
    {
        /// <summary>
        /// Members 0 to 14 are named with the eHisroty_ prefix and members 15 to 33 with eHistory_.
        /// All of them belong to this one enum.
        /// </summary>
        eHisroty_None = 0,
        eHisroty_Story = 1,
        eHisroty_Quest_Normal = 2,
        eHisroty_Quest_Wave = 3,
        eHisroty_Quest_Raid = 4,
        eHisroty_Gold = 5,

        eHisroty_New_Hero = 6,
        eHisroty_New_Rune = 7,
        eHisroty_Rune_Enchant = 8,
        eHisroty_Hero_Enchant = 9,
        eHisroty_Hero_Evolution = 10,
        eHisroty_Hero_Add_Exp = 11,
        eHisroty_New_Hero_Grade_B = 12,
        eHisroty_New_Hero_Grade_A = 13,
        eHisroty_New_Hero_Grade_S = 14,

        /// <summary>
        /// The blank lines only group members visually. Values stay contiguous across them: stage
        /// clears 15–16, time clears 17–22, hero and recipe entries 23–27, shop and guild entries
        /// 28–33.
        /// </summary>
        eHistory_Clear_Stage_1 = 15,
        eHistory_Clear_Stage_2 = 16,

        eHistory_Clear_Time_Wanted_Water = 17,
        eHistory_Clear_Time_Wanted_Fire = 18,
        eHistory_Clear_Time_Wanted_Forest = 19,
        eHistory_Clear_Time_Wanted_Light = 20,
        eHistory_Clear_Time_Wanted_Dark = 21,
        eHistory_Clear_Training = 22,

        eHistory_Hero_Transcendence = 23,
        eHistory_Hero_Awakening_1 = 24,
        eHistory_Hero_Awakening_2 = 25,
        eHistory_New_Recipe_Hero = 26,
        eHistory_New_Recipe_Item = 27,

        eHistory_Buy_PvpPoint_Shop = 28,
        eHistory_Buy_RaidPoint_Shop = 29,
        eHistory_Guild_Join = 30,
        eHistory_Guild_Exchange = 31,
        eHistory_Guild_Wanted_Cooperation = 32,
        eHistory_Guild_Donation = 33,

        /// <summary>
        /// eHistory_Max is implicit and follows eHistory_Guild_Donation = 33, so it is 34, the
        /// count of members before it.
        /// </summary>
        eHistory_Max ,
    }
}
