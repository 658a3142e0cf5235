/*
 * Exercises the Log & Crash manager against a local Collector that each test starts on a free
 * loopback port, with a new temp folder that the Collector serves files from. The constructor
 * points LogNCrashSettings.GetterUri at that Collector, and ReceivedLogs parses what it wrote, one
 * JSON line per log. The manager is a process-wide singleton, and the settings, reachability and
 * offline queue are static, so state carries between tests. Tests that change a setting put it
 * back, and each test counts only what its own Collector received. Assertions read the logs right
 * after the calls, so delivery is expected to finish before those calls return.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using LogCollector;
using Toast.LogNCrash.Implementation;
using UnityEngine;
using Xunit;

public class LogNCrashManagerTests : IDisposable
{
    /// <summary>
    /// The Collector answers GET requests from this folder, and Dispose deletes it along with its
    /// contents.
    /// </summary>
    private readonly string folder = Directory.CreateTempSubdirectory().FullName;
    /// <summary>
    /// Gets one line per log the Collector receives, with line breaks inside a body turned into
    /// spaces, so ReceivedLogs can split on newlines.
    /// </summary>
    private readonly StringWriter received = new StringWriter();
    private readonly Collector collector;
    private readonly string collectorUri;
    /// <summary>
    /// This is the shared instance, so whatever it keeps lasts across tests, even though xUnit
    /// builds a new test class for each test.
    /// </summary>
    private readonly LogNCrashManager manager = LogNCrashManager.Instance;

    /// <summary>
    /// Runs before each test, because xUnit creates a new instance of the class for every test.
    /// </summary>
    public LogNCrashManagerTests()
    {
        // Port 0 asks the OS for a free loopback port, and the probe is stopped so the Collector's
        // HttpListener can bind that number.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        collector = new Collector(port, folder, received);
        collectorUri = "127.0.0.1:" + port;
        LogNCrashSettings.GetterUri = collectorUri;
        // Reset for every test, since InitFailsAndLogsWaitWhileUnreachable sets NotReachable on
        // this shared static and leaves it there.
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    public void Dispose()
    {
        // Closing the listener makes GetContext throw on the Collector's serving thread, which
        // ends that thread.
        collector.Dispose();
        Directory.Delete(folder, true);
    }

    private List<JSONNode> ReceivedLogs()
    {
        return received.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => JSON.Parse(line)).ToList();
    }

    [Fact]
    public void LogsArriveWithLevelBodyProjectAndFields()
    {
        // The value holds both a quote and an apostrophe, so the test checks that custom fields
        // are escaped into valid JSON.
        manager.AddCustomField("guild", "Aria's \"Night\"");
        manager.Info("hello");
        // Removed before the next log, and logs[1] is checked to have no guild member.
        manager.RemoveCustomField("guild");
        try
        {
            throw new InvalidOperationException("broken");
        }
        catch (InvalidOperationException e)
        {
            // The exception is thrown and caught so it has a stack trace; the test expects DmpData
            // to be base64 text that starts with "InvalidOperationException:broken" and a newline.
            manager.Error("failed", e);
        }
        // Sent as it stands: the Collector's third line must equal this string exactly, with no
        // fields added.
        manager.exceptionDirectReport("{\"body\":\"direct\"}");
        // A newline, a tab and a backslash must survive escaping and come back unchanged in
        // logs[3].
        manager.Info("save failed:\n\tC:\\saves");
        manager.Warn("save lost", new FileNotFoundException("gone"));

        List<JSONNode> logs = ReceivedLogs();
        // Info, Error, the direct report, Info and Warn give five lines.
        Assert.Equal(5, logs.Count);
        Assert.Equal("INFO", (string)logs[0]["logLevel"]);
        Assert.Equal("hello", (string)logs[0]["body"]);
        Assert.Equal(LogNCrashSettings.GetterAppKey, (string)logs[0]["projectName"]);
        Assert.Equal("Aria's \"Night\"", (string)logs[0]["guild"]);
        Assert.Equal("logncrash-log", (string)logs[0]["logSource"]);
        // A log without an exception has no DmpData member, and a missing member reads as null.
        Assert.True(logs[0]["DmpData"] == null);
        Assert.Equal("ERROR", (string)logs[1]["logLevel"]);
        Assert.Equal("HANDLED", (string)logs[1]["logType"]);
        Assert.True(logs[1]["guild"] == null);
        Assert.StartsWith("InvalidOperationException:broken\n", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(logs[1]["DmpData"])));
        // Read from the raw text so the exact string can be compared; TrimEnd drops the \r that
        // WriteLine leaves where Environment.NewLine is \r\n.
        Assert.Equal("{\"body\":\"direct\"}", received.ToString().Split('\n')[2].TrimEnd('\r'));
        Assert.Equal("save failed:\n\tC:\\saves", (string)logs[3]["body"]);
        Assert.StartsWith("FileNotFoundException:gone\n", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(logs[4]["DmpData"])));
    }

    [Fact]
    public void UnityErrorIsReportedOnceAndWarningsAsSettingsAllow()
    {
        // The calls below can reach the Collector only through the hooks that Init is expected to
        // set up.
        Assert.True(manager.Init());
        // The same error logged twice must be reported once, and the GUID keeps this condition
        // from matching any error the shared manager reported earlier in the process.
        string condition = "enemy missing " + Guid.NewGuid();
        for (int i = 0; i < 2; i++)
        {
            UnityEngine.Debug.LogError(condition);
        }
        // A plain Debug.Log is expected to send nothing.
        UnityEngine.Debug.Log("plain " + condition);
        // With GetterWarn false the warning must not be sent; the setting is restored right after.
        LogNCrashSettings.GetterWarn = false;
        UnityEngine.Debug.LogWarning("warning " + condition);
        LogNCrashSettings.GetterWarn = true;
        // Expected as logs[1] with level FATAL and body "ArgumentException: " followed by the
        // condition, which is the form the Debug stub builds.
        UnityEngine.Debug.LogException(new ArgumentException(condition));
        for (int i = 0; i < 2; i++)
        {
            // Raises AppDomain.UnhandledException without ending the process; two raises are
            // expected to give one log whose body is the full type name and whose level is
            // Unresolved.
            System.Runtime.ExceptionServices.ExceptionHandling.RaiseAppDomainUnhandledExceptionEvent(new KeyNotFoundException(condition));
        }

        List<JSONNode> logs = ReceivedLogs();
        // One CRASH for the two LogError calls, one for LogException and one for the two unhandled
        // exceptions, so three in all.
        Assert.Equal(3, logs.Count);
        Assert.Equal(condition, (string)logs[0]["body"]);
        Assert.Equal("ERROR", (string)logs[0]["logLevel"]);
        Assert.Equal("CRASH", (string)logs[0]["logType"]);
        Assert.Equal("ArgumentException: " + condition, (string)logs[1]["body"]);
        Assert.Equal("FATAL", (string)logs[1]["logLevel"]);
        Assert.Equal("System.Collections.Generic.KeyNotFoundException", (string)logs[2]["body"]);
        Assert.Equal("Unresolved", (string)logs[2]["logLevel"]);
    }

    [Fact]
    public void InitFailsAndLogsWaitWhileUnreachable()
    {
        string appKey = LogNCrashSettings.GetterAppKey;
        // An empty app key must make Init fail; the key is put back at once because the settings
        // are static.
        LogNCrashSettings.GetterAppKey = string.Empty;
        Assert.False(manager.Init());
        LogNCrashSettings.GetterAppKey = appKey;

        Application.internetReachability = NetworkReachability.NotReachable;
        // The queue is a process-wide singleton that other tests may already have filled, so the
        // test compares against the count it had before.
        int queued = LogNCrashQueue.Instance.Count;
        Assert.False(manager.Init());
        manager.Warn("offline");

        // Nothing reaches the Collector; instead the log is added to the end of LogNCrashQueue as
        // JSON text.
        Assert.Equal("", received.ToString());
        Assert.Equal(queued + 1, LogNCrashQueue.Instance.Count);
        Assert.Equal("offline", (string)JSON.Parse(LogNCrashQueue.Instance.Last())["body"]);
    }

    [Fact]
    public void UrlListYieldsNetworkInsightLogs()
    {
        string ping = "http://" + collectorUri + "/ping";
        string missing = "http://" + collectorUri + "/missing";
        // The list the manager fetches holds a URL that answers, one the Collector answers with
        // 404, and a non-HTTP URL that is expected to yield no log.
        File.WriteAllText(Path.Combine(folder, "urls"), "{\"result\":[\"" + ping + "\",\"" + missing + "\",\"ftp://elsewhere\"]}");
        File.WriteAllText(Path.Combine(folder, "ping"), "pong");

        // The MonoBehaviour stub runs the coroutine to its end and waits on each yielded WWW, so
        // the logs are in before the next line.
        manager.StartCoroutine(manager.getPerformanceList("http://" + collectorUri + "/urls"));

        List<JSONNode> logs = ReceivedLogs();
        Assert.Equal(2, logs.Count);
        Assert.All(logs, log => Assert.Equal("NETWORKINSIGHTS", (string)log["logType"]));
        Assert.All(logs, log => Assert.True(int.Parse(log["Latency"]) >= 0));
        Assert.Equal(ping, (string)logs[0]["Url"]);
        // A success is logged as the bare code, and the 404 as "404 Not Found".
        Assert.Equal("200", (string)logs[0]["Status"]);
        Assert.Equal(missing, (string)logs[1]["Url"]);
        Assert.Equal("404 Not Found", (string)logs[1]["Status"]);

        // This listener accepts connections but never answers them, so the request hangs until the
        // 0.1-second limit given to getPerformance runs out.
        var silent = new TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        string slow = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/slow";
        manager.StartCoroutine(manager.getPerformance(slow, 0.1f));
        // Stopped only here, because StartCoroutine blocks until the coroutine has finished.
        silent.Stop();

        logs = ReceivedLogs();
        Assert.Equal(3, logs.Count);
        Assert.Equal(slow, (string)logs[2]["Url"]);
        Assert.Equal("timeout", (string)logs[2]["Latency"]);
    }

    [Fact]
    public void NetworkInsightSettingsAndStatusLines()
    {
        // Expected results: the code from a well-formed status line, -100 when the line has no
        // reason phrase, and -101 when the second part isn't a number.
        Assert.Equal("200", manager.parseResponseCode("HTTP/1.1 200 OK"));
        Assert.Equal("-100", manager.parseResponseCode("HTTP/1.1 200"));
        Assert.Equal("-101", manager.parseResponseCode("HTTP/1.1 OK 200"));

        JSONNode settings = JSON.Parse("{\"result\":{\"NETWORKINSIGHTS\":{\"enable\":false},\"CRASH\":{}}}");
        // A node whose enable is false is off, while a node without enable, or a node that is
        // missing, counts as on.
        Assert.False(manager.getNodeEnable(settings, "NETWORKINSIGHTS"));
        Assert.True(manager.getNodeEnable(settings, "CRASH"));
        Assert.True(manager.getNodeEnable(settings, "SESSION"));
        Assert.Equal("http://host/v2/settings/" + LogNCrashSettings.GetterAppKey + "/logsconf", manager.getNetworkInsight("http://host"));
    }

    [Fact]
    public void JsonParsesNestedObjectsAndArraysAndWritesThemBack()
    {
        string text = "{\"result\":[\"a\\\"b\\u00e9\",{\"n\":-1.5e3,\"ok\":true,\"none\":null}],\"count\":2}";

        // Extra whitespace around the commas and at both ends must be skipped.
        JSONNode node = JSON.Parse(" " + text.Replace(",", " , ") + "\n");

        Assert.Equal(2, node["result"].Count);
        Assert.Equal("a\"bé", (string)node["result"][0]);
        // Numbers come back as their source text, not reformatted.
        Assert.Equal("-1.5e3", (string)node["result"][1]["n"]);
        Assert.True(node["result"][1]["none"] == null);
        Assert.True(node["missing"]["deeper"] == null);
        Assert.Equal(text.Replace("\\u00e9", "é"), node.ToString());
        node["count"] = "three";
        Assert.Equal("three", (string)node["count"]);
        // A comma followed by ] must throw FormatException.
        Assert.Throws<FormatException>(() => JSON.Parse("{\"result\":[1,}"));
    }
}
