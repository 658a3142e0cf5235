using System.Collections.Generic;

namespace Toast.LogNCrash.Implementation {
	/// <summary>
	/// Holds the logs made while the network is unreachable.
	/// </summary>
	public sealed class LogNCrashQueue : Queue<string> {

		private static readonly LogNCrashQueue instance = new LogNCrashQueue();

		public static LogNCrashQueue Instance {
			get {
				return instance;
			}
		}
	}
}
