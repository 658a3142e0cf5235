namespace Toast.LogNCrash.Implementation {
	/// <summary>
	/// The system fields carried in every log: the session, the engine and device, and the kind of the last log.
	/// </summary>
	public sealed class LogNCrashSystemField : LogNCrashCustomField {

		private static readonly LogNCrashSystemField instance = new LogNCrashSystemField();

		public static new LogNCrashSystemField Instance {
			get {
				return instance;
			}
		}
	}
}
