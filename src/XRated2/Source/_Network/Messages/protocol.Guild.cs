/*
 * Defines binary wire messages for guild quest, guild master and barracks exchanges, each a sealed
 * IMessage that turns its public fields into bytes and back. A sender fills the fields, can call
 * GetLength to size a buffer, and then calls Save. A receiver builds an empty instance and calls
 * Load, which reads the fields in exactly the order Save wrote them. Unless its sub-message flag
 * is set, each message starts with its own Int32 id in network byte order, and Load throws
 * XDRException when that id does not match. sGuildQuestInfo is also embedded as a record inside
 * two result messages through Serializer's message helpers.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using XDR;
using XDR.Translator;

/////////////////////////////////
////////길드 퀘스트 정보 
/////////////////////////////////


public sealed class sGuildQuestInfo : IMessage
{
      /// <summary>
      /// Save writes this id ahead of the fields when the record travels on its own, and Load
      /// compares the first Int32 it reads against it.
      /// </summary>
      public const int nMsgID = 145463818;
      /// <summary>
      /// When true, the id prefix is left out of GetLength, Save and Load, so the record can sit
      /// directly inside another message's bytes. It starts false.
      /// </summary>
      private bool bSubMessageFlag;

      public Int16 m_Slot;
      public Int32 m_QuestKey;
      public Int32 m_iHPper;
      public Int32 m_iLeftSec;

      public sGuildQuestInfo()
      {
            bSubMessageFlag = false;
      }


      public override int GetID()
      {
            return nMsgID;
      }

      public override string GetName()
      {
            return "sGuildQuestInfo";
      }

      public override int GetLength()
      {
            int nLength;

            nLength = 0;
            // GetLength must count exactly what Save writes. The id's length is added only under
            // the same condition Save uses to write it; otherwise a buffer sized from this result
            // would be off by the header.
            if(!bSubMessageFlag)
            {
                  nLength += Serializer.GetIntLength(nMsgID);
            }

            nLength += Serializer.GetShortLength(m_Slot);
            nLength += Serializer.GetIntLength(m_QuestKey);
            nLength += Serializer.GetIntLength(m_iHPper);
            nLength += Serializer.GetIntLength(m_iLeftSec);
            return nLength;
      }

      public override void Save(BinaryWriter stream)
      {
            if(!bSubMessageFlag)
            {
                  // IPAddress.HostToNetworkOrder swaps the bytes on a little-endian host, so
                  // BinaryWriter's 4-byte write puts the id on the wire most significant byte
                  // first.
                  stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveShort(stream, m_Slot);
            Serializer.SaveInt(stream, m_QuestKey);
            Serializer.SaveInt(stream, m_iHPper);
            Serializer.SaveInt(stream, m_iLeftSec);
      }

      public override void Load(BinaryReader stream)
      {
            if(!bSubMessageFlag)
            {
                  // Reads the 4-byte header and converts it to host order before comparing. A
                  // stream holding another message type fails here, before any field is read, and
                  // the stream has already moved past those 4 bytes when the exception is thrown.
                  Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                  if(nMessageCheck != nMsgID)
                        throw new XDRException("sGuildQuestInfo.Load() - Invalid message identifier");
            }


            // The field order must match Save exactly: Slot, QuestKey, HPper, LeftSec. Swapping
            // two lines in only one of the two methods misreads every later field and raises no
            // error.
            m_Slot = Serializer.LoadShort(stream);
            m_QuestKey = Serializer.LoadInt(stream);
            m_iHPper = Serializer.LoadInt(stream);
            m_iLeftSec = Serializer.LoadInt(stream);
      }

      /// <summary>
      /// Set this before GetLength, Save or Load, and set it the same way on both ends. If one side
      /// writes without the id and the other expects it, the reader takes the first field bytes as
      /// an id.
      /// </summary>
      public override void SetSubMessageFlag(bool bSubMessageFlag)
      {
            this.bSubMessageFlag = bSubMessageFlag;
      }

      public override bool GetSubMessageFlag()
      {
            return bSubMessageFlag;
      }
};

/////////////////////////////////
////////길드 퀘스트 리스트
/////////////////////////////////

public sealed class CG_GUILD_QUEST_INFO_REQ : IMessage
{
      /// <summary>
      /// Standalone layout: the id, then m_i64Gid as an Int64, then m_bForHome as a boolean.
      /// </summary>
      public const int nMsgID = 170396922;
      private bool bSubMessageFlag;

      public Int64 m_i64Gid;
      public bool m_bForHome;

      public CG_GUILD_QUEST_INFO_REQ()
      {
            bSubMessageFlag = false;
      }


      public override int GetID()
      {
            return nMsgID;
      }

      public override string GetName()
      {
            return "CG_GUILD_QUEST_INFO_REQ";
      }

      public override int GetLength()
      {
            int nLength;

            nLength = 0;
            if(!bSubMessageFlag)
            {
                  nLength += Serializer.GetIntLength(nMsgID);
            }

            nLength += Serializer.GetLongLength(m_i64Gid);
            // The boolean's size comes from the serializer, the same helper family Save uses, so
            // the two stay in step.
            nLength += Serializer.GetBooleanLength(m_bForHome);
            return nLength;
      }

      public override void Save(BinaryWriter stream)
      {
            if(!bSubMessageFlag)
            {
                  stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            // m_i64Gid goes first and m_bForHome last, and Load reads them back in that order.
            Serializer.SaveLong(stream, m_i64Gid);
            Serializer.SaveBoolean(stream, m_bForHome);
      }

      public override void Load(BinaryReader stream)
      {
            if(!bSubMessageFlag)
            {
                  Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                  if(nMessageCheck != nMsgID)
                        throw new XDRException("CG_GUILD_QUEST_INFO_REQ.Load() - Invalid message identifier");
            }


            // Load reads the fields in the same order, once the id check has passed or has been
            // skipped for a sub-message.
            m_i64Gid = Serializer.LoadLong(stream);
            m_bForHome = Serializer.LoadBoolean(stream);
      }

      public override void SetSubMessageFlag(bool bSubMessageFlag)
      {
            this.bSubMessageFlag = bSubMessageFlag;
      }

      public override bool GetSubMessageFlag()
      {
            return bSubMessageFlag;
      }
};

/// <summary>
/// Standalone layout: the id, three Int32 values (m_eRet, m_iResetDay, m_iTodayQuestRegisterCnt),
/// an Int32 entry count, each sGuildQuestInfo in turn, and finally m_bForHome.
/// </summary>
public sealed class CG_GUILD_QUEST_INFO_RET : IMessage
{
      public const int nMsgID = 32182570;
      private bool bSubMessageFlag;

      /// <summary>
      /// The result value is carried as a plain Int32 on the wire.
      /// </summary>
      public Int32 m_eRet;
      public Int32 m_iResetDay;
      public Int32 m_iTodayQuestRegisterCnt;
      /// <summary>
      /// Created empty with the message, so GetLength and Save work when no entries are added. Load
      /// clears it before refilling.
      /// </summary>
      public LinkedList<sGuildQuestInfo> m_listGuildQuest = new LinkedList<sGuildQuestInfo>();
      public bool m_bForHome;

      public CG_GUILD_QUEST_INFO_RET()
      {
            bSubMessageFlag = false;
      }


      public override int GetID()
      {
            return nMsgID;
      }

      public override string GetName()
      {
            return "CG_GUILD_QUEST_INFO_RET";
      }

      public override int GetLength()
      {
            int nLength;

            nLength = 0;
            if(!bSubMessageFlag)
            {
                  nLength += Serializer.GetIntLength(nMsgID);
            }

            nLength += Serializer.GetIntLength(m_eRet);
            nLength += Serializer.GetIntLength(m_iResetDay);
            nLength += Serializer.GetIntLength(m_iTodayQuestRegisterCnt);
            // The list count is written as a raw Int32 through stream.Write, so it is counted as
            // sizeof(Int32), 4 bytes, and not through the serializer. Each entry then adds its own
            // GetMessageLength. With an empty list, only those 4 bytes are added.
            nLength += sizeof(Int32); 
            foreach(IMessage messageVal in m_listGuildQuest)
            {
                  nLength += Serializer.GetMessageLength(messageVal);
            }
            nLength += Serializer.GetBooleanLength(m_bForHome);
            return nLength;
      }

      public override void Save(BinaryWriter stream)
      {
            if(!bSubMessageFlag)
            {
                  stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveInt(stream, m_eRet);
            Serializer.SaveInt(stream, m_iResetDay);
            Serializer.SaveInt(stream, m_iTodayQuestRegisterCnt);
            // The count goes out in network order ahead of the entries; with two entries the
            // prefix bytes are 00 00 00 02. m_bForHome follows the last entry, so a reader must
            // consume exactly Count entries to reach it.
            stream.Write(IPAddress.HostToNetworkOrder(m_listGuildQuest.Count));
            foreach(IMessage messageVal in m_listGuildQuest)
            {
                  // Entries are written in list order, and Load appends them with AddLast, so
                  // their order survives the round trip.
                  Serializer.SaveMessage(stream, messageVal);
            }
            Serializer.SaveBoolean(stream, m_bForHome);
      }

      public override void Load(BinaryReader stream)
      {
            if(!bSubMessageFlag)
            {
                  Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                  if(nMessageCheck != nMsgID)
                        throw new XDRException("CG_GUILD_QUEST_INFO_RET.Load() - Invalid message identifier");
            }


            m_eRet = Serializer.LoadInt(stream);
            m_iResetDay = Serializer.LoadInt(stream);
            m_iTodayQuestRegisterCnt = Serializer.LoadInt(stream);

            // Clearing first means that loading into a reused instance replaces the old entries
            // and does not append to them.
            m_listGuildQuest.Clear();
            // The count is read raw and converted from network order, mirroring how Save wrote it.
            Int32 nCountof_listGuildQuest = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            // A zero or negative count makes the loop run no times and leaves the list empty.
            for(int i = 0; i < nCountof_listGuildQuest; ++i)
            {
                  // Each entry gets its own new record because the list holds references. Filling
                  // one shared instance would leave every node pointing at the values loaded last.
                  sGuildQuestInfo messageVal = new sGuildQuestInfo();
                  Serializer.LoadMessage(stream, messageVal);
                  m_listGuildQuest.AddLast(messageVal);
            }
            // Read only after the whole list, matching Save's order.
            m_bForHome = Serializer.LoadBoolean(stream);
      }

      public override void SetSubMessageFlag(bool bSubMessageFlag)
      {
            this.bSubMessageFlag = bSubMessageFlag;
      }

      public override bool GetSubMessageFlag()
      {
            return bSubMessageFlag;
      }
};

/////////////////////////////////
////////길드 퀘스트 등록
/////////////////////////////////

public sealed class CG_GUILD_QUEST_REGISTER_REQ : IMessage
{
      /// <summary>
      /// Standalone layout: the id, Int64 m_i64Gid, Int32 m_iQuestKey, then Int16 m_Slot. Slot
      /// comes last here, while sGuildQuestInfo puts it first.
      /// </summary>
      public const int nMsgID = 47670346;
      private bool bSubMessageFlag;

      public Int64 m_i64Gid;
      public Int32 m_iQuestKey;
      public Int16 m_Slot;

      public CG_GUILD_QUEST_REGISTER_REQ()
      {
            bSubMessageFlag = false;
      }


      public override int GetID()
      {
            return nMsgID;
      }

      public override string GetName()
      {
            return "CG_GUILD_QUEST_REGISTER_REQ";
      }

      public override int GetLength()
      {
            int nLength;

            nLength = 0;
            if(!bSubMessageFlag)
            {
                  nLength += Serializer.GetIntLength(nMsgID);
            }

            nLength += Serializer.GetLongLength(m_i64Gid);
            nLength += Serializer.GetIntLength(m_iQuestKey);
            // The Int16 slot uses the short-length helper, matching SaveShort in Save.
            nLength += Serializer.GetShortLength(m_Slot);
            return nLength;
      }

      public override void Save(BinaryWriter stream)
      {
            if(!bSubMessageFlag)
            {
                  stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveLong(stream, m_i64Gid);
            Serializer.SaveInt(stream, m_iQuestKey);
            // The slot is written last, and Load reads it last.
            Serializer.SaveShort(stream, m_Slot);
      }

      public override void Load(BinaryReader stream)
      {
            if(!bSubMessageFlag)
            {
                  Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                  if(nMessageCheck != nMsgID)
                        throw new XDRException("CG_GUILD_QUEST_REGISTER_REQ.Load() - Invalid message identifier");
            }


            m_i64Gid = Serializer.LoadLong(stream);
            m_iQuestKey = Serializer.LoadInt(stream);
            m_Slot = Serializer.LoadShort(stream);
      }

      public override void SetSubMessageFlag(bool bSubMessageFlag)
      {
            this.bSubMessageFlag = bSubMessageFlag;
      }

      public override bool GetSubMessageFlag()
      {
            return bSubMessageFlag;
      }
};

/// <summary>
/// Standalone layout: the id, then two Int32 values, m_eRet followed by m_iDonationValue.
/// </summary>
public sealed class CG_GUILD_QUEST_REGISTER_RET : IMessage
{
      public const int nMsgID = 133484154;
      private bool bSubMessageFlag;

      public Int32 m_eRet;
      public Int32 m_iDonationValue;

      public CG_GUILD_QUEST_REGISTER_RET()
      {
            bSubMessageFlag = false;
      }


      public override int GetID()
      {
            return nMsgID;
      }

      public override string GetName()
      {
            return "CG_GUILD_QUEST_REGISTER_RET";
      }

      public override int GetLength()
      {
            int nLength;

            nLength = 0;
            if(!bSubMessageFlag)
            {
                  nLength += Serializer.GetIntLength(nMsgID);
            }

            nLength += Serializer.GetIntLength(m_eRet);
            nLength += Serializer.GetIntLength(m_iDonationValue);
            return nLength;
      }

      public override void Save(BinaryWriter stream)
      {
            if(!bSubMessageFlag)
            {
                  stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveInt(stream, m_eRet);
            // m_iDonationValue follows m_eRet; Load reads them in the same order.
            Serializer.SaveInt(stream, m_iDonationValue);
      }

      public override void Load(BinaryReader stream)
      {
            if(!bSubMessageFlag)
            {
                  Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                  if(nMessageCheck != nMsgID)
                        throw new XDRException("CG_GUILD_QUEST_REGISTER_RET.Load() - Invalid message identifier");
            }


            // Both fields are read as Int32, in the order Save wrote them.
            m_eRet = Serializer.LoadInt(stream);
            m_iDonationValue = Serializer.LoadInt(stream);
      }

      public override void SetSubMessageFlag(bool bSubMessageFlag)
      {
            this.bSubMessageFlag = bSubMessageFlag;
      }

      public override bool GetSubMessageFlag()
      {
            return bSubMessageFlag;
      }
};

/////////////////////////////////
////////길드 퀘스트 참가
/////////////////////////////////

public sealed class CG_GUILD_QUEST_ENTER_REQ : IMessage
{
      /// <summary>
      /// Standalone layout: the id, Int64 m_i64Gid, Int16 m_Slot, Int32 m_iQuestReckey, then an
      /// Int32 count followed by that many Int16 hero slots.
      /// </summary>
      public const int nMsgID = 17666842;
      private bool bSubMessageFlag;

      public Int64 m_i64Gid;
      public Int16 m_Slot;
      public Int32 m_iQuestReckey;
      /// <summary>
      /// Starts empty. Save writes its count and then one Int16 per element, in list order.
      /// </summary>
      public LinkedList<Int16> m_listHeroSlot = new LinkedList<Int16>();

      public CG_GUILD_QUEST_ENTER_REQ()
      {
            bSubMessageFlag = false;
      }


      public override int GetID()
      {
            return nMsgID;
      }

      public override string GetName()
      {
            return "CG_GUILD_QUEST_ENTER_REQ";
      }

      public override int GetLength()
      {
            int nLength;

            nLength = 0;
            if(!bSubMessageFlag)
            {
                  nLength += Serializer.GetIntLength(nMsgID);
            }

            nLength += Serializer.GetLongLength(m_i64Gid);
            nLength += Serializer.GetShortLength(m_Slot);
            nLength += Serializer.GetIntLength(m_iQuestReckey);
            // 4 bytes for the raw count, then each slot's serialized length. For three hero slots,
            // that is 4 plus three GetShortLength results; an empty list adds just the 4.
            nLength += sizeof(Int32); 
            foreach(Int16 shortVal in m_listHeroSlot)
            {
                  nLength += Serializer.GetShortLength(shortVal);
            }
            return nLength;
      }

      public override void Save(BinaryWriter stream)
      {
            if(!bSubMessageFlag)
            {
                  stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveLong(stream, m_i64Gid);
            Serializer.SaveShort(stream, m_Slot);
            Serializer.SaveInt(stream, m_iQuestReckey);
            // The count is written raw in network order before the elements, the same way the
            // quest list is framed in the info result.
            stream.Write(IPAddress.HostToNetworkOrder(m_listHeroSlot.Count));
            foreach(Int16 shortVal in m_listHeroSlot)
            {
                  // Duplicates are written as they stand; nothing here removes repeated slot
                  // values.
                  Serializer.SaveShort(stream, shortVal);
            }
      }

      public override void Load(BinaryReader stream)
      {
            if(!bSubMessageFlag)
            {
                  Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                  if(nMessageCheck != nMsgID)
                        throw new XDRException("CG_GUILD_QUEST_ENTER_REQ.Load() - Invalid message identifier");
            }


            m_i64Gid = Serializer.LoadLong(stream);
            m_Slot = Serializer.LoadShort(stream);
            m_iQuestReckey = Serializer.LoadInt(stream);

            // Cleared so that reloading a reused instance does not keep slots from an earlier
            // Load.
            m_listHeroSlot.Clear();
            // A zero or negative count reads no elements and leaves the list empty.
            Int32 nCountof_listHeroSlot = IPAddress.NetworkToHostOrder(stream.ReadInt32());
            for(int i = 0; i < nCountof_listHeroSlot; ++i)
            {
                  Int16 shortVal = Serializer.LoadShort(stream);
                  // AddLast keeps the slots in the order Save wrote them.
                  m_listHeroSlot.AddLast(shortVal);
            }
      }

      public override void SetSubMessageFlag(bool bSubMessageFlag)
      {
            this.bSubMessageFlag = bSubMessageFlag;
      }

      public override bool GetSubMessageFlag()
      {
            return bSubMessageFlag;
      }
};

public sealed class CG_GUILD_QUEST_ENTER_RET : IMessage
{
      /// <summary>
      /// Standalone layout: the id, Int32 m_eRet, then one embedded sGuildQuestInfo written through
      /// Serializer.SaveMessage.
      /// </summary>
      public const int nMsgID = 210251322;
      private bool bSubMessageFlag;

      public Int32 m_eRet;
      /// <summary>
      /// Created with the message, so GetLength and Save never meet a null here. Load fills this
      /// same instance and does not replace it, so a reference taken before Load sees the new
      /// values.
      /// </summary>
      public sGuildQuestInfo m_sGuildQuestInfo = new sGuildQuestInfo();

      public CG_GUILD_QUEST_ENTER_RET()
      {
            bSubMessageFlag = false;
      }


      public override int GetID()
      {
            return nMsgID;
      }

      public override string GetName()
      {
            return "CG_GUILD_QUEST_ENTER_RET";
      }

      public override int GetLength()
      {
            int nLength;

            nLength = 0;
            if(!bSubMessageFlag)
            {
                  nLength += Serializer.GetIntLength(nMsgID);
            }

            nLength += Serializer.GetIntLength(m_eRet);
            // The nested length comes from Serializer.GetMessageLength. It has to agree with what
            // SaveMessage writes for the embedded record, or this total drifts from the bytes Save
            // produces.
            nLength += Serializer.GetMessageLength(m_sGuildQuestInfo);
            return nLength;
      }

      public override void Save(BinaryWriter stream)
      {
            if(!bSubMessageFlag)
            {
                  stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveInt(stream, m_eRet);
            // The embedded record comes after the result value. Whether it carries its own id
            // depends on its sub-message flag and on the serializer's message helpers.
            Serializer.SaveMessage(stream, m_sGuildQuestInfo);
      }

      public override void Load(BinaryReader stream)
      {
            if(!bSubMessageFlag)
            {
                  Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                  if(nMessageCheck != nMsgID)
                        throw new XDRException("CG_GUILD_QUEST_ENTER_RET.Load() - Invalid message identifier");
            }


            m_eRet = Serializer.LoadInt(stream);
            // Loads into the existing field instance, in the same position Save wrote it.
            Serializer.LoadMessage(stream, m_sGuildQuestInfo);
      }

      public override void SetSubMessageFlag(bool bSubMessageFlag)
      {
            this.bSubMessageFlag = bSubMessageFlag;
      }

      public override bool GetSubMessageFlag()
      {
            return bSubMessageFlag;
      }
};


/////////////////////////////////
////////길드 퀘스트 탈퇴
/////////////////////////////////

public sealed class CG_GUILD_QUEST_EXIT_REQ : IMessage
{
      /// <summary>
      /// Standalone layout: the id, Int64 m_i64Gid, Int16 m_Slot, Int32 m_QuestRecKey, Int32
      /// m_iDmgHPper, then boolean m_bSuccess.
      /// </summary>
      public const int nMsgID = 6339386;
      private bool bSubMessageFlag;

      public Int64 m_i64Gid;
      public Int16 m_Slot;
      public Int32 m_QuestRecKey;
      public Int32 m_iDmgHPper;
      public bool m_bSuccess;

      public CG_GUILD_QUEST_EXIT_REQ()
      {
            bSubMessageFlag = false;
      }


      public override int GetID()
      {
            return nMsgID;
      }

      public override string GetName()
      {
            return "CG_GUILD_QUEST_EXIT_REQ";
      }

      public override int GetLength()
      {
            int nLength;

            nLength = 0;
            if(!bSubMessageFlag)
            {
                  nLength += Serializer.GetIntLength(nMsgID);
            }

            nLength += Serializer.GetLongLength(m_i64Gid);
            nLength += Serializer.GetShortLength(m_Slot);
            nLength += Serializer.GetIntLength(m_QuestRecKey);
            nLength += Serializer.GetIntLength(m_iDmgHPper);
            // The trailing boolean is sized through the serializer, like the other scalar fields.
            nLength += Serializer.GetBooleanLength(m_bSuccess);
            return nLength;
      }

      public override void Save(BinaryWriter stream)
      {
            if(!bSubMessageFlag)
            {
                  stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveLong(stream, m_i64Gid);
            Serializer.SaveShort(stream, m_Slot);
            Serializer.SaveInt(stream, m_QuestRecKey);
            Serializer.SaveInt(stream, m_iDmgHPper);
            // The boolean is written last, and Load reads it last.
            Serializer.SaveBoolean(stream, m_bSuccess);
      }

      public override void Load(BinaryReader stream)
      {
            if(!bSubMessageFlag)
            {
                  Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                  if(nMessageCheck != nMsgID)
                        throw new XDRException("CG_GUILD_QUEST_EXIT_REQ.Load() - Invalid message identifier");
            }


            m_i64Gid = Serializer.LoadLong(stream);
            m_Slot = Serializer.LoadShort(stream);
            m_QuestRecKey = Serializer.LoadInt(stream);
            m_iDmgHPper = Serializer.LoadInt(stream);
            // Each field is read in Save's order. A stream that ends early fails here at whichever
            // read runs out.
            m_bSuccess = Serializer.LoadBoolean(stream);
      }

      public override void SetSubMessageFlag(bool bSubMessageFlag)
      {
            this.bSubMessageFlag = bSubMessageFlag;
      }

      public override bool GetSubMessageFlag()
      {
            return bSubMessageFlag;
      }
};

/// <summary>
/// Carries only a result value: when standalone, the id followed by one Int32.
/// </summary>
public sealed class CG_GUILD_QUEST_EXIT_RET : IMessage
{
      public const int nMsgID = 168374618;
      private bool bSubMessageFlag;

      public Int32 m_eRet;

      public CG_GUILD_QUEST_EXIT_RET()
      {
            bSubMessageFlag = false;
      }


      public override int GetID()
      {
            return nMsgID;
      }

      public override string GetName()
      {
            return "CG_GUILD_QUEST_EXIT_RET";
      }

      public override int GetLength()
      {
            int nLength;

            nLength = 0;
            if(!bSubMessageFlag)
            {
                  nLength += Serializer.GetIntLength(nMsgID);
            }

            nLength += Serializer.GetIntLength(m_eRet);
            return nLength;
      }

      public override void Save(BinaryWriter stream)
      {
            if(!bSubMessageFlag)
            {
                  stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            // The single Int32 result is the whole body of the message.
            Serializer.SaveInt(stream, m_eRet);
      }

      public override void Load(BinaryReader stream)
      {
            if(!bSubMessageFlag)
            {
                  Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                  if(nMessageCheck != nMsgID)
                        throw new XDRException("CG_GUILD_QUEST_EXIT_RET.Load() - Invalid message identifier");
            }


            m_eRet = Serializer.LoadInt(stream);
      }

      public override void SetSubMessageFlag(bool bSubMessageFlag)
      {
            this.bSubMessageFlag = bSubMessageFlag;
      }

      public override bool GetSubMessageFlag()
      {
            return bSubMessageFlag;
      }
};


/////////////////////////////////
////////길드마스터 양도
/////////////////////////////////

public sealed class CG_GUILD_MASTER_TRANSPER_REQ : IMessage
{
  /// <summary>
  /// Standalone layout: the id, then two Int64 values, m_i64Gid followed by m_TargetMemberDBKey.
  /// </summary>
  public const int nMsgID = 95149866;
  private bool bSubMessageFlag;

  public Int64 m_i64Gid;
  public Int64 m_TargetMemberDBKey;

  public CG_GUILD_MASTER_TRANSPER_REQ() {
    bSubMessageFlag = false;
  }


  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "CG_GUILD_MASTER_TRANSPER_REQ";
  }

  public override int GetLength() {
    int nLength;

    nLength = 0;
    if (!bSubMessageFlag) {
      nLength += Serializer.GetIntLength(nMsgID);
    }

    nLength += Serializer.GetLongLength(m_i64Gid);
    // Both fields are Int64, so both use the long-length helper, matching SaveLong in Save.
    nLength += Serializer.GetLongLength(m_TargetMemberDBKey);
    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }

    Serializer.SaveLong(stream, m_i64Gid);
    // The order is m_i64Gid then m_TargetMemberDBKey, and Load reads them back the same way.
    Serializer.SaveLong(stream, m_TargetMemberDBKey);
  }

  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

      if (nMessageCheck != nMsgID)
        throw new XDRException("CG_GUILD_MASTER_TRANSPER_REQ.Load() - Invalid message identifier");
    }


    m_i64Gid = Serializer.LoadLong(stream);
    // Reads the second Int64 into the target member key, mirroring Save.
    m_TargetMemberDBKey = Serializer.LoadLong(stream);
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
};

/// <summary>
/// Standalone layout: the id, three Int32 values (m_eRet, m_iMyMemberLv, m_iTargetMemberLv), then
/// the Int64 m_TargetMemberDBkey.
/// </summary>
public sealed class CG_GUILD_MASTER_TRANSPER_RET : IMessage
{
      public const int nMsgID = 114905322;
      private bool bSubMessageFlag;

      public Int32 m_eRet;

      /// <summary>
      /// int and long are the same types as Int32 and Int64 used elsewhere, so these fields take
      /// the same int and long serializer calls.
      /// </summary>
      public int m_iMyMemberLv;
      public int m_iTargetMemberLv;
      public long m_TargetMemberDBkey;

  public CG_GUILD_MASTER_TRANSPER_RET() {
    bSubMessageFlag = false;
  }


  public override int GetID() {
    return nMsgID;
  }

  public override string GetName() {
    return "CG_GUILD_MASTER_TRANSPER_RET";
  }

  public override int GetLength() {
    int nLength;

    nLength = 0;
    if (!bSubMessageFlag) {
      nLength += Serializer.GetIntLength(nMsgID);
    }

    nLength += Serializer.GetIntLength(m_eRet);
    nLength += Serializer.GetIntLength(m_iMyMemberLv);
    nLength += Serializer.GetIntLength(m_iTargetMemberLv);
    // The only Int64 in this message comes last, after the three Int32 values.
    nLength += Serializer.GetLongLength(m_TargetMemberDBkey);

    return nLength;
  }

  public override void Save(BinaryWriter stream) {
    if (!bSubMessageFlag) {
      stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
    }

    Serializer.SaveInt(stream, m_eRet);
    Serializer.SaveInt(stream, m_iMyMemberLv);
    Serializer.SaveInt(stream, m_iTargetMemberLv);
    // The write order here fixes the read order in Load. Moving the long ahead of the ints on one
    // side only shifts every read on the other.
    Serializer.SaveLong(stream, m_TargetMemberDBkey);
  }

  public override void Load(BinaryReader stream) {
    if (!bSubMessageFlag) {
      Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

      if (nMessageCheck != nMsgID)
        throw new XDRException("CG_GUILD_MASTER_TRANSPER_RET.Load() - Invalid message identifier");
    }


    m_eRet = Serializer.LoadInt(stream);
    m_iMyMemberLv = Serializer.LoadInt(stream);
    m_iTargetMemberLv = Serializer.LoadInt(stream);
    // The long is read last, matching Save.
    m_TargetMemberDBkey = Serializer.LoadLong(stream);
  }

  public override void SetSubMessageFlag(bool bSubMessageFlag) {
    this.bSubMessageFlag = bSubMessageFlag;
  }

  public override bool GetSubMessageFlag() {
    return bSubMessageFlag;
  }
};


/////////////////////////////////
////////길드 병영
/////////////////////////////////
public sealed class sSoldier : IMessage
{
      /// <summary>
      /// Standalone layout: the id, Int16 m_Slot, Int32 m_Reckey, then Int32 m_iLevel.
      /// </summary>
      public const int nMsgID = 143992986;
      private bool bSubMessageFlag;

      public Int16 m_Slot;
      public Int32 m_Reckey;
      public Int32 m_iLevel;

      public sSoldier()
      {
            bSubMessageFlag = false;
      }


      public override int GetID()
      {
            return nMsgID;
      }

      public override string GetName()
      {
            return "sSoldier";
      }

      public override int GetLength()
      {
            int nLength;

            nLength = 0;
            if(!bSubMessageFlag)
            {
                  nLength += Serializer.GetIntLength(nMsgID);
            }

            nLength += Serializer.GetShortLength(m_Slot);
            nLength += Serializer.GetIntLength(m_Reckey);
            // The body is one Int16 and two Int32 values, plus the id when the flag is false.
            nLength += Serializer.GetIntLength(m_iLevel);
            return nLength;
      }

      public override void Save(BinaryWriter stream)
      {
            if(!bSubMessageFlag)
            {
                  stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            Serializer.SaveShort(stream, m_Slot);
            Serializer.SaveInt(stream, m_Reckey);
            // Written in the order Slot, Reckey, Level; Load reads them the same way.
            Serializer.SaveInt(stream, m_iLevel);
      }

      public override void Load(BinaryReader stream)
      {
            if(!bSubMessageFlag)
            {
                  Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                  if(nMessageCheck != nMsgID)
                        throw new XDRException("sSoldier.Load() - Invalid message identifier");
            }


            m_Slot = Serializer.LoadShort(stream);
            m_Reckey = Serializer.LoadInt(stream);
            // The level is read last, matching Save.
            m_iLevel = Serializer.LoadInt(stream);
      }

      public override void SetSubMessageFlag(bool bSubMessageFlag)
      {
            this.bSubMessageFlag = bSubMessageFlag;
      }

      public override bool GetSubMessageFlag()
      {
            return bSubMessageFlag;
      }
};


public sealed class CG_GUILD_BARRACKS_DETAIL_REQ : IMessage
{
      /// <summary>
      /// Standalone layout: the id followed by a single Int64, m_i64Gid.
      /// </summary>
      public const int nMsgID = 215837402;
      private bool bSubMessageFlag;

      public Int64 m_i64Gid;

      public CG_GUILD_BARRACKS_DETAIL_REQ()
      {
            bSubMessageFlag = false;
      }


      public override int GetID()
      {
            return nMsgID;
      }

      public override string GetName()
      {
            return "CG_GUILD_BARRACKS_DETAIL_REQ";
      }

      public override int GetLength()
      {
            int nLength;

            nLength = 0;
            if(!bSubMessageFlag)
            {
                  nLength += Serializer.GetIntLength(nMsgID);
            }

            // The body is a single long, so the total is the id length plus one GetLongLength.
            nLength += Serializer.GetLongLength(m_i64Gid);
            return nLength;
      }

      public override void Save(BinaryWriter stream)
      {
            if(!bSubMessageFlag)
            {
                  stream.Write(IPAddress.HostToNetworkOrder(nMsgID));
            }

            // The only body field. With the sub-message flag set, this Int64 is all that Save
            // writes.
            Serializer.SaveLong(stream, m_i64Gid);
      }

      public override void Load(BinaryReader stream)
      {
            if(!bSubMessageFlag)
            {
                  Int32 nMessageCheck = IPAddress.NetworkToHostOrder(stream.ReadInt32());

                  if(nMessageCheck != nMsgID)
                        throw new XDRException("CG_GUILD_BARRACKS_DETAIL_REQ.Load() - Invalid message identifier");
            }


            // Reads the single Int64 body field. This is the whole body, so nothing follows it in
            // this message.
            m_i64Gid = Serializer.LoadLong(stream);
      }

      public override void SetSubMessageFlag(bool bSubMessageFlag)
      {
            this.bSubMessageFlag = bSubMessageFlag;
      }

      public override bool GetSubMessageFlag()
      {
            return bSubMessageFlag;
      }
};
