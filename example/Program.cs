/*
 * Builds a guild member list reply, writes it to a memory stream, and prints its name, its
 * computed length and the bytes in hex. It then reads those bytes into a fresh reply and prints
 * every field. Next it reads the same bytes as a guild member list request, and keeps any
 * XDRException that this raises. Last it starts the Log & Crash manager, adds a custom field, logs
 * an info line and an error carrying that exception, and sends two engine errors through
 * UnityEngine.Debug.
 */
using System;
using System.IO;
using Toast.LogNCrash.Implementation;
using XDR;

// Builds a guild member list reply, saves it as the server sends it and loads it back.
var reply = new CG_GUILD_MEMBER_LIST_RET();
reply.m_eRet = 0;
reply.m_bForShare = true;
reply.m_vecGuildMembers.Add(new sGuildMemberInfo { m_sUserKey = new sUserKey { m_HSPSno = 1001, m_DBKey = 77 }, m_iUserLv = 30, m_strUserName = "Aria" });
reply.m_vecGuildMembers.Add(new sGuildMemberInfo { m_sUserKey = new sUserKey { m_HSPSno = 1002, m_DBKey = 78 }, m_iUserLv = 12, m_strUserName = "베인" });

var stream = new MemoryStream();
reply.Save(new BinaryWriter(stream));
// ToArray copies every byte written so far, wherever the stream's position stands.
byte[] bytes = stream.ToArray();
Console.WriteLine($"{reply.GetName()}: {reply.GetLength()} bytes");
Console.WriteLine(Convert.ToHexString(bytes));

var loaded = new CG_GUILD_MEMBER_LIST_RET();
// A fresh instance is used, so every value printed below comes from the bytes alone.
loaded.Load(new BinaryReader(new MemoryStream(bytes)));
Console.WriteLine($"m_eRet={loaded.m_eRet} m_bForShare={loaded.m_bForShare} members={loaded.m_vecGuildMembers.Count}");
foreach (sGuildMemberInfo member in loaded.m_vecGuildMembers)
{
    Console.WriteLine($"  m_HSPSno={member.m_sUserKey.m_HSPSno} m_DBKey={member.m_sUserKey.m_DBKey} m_iUserLv={member.m_iUserLv} m_strUserName={member.m_strUserName}");
}

XDRException refusal = null;
try
{
    // Only XDRException is caught, so any other exception from Load ends the program here.
    new CG_GUILD_MEMBER_LIST_REQ().Load(new BinaryReader(new MemoryStream(bytes)));
}
catch (XDRException e)
{
    Console.WriteLine($"XDRException: {e.Message}");
    // If Load returns normally, refusal stays null, and the Error call below then gets null.
    refusal = e;
}

// Plays the game's part for the Log & Crash reporter: its logs go to the collector named in LogNCrashSettings.json.
LogNCrashManager logger = LogNCrashManager.Instance;
Console.WriteLine($"LogNCrash Init: {logger.Init()} (performance list: {logger.Performance})");
logger.AddCustomField("guildName", "Aria's guild");
logger.Info("example started");
logger.Error("guild member list refused", refusal);
for (int i = 0; i < 2; i++)
{
    UnityEngine.Debug.LogError("guild member list is empty");
}
