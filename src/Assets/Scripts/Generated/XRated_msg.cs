/*
 * Defines binary wire messages, each a class with public fields plus GetLength, Save and Load
 * methods that walk those fields in one fixed order through the XDR serializer. Unless the
 * sub-message flag is set, Save first writes the class's identifier as a big-endian 4-byte
 * integer, and Load reads it back and throws XDRException if it differs, so a stream must be read
 * with the class that matches its leading identifier. Nested records go through SaveMessage and
 * LoadMessage, and lists and maps are written as a 4-byte big-endian count followed by that many
 * elements. GetLength must stay in step with Save so the computed size equals the bytes actually
 * written. Load overwrites fields in place and clears collections first, so one instance can be
 * reused for successive packets of its type.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;

/// <summary>
/// Message carrying m_eRet, three integer values and a variable-length list of sSoldier records.
/// The list is the only part whose size depends on content.
/// </summary>
public sealed class CG_GUILD_BARRACKS_DETAIL_RET : XDR.IMessage
{
	/// <summary>
	/// Identifier written ahead of the body when the message stands alone and compared on Load. It
	/// must match the value the peer uses, because Load rejects any other leading integer.
	/// </summary>
	public const int nMsgID = 174340634;
	/// <summary>
	/// When true, the identifier header is left out of GetLength, Save and Load alike, which lets
	/// the body sit inside another message's stream. All three methods test the same flag, so the
	/// header is either counted, written and read, or skipped everywhere.
	/// </summary>
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int32 m_eRet;
	public System.Int32 m_iDefTowerLv;
	public System.Int32 m_iDefTowerDur;
	public System.Int32 m_iMoveSpeedLv;
	/// <summary>
	/// Initialized here so GetLength and Save can enumerate it straight away. Load clears and
	/// refills this same list instance rather than replacing it.
	/// </summary>
	public List< sSoldier > m_vecSoldier = new List< sSoldier >();

	// Implementation
	public CG_GUILD_BARRACKS_DETAIL_RET() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_GUILD_BARRACKS_DETAIL_RET";}
	/// <summary>
	/// The byte count mirrors Save step for step: the optional header, four integers, a 4-byte
	/// element count, then each soldier's own length. For example, with two soldiers the count
	/// field adds 4 and each sSoldier adds whatever GetMessageLength reports for it.
	/// </summary>
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetIntLength(m_eRet);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iDefTowerLv);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iDefTowerDur);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iMoveSpeedLv);
		// Four bytes for the element count, matching the BinaryWriter.Write(int) call in Save,
		// which always emits exactly four bytes.
		nLen += 4;
		// Enumerates the list in the same order that Save writes it. The total therefore matches
		// the bytes produced only if the list is not changed between the two calls.
		foreach (XDR.IMessage item in m_vecSoldier) {nLen += XDR.Translator.Serializer.GetMessageLength(item);}
		return nLen;
	}
	/// <summary>
	/// Writes the fields in a fixed order that Load reads back. Reordering here without the same
	/// change in Load, GetLength and the peer shifts every field after the change.
	/// </summary>
	public override void Save(BinaryWriter stream)
	{
		// HostToNetworkOrder swaps the bytes on little-endian hosts, so the header's most
		// significant byte is written first on any platform.
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveInt(stream, m_eRet);
		XDR.Translator.Serializer.SaveInt(stream, m_iDefTowerLv);
		XDR.Translator.Serializer.SaveInt(stream, m_iDefTowerDur);
		XDR.Translator.Serializer.SaveInt(stream, m_iMoveSpeedLv);
		// The count comes before the elements so the reader knows how many sSoldier bodies follow.
		// An empty list writes just a count of zero.
		stream.Write(IPAddress.HostToNetworkOrder(m_vecSoldier.Count));
		foreach (XDR.IMessage item in m_vecSoldier) {XDR.Translator.Serializer.SaveMessage(stream, item);}
	}
	/// <summary>
	/// Reads in exactly the order Save wrote. If the stream ends early the reader throws partway
	/// through, and fields read before that point are already overwritten.
	/// </summary>
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			// A mismatched identifier means the bytes belong to another message type or the stream
			// is misaligned. Reading stops here before any field is touched.
			if (packetID != nMsgID) throw new XDR.XDRException("CG_GUILD_BARRACKS_DETAIL_RET.Load() - Invalid message identifier");
		}
		m_eRet = (XDR.Translator.Serializer.LoadInt(stream));
		m_iDefTowerLv = (XDR.Translator.Serializer.LoadInt(stream));
		m_iDefTowerDur = (XDR.Translator.Serializer.LoadInt(stream));
		m_iMoveSpeedLv = (XDR.Translator.Serializer.LoadInt(stream));
		// Clearing first makes Load replace the list rather than append to it when the instance is
		// reused. If a later read fails, the list holds only the soldiers loaded up to that point.
		m_vecSoldier.Clear();
		// A count of zero or a negative value skips the loop and leaves the list empty.
		int countOfSoldier = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < countOfSoldier; i++) {
			// A fresh instance for each element, so list entries never share one object.
			sSoldier val = new sSoldier();
			XDR.Translator.Serializer.LoadMessage(stream, val);
			m_vecSoldier.Add(val);
		}
	}
	/// <summary>
	/// Set this before calling GetLength, Save or Load. Writer and reader must use the same
	/// setting, or the stream is offset by the 4-byte header.
	/// </summary>
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Fixed-size body: a 64-bit value, a 16-bit value and a 32-bit value, in that order. With no
/// collections, the length depends only on the sub-message flag.
/// </summary>
public sealed class CG_GUILD_SOLDIER_LVUP_REQ : XDR.IMessage
{
	public const int nMsgID = 132251802;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int64 m_i64Gid;
	public System.Int16 m_Slot;
	public System.Int32 m_ReqLv;

	// Implementation
	public CG_GUILD_SOLDIER_LVUP_REQ() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_GUILD_SOLDIER_LVUP_REQ";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		// Each Get*Length call matches the width of the Save* and Load* call for the same field.
		// Changing the type of m_Slot, for example, needs all three updated together.
		nLen += XDR.Translator.Serializer.GetLongLength(m_i64Gid);
		nLen += XDR.Translator.Serializer.GetShortLength(m_Slot);
		nLen += XDR.Translator.Serializer.GetIntLength(m_ReqLv);
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveLong(stream, m_i64Gid);
		XDR.Translator.Serializer.SaveShort(stream, m_Slot);
		XDR.Translator.Serializer.SaveInt(stream, m_ReqLv);
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_GUILD_SOLDIER_LVUP_REQ.Load() - Invalid message identifier");
		}
		m_i64Gid = (XDR.Translator.Serializer.LoadLong(stream));
		m_Slot = (XDR.Translator.Serializer.LoadShort(stream));
		m_ReqLv = (XDR.Translator.Serializer.LoadInt(stream));
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// The body embeds one sSoldier between two integers. Unlike the list in
/// CG_GUILD_BARRACKS_DETAIL_RET, this nested record has no count prefix because exactly one is
/// always written.
/// </summary>
public sealed class CG_GUILD_SOLDIER_LVUP_RET : XDR.IMessage
{
	public const int nMsgID = 36842954;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int32 m_eRet;
	/// <summary>
	/// Created up front because Load fills this existing object in place instead of assigning a new
	/// one.
	/// </summary>
	public sSoldier m_sSoldier = new sSoldier();
	public System.Int32 m_iDonationValue;

	// Implementation
	public CG_GUILD_SOLDIER_LVUP_RET() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_GUILD_SOLDIER_LVUP_RET";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetIntLength(m_eRet);
		// The nested record's length is counted at its position between the two integers, as Save
		// writes it.
		nLen += XDR.Translator.Serializer.GetMessageLength(m_sSoldier);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iDonationValue);
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveInt(stream, m_eRet);
		XDR.Translator.Serializer.SaveMessage(stream, m_sSoldier);
		XDR.Translator.Serializer.SaveInt(stream, m_iDonationValue);
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_GUILD_SOLDIER_LVUP_RET.Load() - Invalid message identifier");
		}
		m_eRet = (XDR.Translator.Serializer.LoadInt(stream));
		// Loads into the existing m_sSoldier, so any outside reference to that object sees the
		// newly read values.
		XDR.Translator.Serializer.LoadMessage(stream, m_sSoldier);
		m_iDonationValue = (XDR.Translator.Serializer.LoadInt(stream));
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Fixed-size body: a 64-bit value followed by one 32-bit value.
/// </summary>
public sealed class CG_GUILD_DEFTOWER_REPAIR_REQ : XDR.IMessage
{
	public const int nMsgID = 214252538;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int64 m_i64Gid;
	public System.Int32 m_iReqDur;

	// Implementation
	public CG_GUILD_DEFTOWER_REPAIR_REQ() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_GUILD_DEFTOWER_REPAIR_REQ";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetLongLength(m_i64Gid);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iReqDur);
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveLong(stream, m_i64Gid);
		XDR.Translator.Serializer.SaveInt(stream, m_iReqDur);
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_GUILD_DEFTOWER_REPAIR_REQ.Load() - Invalid message identifier");
		}
		m_i64Gid = (XDR.Translator.Serializer.LoadLong(stream));
		m_iReqDur = (XDR.Translator.Serializer.LoadInt(stream));
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Fixed-size body of four 32-bit values, written, counted and read in declaration order.
/// </summary>
public sealed class CG_GUILD_DEFTOWER_REPAIR_RET : XDR.IMessage
{
	public const int nMsgID = 161749226;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int32 m_eRet;
	public System.Int32 m_iDefTowerLv;
	public System.Int32 m_iDurability;
	public System.Int32 m_iDonationValue;

	// Implementation
	public CG_GUILD_DEFTOWER_REPAIR_RET() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_GUILD_DEFTOWER_REPAIR_RET";}
	public override int GetLength()
	{
		int nLen = 0;
		// Every field here is an integer, so the length changes only with the sub-message flag.
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetIntLength(m_eRet);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iDefTowerLv);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iDurability);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iDonationValue);
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveInt(stream, m_eRet);
		XDR.Translator.Serializer.SaveInt(stream, m_iDefTowerLv);
		XDR.Translator.Serializer.SaveInt(stream, m_iDurability);
		XDR.Translator.Serializer.SaveInt(stream, m_iDonationValue);
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_GUILD_DEFTOWER_REPAIR_RET.Load() - Invalid message identifier");
		}
		m_eRet = (XDR.Translator.Serializer.LoadInt(stream));
		m_iDefTowerLv = (XDR.Translator.Serializer.LoadInt(stream));
		m_iDurability = (XDR.Translator.Serializer.LoadInt(stream));
		m_iDonationValue = (XDR.Translator.Serializer.LoadInt(stream));
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Fixed-size body of two 32-bit values, m_iTiredPoint and then m_iNextMinusSec.
/// </summary>
public sealed class CG_GUILD_BATTLE_TIREDPOINT_MODIFY_NTF : XDR.IMessage
{
	public const int nMsgID = 57616266;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int32 m_iTiredPoint;
	public System.Int32 m_iNextMinusSec;

	// Implementation
	public CG_GUILD_BATTLE_TIREDPOINT_MODIFY_NTF() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_GUILD_BATTLE_TIREDPOINT_MODIFY_NTF";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetIntLength(m_iTiredPoint);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iNextMinusSec);
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveInt(stream, m_iTiredPoint);
		XDR.Translator.Serializer.SaveInt(stream, m_iNextMinusSec);
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_GUILD_BATTLE_TIREDPOINT_MODIFY_NTF.Load() - Invalid message identifier");
		}
		m_iTiredPoint = (XDR.Translator.Serializer.LoadInt(stream));
		m_iNextMinusSec = (XDR.Translator.Serializer.LoadInt(stream));
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Body of a single 32-bit value. With the header included, the message is the identifier followed
/// by m_iReqStep.
/// </summary>
public sealed class CG_PERIOD_ATTENDANCE_REWARD_REQ : XDR.IMessage
{
	public const int nMsgID = 141082394;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int32 m_iReqStep;

	// Implementation
	public CG_PERIOD_ATTENDANCE_REWARD_REQ() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_PERIOD_ATTENDANCE_REWARD_REQ";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetIntLength(m_iReqStep);
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveInt(stream, m_iReqStep);
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_PERIOD_ATTENDANCE_REWARD_REQ.Load() - Invalid message identifier");
		}
		m_iReqStep = (XDR.Translator.Serializer.LoadInt(stream));
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Fixed-size body of three 32-bit values, beginning with m_eRet.
/// </summary>
public sealed class CG_PERIOD_ATTENDANCE_REWARD_RET : XDR.IMessage
{
	public const int nMsgID = 42029738;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int32 m_eRet;
	public System.Int32 m_iPeriodAttendanceEventStep;
	public System.Int32 m_iPeriodAttendanceEventLastGetDay;

	// Implementation
	public CG_PERIOD_ATTENDANCE_REWARD_RET() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_PERIOD_ATTENDANCE_REWARD_RET";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetIntLength(m_eRet);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iPeriodAttendanceEventStep);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iPeriodAttendanceEventLastGetDay);
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveInt(stream, m_eRet);
		XDR.Translator.Serializer.SaveInt(stream, m_iPeriodAttendanceEventStep);
		XDR.Translator.Serializer.SaveInt(stream, m_iPeriodAttendanceEventLastGetDay);
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_PERIOD_ATTENDANCE_REWARD_RET.Load() - Invalid message identifier");
		}
		m_eRet = (XDR.Translator.Serializer.LoadInt(stream));
		m_iPeriodAttendanceEventStep = (XDR.Translator.Serializer.LoadInt(stream));
		m_iPeriodAttendanceEventLastGetDay = (XDR.Translator.Serializer.LoadInt(stream));
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Same layout as CG_PERIOD_ATTENDANCE_REWARD_REQ, a single 32-bit m_iReqStep, but with its own
/// identifier. Load tells the two apart only by that leading value.
/// </summary>
public sealed class CG_RETURN_USER_REWARD_REQ : XDR.IMessage
{
	public const int nMsgID = 208852106;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int32 m_iReqStep;

	// Implementation
	public CG_RETURN_USER_REWARD_REQ() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_RETURN_USER_REWARD_REQ";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetIntLength(m_iReqStep);
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveInt(stream, m_iReqStep);
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_RETURN_USER_REWARD_REQ.Load() - Invalid message identifier");
		}
		m_iReqStep = (XDR.Translator.Serializer.LoadInt(stream));
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Three 32-bit values, laid out like CG_PERIOD_ATTENDANCE_REWARD_RET but with a different
/// identifier. The header check in Load is the only thing that separates them on the wire.
/// </summary>
public sealed class CG_RETURN_USER_REWARD_RET : XDR.IMessage
{
	public const int nMsgID = 69379194;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int32 m_eRet;
	public System.Int32 m_iReturnUserEventStep;
	public System.Int32 m_iReturnUserEventLastGetDay;

	// Implementation
	public CG_RETURN_USER_REWARD_RET() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_RETURN_USER_REWARD_RET";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetIntLength(m_eRet);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iReturnUserEventStep);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iReturnUserEventLastGetDay);
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveInt(stream, m_eRet);
		XDR.Translator.Serializer.SaveInt(stream, m_iReturnUserEventStep);
		XDR.Translator.Serializer.SaveInt(stream, m_iReturnUserEventLastGetDay);
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_RETURN_USER_REWARD_RET.Load() - Invalid message identifier");
		}
		m_eRet = (XDR.Translator.Serializer.LoadInt(stream));
		m_iReturnUserEventStep = (XDR.Translator.Serializer.LoadInt(stream));
		m_iReturnUserEventLastGetDay = (XDR.Translator.Serializer.LoadInt(stream));
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Record holding a 64-bit value, an integer and a UTF-8 string. It is also used as the value type
/// of the map in CG_GUILD_BATTLE_APPLICATION_STATUS_RET.
/// </summary>
public sealed class sGBGuildInfo : XDR.IMessage
{
	public const int nMsgID = 215589930;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int64 m_i64Gid;
	public System.Int32 m_iArea;
	public string m_strGuildname;

	// Implementation
	public sGBGuildInfo() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "sGBGuildInfo";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetLongLength(m_i64Gid);
		nLen += XDR.Translator.Serializer.GetIntLength(m_iArea);
		// The string's contribution depends on its UTF-8 byte count, not its character count. For
		// example, "é" is one character but two UTF-8 bytes. GetLength and Save must name the same
		// encoding.
		nLen += XDR.Translator.Serializer.GetStringLength(m_strGuildname, "utf-8");
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveLong(stream, m_i64Gid);
		XDR.Translator.Serializer.SaveInt(stream, m_iArea);
		// Written with the same "utf-8" encoding that GetLength measured, so the counted size
		// matches the bytes produced.
		XDR.Translator.Serializer.SaveString(stream, m_strGuildname, "utf-8");
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("sGBGuildInfo.Load() - Invalid message identifier");
		}
		m_i64Gid = (XDR.Translator.Serializer.LoadLong(stream));
		m_iArea = (XDR.Translator.Serializer.LoadInt(stream));
		// Decoded with the same "utf-8" encoding used in Save. A different encoding here would
		// misread names containing non-ASCII characters.
		m_strGuildname = XDR.Translator.Serializer.LoadString(stream, "utf-8");
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Body of a single 64-bit value, m_i64Gid.
/// </summary>
public sealed class CG_GUILD_BATTLE_APPLICATION_STATUS_REQ : XDR.IMessage
{
	public const int nMsgID = 124961562;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int64 m_i64Gid;

	// Implementation
	public CG_GUILD_BATTLE_APPLICATION_STATUS_REQ() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_GUILD_BATTLE_APPLICATION_STATUS_REQ";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetLongLength(m_i64Gid);
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveLong(stream, m_i64Gid);
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_GUILD_BATTLE_APPLICATION_STATUS_REQ.Load() - Invalid message identifier");
		}
		m_i64Gid = (XDR.Translator.Serializer.LoadLong(stream));
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Mixes fixed fields (an integer, a 64-bit value and a boolean) with a map from integer keys to
/// sGBGuildInfo records. Only the map makes the length vary.
/// </summary>
public sealed class CG_GUILD_BATTLE_APPLICATION_STATUS_RET : XDR.IMessage
{
	public const int nMsgID = 193603994;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int32 m_eRet;
	public System.Int64 m_i64Gid;
	public System.Boolean m_bApply;
	/// <summary>
	/// Initialized so GetLength and Save can enumerate it at once. Load clears and refills this
	/// instance.
	/// </summary>
	public Dictionary< System.Int32, sGBGuildInfo > m_mapWinner = new Dictionary< System.Int32, sGBGuildInfo >();

	// Implementation
	public CG_GUILD_BATTLE_APPLICATION_STATUS_RET() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_GUILD_BATTLE_APPLICATION_STATUS_RET";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetIntLength(m_eRet);
		nLen += XDR.Translator.Serializer.GetLongLength(m_i64Gid);
		nLen += XDR.Translator.Serializer.GetBooleanLength(m_bApply);
		// Four bytes for the entry count. Each entry then adds its key's length plus its record's
		// length.
		nLen += 4;
		// Dictionary enumeration order is not defined, so entries may go on the wire in any order.
		// Load rebuilds the map by key, so the order does not affect the result.
		foreach (KeyValuePair< int, sGBGuildInfo > item in m_mapWinner)
		{
			nLen += XDR.Translator.Serializer.GetIntLength(item.Key);
			nLen += XDR.Translator.Serializer.GetMessageLength(item.Value);
		}
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		XDR.Translator.Serializer.SaveInt(stream, m_eRet);
		XDR.Translator.Serializer.SaveLong(stream, m_i64Gid);
		XDR.Translator.Serializer.SaveBoolean(stream, m_bApply);
		// The count comes first so Load knows how many key and record pairs follow. An empty map
		// writes only a count of zero.
		stream.Write(IPAddress.HostToNetworkOrder(m_mapWinner.Count));
		foreach (KeyValuePair< int, sGBGuildInfo > item in m_mapWinner)
		{
			// Each key is written immediately before its record, and Load reads them back as pairs
			// in that order.
			XDR.Translator.Serializer.SaveInt(stream, item.Key);
			XDR.Translator.Serializer.SaveMessage(stream, item.Value);
		}
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_GUILD_BATTLE_APPLICATION_STATUS_RET.Load() - Invalid message identifier");
		}
		m_eRet = (XDR.Translator.Serializer.LoadInt(stream));
		m_i64Gid = (XDR.Translator.Serializer.LoadLong(stream));
		m_bApply = (XDR.Translator.Serializer.LoadBoolean(stream));
		// Clearing first keeps a reused instance from carrying entries over from the previous
		// packet.
		m_mapWinner.Clear();
		// A count of zero or less skips the loop and leaves the map empty.
		int countOfWinner = IPAddress.NetworkToHostOrder(stream.ReadInt32());
		for (int i = 0; i < countOfWinner; i++)
		{
			int key = XDR.Translator.Serializer.LoadInt(stream);
			sGBGuildInfo val = new sGBGuildInfo();
			XDR.Translator.Serializer.LoadMessage(stream, val);
			// Dictionary.Add throws ArgumentException if the stream repeats a key. The load then
			// stops with only the earlier entries present.
			m_mapWinner.Add(key, val);
		}
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};

/// <summary>
/// Body of a single 64-bit value. It has the same layout as CG_GUILD_BATTLE_APPLICATION_STATUS_REQ
/// and is distinguished only by its identifier.
/// </summary>
public sealed class CG_GUILD_BATTLE_APPLICATION_REQ : XDR.IMessage
{
	public const int nMsgID = 50786634;
	private bool bSubMessageFlag = false;
	// Member variable declarations
	public System.Int64 m_i64Gid;

	// Implementation
	public CG_GUILD_BATTLE_APPLICATION_REQ() {bSubMessageFlag = false;}

	public override int GetID() {return nMsgID;}
	public override string GetName() {return "CG_GUILD_BATTLE_APPLICATION_REQ";}
	public override int GetLength()
	{
		int nLen = 0;
		if (!bSubMessageFlag) { nLen += XDR.Translator.Serializer.GetIntLength(nMsgID); }	// message id
		nLen += XDR.Translator.Serializer.GetLongLength(m_i64Gid);
		return nLen;
	}
	public override void Save(BinaryWriter stream)
	{
		if (!bSubMessageFlag) { stream.Write(IPAddress.HostToNetworkOrder(nMsgID)); }	// message id
		// The only field, written as a 64-bit value right after the optional header.
		XDR.Translator.Serializer.SaveLong(stream, m_i64Gid);
	}
	public override void Load(BinaryReader stream)
	{
		if (!bSubMessageFlag) {
			int packetID = IPAddress.NetworkToHostOrder(stream.ReadInt32());
			if (packetID != nMsgID) throw new XDR.XDRException("CG_GUILD_BATTLE_APPLICATION_REQ.Load() - Invalid message identifier");
		}
		m_i64Gid = (XDR.Translator.Serializer.LoadLong(stream));
	}
	public override void SetSubMessageFlag(bool bSubMessageFlag) {
		this.bSubMessageFlag = bSubMessageFlag;
	}
	public override bool GetSubMessageFlag() {return bSubMessageFlag;}
};
