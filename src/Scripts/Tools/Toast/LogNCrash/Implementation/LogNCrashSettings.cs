using System;
using System.IO;

namespace Toast.LogNCrash.Implementation {
	/// <summary>
	/// The Log &amp; Crash settings: the app key, the app version, the collector's address and whether Unity
	/// warnings and errors are reported. Read from LogNCrashSettings.json beside the game's assemblies
	/// (in Unity the SDK keeps them in an asset).
	/// </summary>
	public static class LogNCrashSettings {

		private static readonly JSONNode settings = JSON.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "LogNCrashSettings.json")));

		public static string GetterAppKey { get; set; } = settings["appKey"];

		public static string GetterVersion { get; set; } = settings["version"];

		public static string GetterUri { get; set; } = settings["uri"];

		public static bool GetterWarn { get; set; } = bool.Parse(settings["warn"]);

		public static bool GetterError { get; set; } = bool.Parse(settings["error"]);
	}
}
