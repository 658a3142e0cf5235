/*
 * Defines binary wire messages that each implement IMessage. Each class has a constant identifier,
 * computes its encoded size, writes its fields to a BinaryWriter and reads them back from a
 * BinaryReader in one fixed order. Unless the sub-message flag is set, Save first writes the
 * identifier in network byte order, and Load reads it and throws XDRException on a mismatch. Field
 * values go through the XDR Serializer helpers. Some messages embed other IMessage objects
 * (sDailyBMInfo, sRewardNew, sHeroInfo) through Serializer.SaveMessage and LoadMessage, so the
 * child's layout becomes part of the container's. GetLength, Save and Load must list fields
 * identically, or sender and receiver stop agreeing on the byte layout.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

/// <summary>
/// Reply carrying two ints, m_eRet then m_Reckey. Every class below repeats its shape: an
/// identifier header controlled by bSubMessageFlag, followed by fields in a fixed order.
/// </summary>
public sealed class CG_SHOP_BUY_RET : IMessage
{
	public const int nMsgID = 14382058;
	/// <summary>
	/// When true, the instance is treated as embedded in another message: GetLength, Save and Load
	/// all skip the identifier header. Writer and reader must use the same setting, or the reader
	/// misreads the stream by the width of the header.
	/// </summary>
	bool bSubMessageFlag;
	public int m_eRet;
	public int m_Reckey;

	/// <summary>
	/// A new instance starts as a top-level message, so the header is written and checked until
	/// SetSubMessageFlag(true) is called.
	/// </summary>
	public CG_SHOP_BUY_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_SHOP_BUY_RET";
	}

	/// <summary>
	/// Adds the serializer's size for each field, in the order Save writes them, plus the
	/// identifier's size when the header is included. Adding a field means changing this method,
	/// Save and Load together.
	/// </summary>
	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetIntLength( m_eRet );
		nLength += Serializer.GetIntLength( m_Reckey );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		// On a little-endian host HostToNetworkOrder swaps the bytes, so the identifier goes out
		// big-endian. Load applies NetworkToHostOrder, so the round trip yields the same value.
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveInt( stream, m_eRet );
		Serializer.SaveInt( stream, m_Reckey );
	}

	/// <summary>
	/// Reads fields in exactly the order Save wrote them. If the header is expected and the
	/// identifier read is not nMsgID, the method throws before any field is assigned, so the
	/// instance keeps its previous values.
	/// </summary>
	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_SHOP_BUY_RET.Load() - Invalid message identifier"); }
		}
		m_eRet = Serializer.LoadInt( stream );
		m_Reckey = Serializer.LoadInt( stream );
	}

	/// <summary>
	/// GetLength, Save and Load each read this flag when they run. Changing it between GetLength
	/// and Save gives a size that does not match the bytes actually written.
	/// </summary>
	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// Request with a single short, m_Slot, encoded with the Serializer short helpers.
/// </summary>
public sealed class CG_QUEST_SELL_REQ : IMessage
{
	public const int nMsgID = 234203098;
	bool bSubMessageFlag;
	public short m_Slot;

	public CG_QUEST_SELL_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_QUEST_SELL_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		// GetShortLength here must pair with SaveShort and LoadShort below. Changing m_Slot's type
		// means changing all three calls so the encoded width stays consistent.
		nLength += Serializer.GetShortLength( m_Slot );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveShort( stream, m_Slot );
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_QUEST_SELL_REQ.Load() - Invalid message identifier"); }
		}
		// After the optional header, the slot is the whole body, so nothing else is read from the
		// stream.
		m_Slot = Serializer.LoadShort( stream );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// Reply pairing a result code with m_SellGold, written as two ints in that order.
/// </summary>
public sealed class CG_QUEST_SELL_RET : IMessage
{
	public const int nMsgID = 244927674;
	bool bSubMessageFlag;
	public int m_eRet;
	public int m_SellGold;

	public CG_QUEST_SELL_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_QUEST_SELL_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetIntLength( m_eRet );
		nLength += Serializer.GetIntLength( m_SellGold );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveInt( stream, m_eRet );
		Serializer.SaveInt( stream, m_SellGold );
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_QUEST_SELL_RET.Load() - Invalid message identifier"); }
		}
		m_eRet = Serializer.LoadInt( stream );
		m_SellGold = Serializer.LoadInt( stream );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// Has no fields. With the header included, its whole encoding is the identifier. As a sub-message,
/// GetLength returns 0 and Save writes nothing.
/// </summary>
public sealed class CG_LOBBY_ALARM_REQ : IMessage
{
	public const int nMsgID = 124991834;
	bool bSubMessageFlag;

	public CG_LOBBY_ALARM_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_LOBBY_ALARM_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
	}

	/// <summary>
	/// Only validates the identifier when the header is expected. In sub-message mode it reads
	/// nothing.
	/// </summary>
	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_LOBBY_ALARM_REQ.Load() - Invalid message identifier"); }
		}
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// Four-int record that handles its own identifier and header like a top-level message. It is also
/// embedded as m_sDailyBMInfo in CG_DAILY_BM_INFO_NTF.
/// </summary>
public sealed class sDailyBMInfo : IMessage
{
	public const int nMsgID = 234154426;
	bool bSubMessageFlag;
	public int m_iRecKey;
	public int m_iGetDay;
	public int m_iFinishDay;
	public int m_iLeftSecForNextGet;

	public sDailyBMInfo()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "sDailyBMInfo";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetIntLength( m_iRecKey );
		nLength += Serializer.GetIntLength( m_iGetDay );
		nLength += Serializer.GetIntLength( m_iFinishDay );
		nLength += Serializer.GetIntLength( m_iLeftSecForNextGet );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveInt( stream, m_iRecKey );
		Serializer.SaveInt( stream, m_iGetDay );
		Serializer.SaveInt( stream, m_iFinishDay );
		Serializer.SaveInt( stream, m_iLeftSecForNextGet );
	}

	/// <summary>
	/// The four ints are read as m_iRecKey, m_iGetDay, m_iFinishDay, m_iLeftSecForNextGet, matching
	/// the order in Save. Swapping any two silently exchanges their values.
	/// </summary>
	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("sDailyBMInfo.Load() - Invalid message identifier"); }
		}
		m_iRecKey = Serializer.LoadInt( stream );
		m_iGetDay = Serializer.LoadInt( stream );
		m_iFinishDay = Serializer.LoadInt( stream );
		m_iLeftSecForNextGet = Serializer.LoadInt( stream );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// The only message here with a 64-bit field. m_i64CurSec comes first and uses the long helpers, so
/// a reader must consume it before the two ints.
/// </summary>
public sealed class CG_LOBBY_ALARM_NTF : IMessage
{
	public const int nMsgID = 139978474;
	bool bSubMessageFlag;
	public long m_i64CurSec;
	public int m_eState;
	public int m_iRemainSec;

	public CG_LOBBY_ALARM_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_LOBBY_ALARM_NTF";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetLongLength( m_i64CurSec );
		nLength += Serializer.GetIntLength( m_eState );
		nLength += Serializer.GetIntLength( m_iRemainSec );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveLong( stream, m_i64CurSec );
		Serializer.SaveInt( stream, m_eState );
		Serializer.SaveInt( stream, m_iRemainSec );
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_LOBBY_ALARM_NTF.Load() - Invalid message identifier"); }
		}
		// The long is loaded before m_eState and m_iRemainSec to mirror Save. Reading an int first
		// would split the long's bytes across fields.
		m_i64CurSec = Serializer.LoadLong( stream );
		m_eState = Serializer.LoadInt( stream );
		m_iRemainSec = Serializer.LoadInt( stream );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// Wraps one sDailyBMInfo. Its encoding is the optional header followed by whatever
/// Serializer.SaveMessage emits for the child, so the child's layout is part of this message's
/// layout.
/// </summary>
public sealed class CG_DAILY_BM_INFO_NTF : IMessage
{
	public const int nMsgID = 147724138;
	bool bSubMessageFlag;
	/// <summary>
	/// Load passes this instance to Serializer.LoadMessage rather than assigning a new one, so it
	/// is allocated here up front.
	/// </summary>
	public sDailyBMInfo m_sDailyBMInfo = new sDailyBMInfo();

	public CG_DAILY_BM_INFO_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_DAILY_BM_INFO_NTF";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		// GetMessageLength is used for the child so the size stays in step with SaveMessage in
		// Save.
		nLength += Serializer.GetMessageLength( m_sDailyBMInfo );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveMessage( stream, m_sDailyBMInfo );
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_DAILY_BM_INFO_NTF.Load() - Invalid message identifier"); }
		}
		// The child is filled in place after the header check. If the identifier does not match,
		// the existing child contents are left as they were.
		Serializer.LoadMessage( stream, m_sDailyBMInfo );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// Another header-only notification. When the header is included, the identifier alone is the
/// content.
/// </summary>
public sealed class CG_BM_DELIVERY_NTF : IMessage
{
	public const int nMsgID = 146907578;
	bool bSubMessageFlag;

	public CG_BM_DELIVERY_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_BM_DELIVERY_NTF";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_BM_DELIVERY_NTF.Load() - Invalid message identifier"); }
		}
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// Two ints, m_iReckey then m_iLastGetLv, in the same order in all three encoding methods.
/// </summary>
public sealed class CG_LEVELUP_BM_INFO_NTF : IMessage
{
	public const int nMsgID = 54786394;
	bool bSubMessageFlag;
	public int m_iReckey;
	public int m_iLastGetLv;

	public CG_LEVELUP_BM_INFO_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_LEVELUP_BM_INFO_NTF";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetIntLength( m_iReckey );
		nLength += Serializer.GetIntLength( m_iLastGetLv );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveInt( stream, m_iReckey );
		Serializer.SaveInt( stream, m_iLastGetLv );
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_LEVELUP_BM_INFO_NTF.Load() - Invalid message identifier"); }
		}
		m_iReckey = Serializer.LoadInt( stream );
		m_iLastGetLv = Serializer.LoadInt( stream );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// Request with one int, m_iReqLv, following the optional header.
/// </summary>
public sealed class CG_LEVELUP_BM_GET_REQ : IMessage
{
	public const int nMsgID = 144110282;
	bool bSubMessageFlag;
	public int m_iReqLv;

	public CG_LEVELUP_BM_GET_REQ()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_LEVELUP_BM_GET_REQ";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetIntLength( m_iReqLv );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveInt( stream, m_iReqLv );
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_LEVELUP_BM_GET_REQ.Load() - Invalid message identifier"); }
		}
		m_iReqLv = Serializer.LoadInt( stream );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// Reply with two ints followed by an embedded sRewardNew. The reward comes last in GetLength, Save
/// and Load, so it is read only after both ints.
/// </summary>
public sealed class CG_LEVELUP_BM_GET_RET : IMessage
{
	public const int nMsgID = 50919962;
	bool bSubMessageFlag;
	public int m_eRet;
	public int m_iLastGetLv;
	/// <summary>
	/// Allocated here because Load fills it in place through Serializer.LoadMessage.
	/// </summary>
	public sRewardNew m_sReward = new sRewardNew();

	public CG_LEVELUP_BM_GET_RET()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_LEVELUP_BM_GET_RET";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetIntLength( m_eRet );
		nLength += Serializer.GetIntLength( m_iLastGetLv );
		nLength += Serializer.GetMessageLength( m_sReward );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveInt( stream, m_eRet );
		Serializer.SaveInt( stream, m_iLastGetLv );
		Serializer.SaveMessage( stream, m_sReward );
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_LEVELUP_BM_GET_RET.Load() - Invalid message identifier"); }
		}
		m_eRet = Serializer.LoadInt( stream );
		m_iLastGetLv = Serializer.LoadInt( stream );
		// Reading the reward last mirrors Save. Moving it before the ints would shift every
		// following read.
		Serializer.LoadMessage( stream, m_sReward );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// Three ints in the order m_eCause, m_iAlterValue, m_iCurValue.
/// </summary>
public sealed class CG_USER_EXP_NTF : IMessage
{
	public const int nMsgID = 261536282;
	bool bSubMessageFlag;
	public int m_eCause;
	public int m_iAlterValue;
	public int m_iCurValue;

	public CG_USER_EXP_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_USER_EXP_NTF";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetIntLength( m_eCause );
		nLength += Serializer.GetIntLength( m_iAlterValue );
		nLength += Serializer.GetIntLength( m_iCurValue );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveInt( stream, m_eCause );
		Serializer.SaveInt( stream, m_iAlterValue );
		Serializer.SaveInt( stream, m_iCurValue );
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_USER_EXP_NTF.Load() - Invalid message identifier"); }
		}
		m_eCause = Serializer.LoadInt( stream );
		m_iAlterValue = Serializer.LoadInt( stream );
		m_iCurValue = Serializer.LoadInt( stream );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// A short level followed by an embedded sRewardNew, which is also allocated eagerly for in-place
/// loading.
/// </summary>
public sealed class CG_USER_LEVEL_NTF : IMessage
{
	public const int nMsgID = 84290122;
	bool bSubMessageFlag;
	public short m_iCurLevel;
	public sRewardNew m_sReward = new sRewardNew();

	public CG_USER_LEVEL_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_USER_LEVEL_NTF";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetShortLength( m_iCurLevel );
		nLength += Serializer.GetMessageLength( m_sReward );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveShort( stream, m_iCurLevel );
		Serializer.SaveMessage( stream, m_sReward );
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_USER_LEVEL_NTF.Load() - Invalid message identifier"); }
		}
		m_iCurLevel = Serializer.LoadShort( stream );
		// The short must be consumed before the embedded reward, matching the order in Save.
		Serializer.LoadMessage( stream, m_sReward );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// Int cause followed by an embedded sHeroInfo.
/// </summary>
public sealed class CG_NEW_HERO_NTF : IMessage
{
	public const int nMsgID = 265937242;
	bool bSubMessageFlag;
	public int m_eCause;
	public sHeroInfo m_sHero = new sHeroInfo();

	public CG_NEW_HERO_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_NEW_HERO_NTF";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetIntLength( m_eCause );
		nLength += Serializer.GetMessageLength( m_sHero );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveInt( stream, m_eCause );
		Serializer.SaveMessage( stream, m_sHero );
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_NEW_HERO_NTF.Load() - Invalid message identifier"); }
		}
		m_eCause = Serializer.LoadInt( stream );
		// m_sHero is filled in place, so the field needs to hold an instance before Load runs.
		Serializer.LoadMessage( stream, m_sHero );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// The only variable-length message here. After m_eCause it writes an int count in network order,
/// then one short per element of m_vecDel.
/// </summary>
public sealed class CG_HERO_DEL_NTF : IMessage
{
	public const int nMsgID = 139661738;
	bool bSubMessageFlag;
	public int m_eCause;
	public List<short> m_vecDel = new List<short>();

	public CG_HERO_DEL_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_HERO_DEL_NTF";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetIntLength( m_eCause );
		// The count prefix is written with BinaryWriter.Write(int), which takes four bytes, so
		// sizeof(int) is added directly rather than through the serializer. With three entries,
		// the list part is 4 plus three times GetShortLength.
		nLength += sizeof(int);
		foreach( short element in m_vecDel ) { nLength += Serializer.GetShortLength( element ); }
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveInt( stream, m_eCause );
		// The count is taken when Save runs and matches the NetworkToHostOrder read in Load. If
		// the list changes between GetLength and Save, the computed size is off.
		stream.Write( IPAddress.HostToNetworkOrder( m_vecDel.Count ) );
		foreach( short element in m_vecDel ) { Serializer.SaveShort( stream, element ); }
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_HERO_DEL_NTF.Load() - Invalid message identifier"); }
		}
		m_eCause = Serializer.LoadInt( stream );
		// Clearing first makes Load replace entries from an earlier load instead of appending to
		// them. If reading fails partway, the entries added so far stay in the list.
		m_vecDel.Clear();
		// A count of zero or below leaves the list empty, because the loop body never runs.
		int countOfm_vecDel = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
		for (int __i = 0; __i < countOfm_vecDel; __i++ )
		{
			short element = Serializer.LoadShort( stream );
			m_vecDel.Add(element);
		}
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
/// <summary>
/// A short slot followed by three ints. The short comes first in Save, so Load reads it first.
/// </summary>
public sealed class CG_HERO_EXP_NTF : IMessage
{
	public const int nMsgID = 149332778;
	bool bSubMessageFlag;
	public short m_Slot;
	public int m_eCause;
	public int m_iAlterValue;
	public int m_iCurValue;

	public CG_HERO_EXP_NTF()
	{
		this.bSubMessageFlag = false;
	}

	public override int GetID()
	{
		return nMsgID;
	}

	public override string GetName()
	{
		return "CG_HERO_EXP_NTF";
	}

	public override int GetLength()
	{
		int nLength = 0;
		if (!this.bSubMessageFlag) { nLength += Serializer.GetIntLength(nMsgID); }
		nLength += Serializer.GetShortLength( m_Slot );
		nLength += Serializer.GetIntLength( m_eCause );
		nLength += Serializer.GetIntLength( m_iAlterValue );
		nLength += Serializer.GetIntLength( m_iCurValue );
		return nLength;
	}

	public override void Save( BinaryWriter stream )
	{
		if( !this.bSubMessageFlag ) { stream.Write( IPAddress.HostToNetworkOrder( nMsgID ) ); }
		Serializer.SaveShort( stream, m_Slot );
		Serializer.SaveInt( stream, m_eCause );
		Serializer.SaveInt( stream, m_iAlterValue );
		Serializer.SaveInt( stream, m_iCurValue );
	}

	public override void Load( BinaryReader stream )
	{
		if( !this.bSubMessageFlag ) 
		{
			int nMessageID = IPAddress.NetworkToHostOrder( stream.ReadInt32() );
			if (nMessageID != nMsgID) { throw new XDRException("CG_HERO_EXP_NTF.Load() - Invalid message identifier"); }
		}
		// The order here, slot, cause, change and current value, is the same as in Save and
		// GetLength.
		m_Slot = Serializer.LoadShort( stream );
		m_eCause = Serializer.LoadInt( stream );
		m_iAlterValue = Serializer.LoadInt( stream );
		m_iCurValue = Serializer.LoadInt( stream );
	}

	public override void SetSubMessageFlag(bool bSubMessageFlag)
	{
		this.bSubMessageFlag = bSubMessageFlag;
	}

	public override bool GetSubMessageFlag()
	{
		return this.bSubMessageFlag;
	}

}
