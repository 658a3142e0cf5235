// Local replacement for the Toast Log & Crash collector server: dotnet run --project stubs/LogCollector -- PORT [FOLDER]
using System;
using System.IO;
using System.Threading;
using LogCollector;

int port = int.Parse(args[0]);
string folder = Path.GetFullPath(args.Length > 1 ? args[1] : ".");
using (new Collector(port, folder, Console.Out))
{
    Console.WriteLine("Log & Crash collector on http://127.0.0.1:" + port + "/, serving " + folder);
    Thread.Sleep(Timeout.Infinite);
}
