using UnityEngine;

namespace Toast.LogNCrash.Implementation {
	/// <summary>
	/// Hands a handler to the engine's log-message callback.
	/// </summary>
	public static class TDLogCallbackHandler {

		public static void RegisterLogCallback(Application.LogCallback handler) {
			Application.logMessageReceived += handler;
		}
	}
}
