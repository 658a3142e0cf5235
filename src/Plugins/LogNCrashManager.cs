/*
 * Builds JSON log records and posts them to the configured collector, queueing them instead when
 * the device is offline. Init hooks the runtime's unhandled-exception event and the engine log
 * callback; both pass each condition and trace through the exception handler's first-seen check
 * before calling exceptionReport. Like the public Info, Debug, Warn, Fatal and Error methods,
 * exceptionReport starts the LogNCrashReport coroutine. Report state is shared through the
 * system-field singleton: SessionID, logType and DmpData are set there and appended to each record
 * built afterwards. Init also fetches a URL list and times a request to each, sending the latency
 * as performance records.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Text;

namespace Toast.LogNCrash.Implementation {
	public class LogNCrashManager : MonoBehaviour {
		private static readonly string UNITY_GAME_OBJECT_NAME = "LogNCrashManager";
		private static string SESSION_INIT = "SESSION";
		private static string SdkVersion = "toast-logncrash-unity-sdk-2.2.5.7";
		private static string logVersion = "v2";
		public string Performance;
		private static string PerformanceURL;
		private static bool isPlugin_Init;
		private static bool isCrash;

		/// <summary>
		/// Backing field for Instance, filled on first access either from the scene or from a newly
		/// created object, so the static handlers below can reach a live component.
		/// </summary>
		private static LogNCrashManager instance;
		
		/// <summary>
		/// Gets the singleton instance.
		/// </summary>
		/// <value>The instance.</value>
		public static LogNCrashManager Instance {
			// Looks up an existing component first and creates a new object only when none is
			// found; Unity's null check on a destroyed component also sends it down this path.
			get {
				if(instance == null) {
					instance = FindObjectOfType(typeof(LogNCrashManager)) as LogNCrashManager;
					if (!instance) {
						GameObject obj = new GameObject();
						obj.name = UNITY_GAME_OBJECT_NAME;
						instance = obj.AddComponent(typeof(LogNCrashManager)) as LogNCrashManager;
						
						// Keeps the created object alive across scene loads, so coroutines started
						// on it are not cut off by a scene change.
						DontDestroyOnLoad(instance);
					}
				}
				return instance;
			}
		}

		/// <summary>
		/// Gets the list of URLs to measure and starts a measurement for each.
		/// </summary>
		public IEnumerator getPerformanceList(string url) {
			// Expects a JSON reply whose result key is an array of URL strings; Performance keeps
			// either the request error text or the raw reply body.
			WWW www = new WWW(url);
			yield return www;

			if (www.isDone) {
				if (www.error != null) {
					Performance = www.error;
				} else {
					Performance = www.text;
					JSONNode N = JSON.Parse(Performance);
					UnityEngine.Debug.Log(N["result"].Count);

					for (int i = 0; i < N["result"].Count; i++) {
						float timeout = 10f;
						string url_json = N["result"][i];
						string pURL = string.Empty;

						if (url_json.Contains("https://")) {
							string port_check_url = url_json.Split('/')[2];
							pURL = port_check_url;
						} else if (url_json.Contains("http://")) {
							string port_check_url = url_json.Split('/')[2];
							pURL = port_check_url;
						}

						if (pURL != string.Empty) {
							StartCoroutine(getPerformance(N["result"][i], timeout));
						}
					}
				}
			}
		}

		/// <summary>
		/// Measures the latency of a single URL and reports it.
		/// </summary>
		public IEnumerator getPerformance(string url, float timeout) {
			// Polls the request once per frame and adds Time.deltaTime each time, so the timeout
			// follows scaled game time and is checked only between frames.
			float timer = 0f;
			bool failed = false;

			WWW www = new WWW(url);
			// Latency is wall-clock UTC time, measured from just after the request is created to
			// the frame where completion is seen.
			System.DateTime oldtime = System.DateTime.UtcNow;

			while (!www.isDone) {
				if (timer > timeout) {
					failed = true;
					break;
				}
				timer += Time.deltaTime;
				yield return null;
			}

			// On timeout the request is disposed, a performance record goes out with the latency
			// text timeout and no status, and the coroutine stops.
			if (failed) {
					www.Dispose();
					StartCoroutine(LogNCrashReport("INFO", "performance log", null, null, true, url, "timeout", null));

					UnityEngine.Debug.Log(url + ",timeout");
					yield break;
				} 
				// wait until done - proceed when ready

				yield return www;

				// check for errors
				if (www.isDone)
				{
					//time check
					System.DateTime newtime = System.DateTime.UtcNow;

					double diff = (newtime - oldtime).TotalMilliseconds;
					// Truncates rather than rounds, e.g. 123.9 ms becomes 123.
					int ndiff = (int)diff;


					// set Performance text from ******* url **********
					if (www.error == null)
					{
						// The STATUS header holds the status line, e.g. HTTP/1.1 200 OK, which
						// parseResponseCode turns into 200.
						string responseHeaders = www.responseHeaders["STATUS"];
						StartCoroutine(LogNCrashReport("INFO", "performance log", null, null, true, url, ndiff.ToString(), parseResponseCode(responseHeaders)));
					}

					else {
						// On a request error the Status field carries the error text instead of a
						// numeric code.
						StartCoroutine(LogNCrashReport("INFO", "performance log", null, null, true,  url, ndiff.ToString(), www.error.ToString()));
					}


				}

			}

		/// <summary>
		/// Convert HTTP/1.x status line to status code.
		///  result: -100 - Status line does not contain minimum amount of parameters. Should be at least 3.
		///  result: -101 - Failed to convert string to int.
		/// </summary> 
		public string parseResponseCode(string statusLine) 
		{
			// Needs at least three space-separated parts. HTTP/1.1 404 Not Found yields 404,
			// HTTP/1.1 200 yields -100, and HTTP/1.1 abc OK yields -101. A null statusLine throws
			// at Split.
			int result = 0;

			string[] arrStatusLine = statusLine.Split(' ');
			if (arrStatusLine.Length < 3) 
			{
				result = -100;
			} 
			else if (!Int32.TryParse (arrStatusLine [1], out result)) 
			{
				// TryParse leaves result at 0 on failure, so the error code has to be set
				// explicitly.
				result = -101;
			}

			return result.ToString();
		}

		/// <summary>
		/// Exceptions the report.
		/// :parameter strMsg
		/// :parameter condition
		/// :parameter stackTrace
		/// </summary> 
		public void exceptionReport(string type, string body, string condition = null, string stackTrace = null) {
			// Starts a non-performance report and returns at once; the caller gets no result, and
			// the post finishes on later frames.
			StartCoroutine(LogNCrashReport(type, body, condition, stackTrace,  false, null , null));
		}
		/// send your ownStacktrace
		public void exceptionDirectReport(string logContent){
			// Posts logContent unchanged to the same endpoint LogNCrashReport uses, with no
			// escaping, offline queueing or field merging.
			StartCoroutine(LogNCrashDirectReport(logContent));
		}
		/// <summary>
		/// add Custom Field
		public void AddCustomField(string key, string val){
			LogNCrashCustomField.Instance._addField(key, val);
		}

		/// <summary>
		/// remove custom field
		public void RemoveCustomField(string key){
			LogNCrashCustomField.Instance._removeField(key);
		}

		/// <summary>
		/// remove all custom field
		public void RemoveAllCustomFields() {
			LogNCrashCustomField.Instance._removeAll();
		}

		/// <summary>
		/// add System field
		public void AddSystemField(string key, string val){
			// Custom and system field contents are appended after the fixed keys of every record
			// LogNCrashReport builds, until they are removed.
			LogNCrashSystemField.Instance._addField(key, val);
		}

		/// <summary>
		/// remove System field
		public void RemoveSystemField(string key){
			LogNCrashSystemField.Instance._removeField(key);
		}

		/// <summary>
		/// remove all System field
		public void RemoveAllSystemFields() {
			LogNCrashSystemField.Instance._removeAll();
		}


		/// <summary>
		/// Escapes double quotes, backslashes and control characters 0x00 to 0x1F through
		/// JSON.Escape, so a value can sit inside the hand-built JSON string. Null stays null, and
		/// string concatenation then writes it as an empty value.
		/// </summary>
		private string StringRegex(string str) {
			string pattern = @"[""\\\x00-\x1F]";
			if (str == null) {
				return null;
			} else {
				return System.Text.RegularExpressions.Regex.Replace (str, pattern, match => JSON.Escape (match.Value));
			}
		}
		/// <summary>
		/// Runs from the first report of the process. It starts a fresh SessionID and records the
		/// Unity version and a logSource custom field. It then uses Android Java classes to reach
		/// the current activity and a native plugin object that supplies the carrier and country
		/// code.
		/// </summary>
		public void FillDeviceInfo() {
			// Removing first lets the new GUID replace any SessionID already present.
			RemoveSystemField ("SessionID");
			AddSystemField ("SessionID", System.Guid.NewGuid().ToString());
			AddSystemField ("Unity", Application.unityVersion.ToString ());
			AddCustomField ("logSource", "logncrash-log");

			AndroidJavaObject unityActivity = null; 
			AndroidJavaObject activity = null;

			if(unityActivity == null){
				using(AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer")){
					activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
				}

				using(AndroidJavaClass plugin = new AndroidJavaClass ("com.nelo.logncrashplugins.NeloPlugin")) {

					if(plugin != null){

						// The plugin object is given the current activity as its context before
						// its network queries are called.
						unityActivity = plugin.CallStatic<AndroidJavaObject>("instance");
						unityActivity.Call("setContext", activity);

						AddSystemField("Carrier", unityActivity.Call<string>("_getNetworkOperatorName"));
						AddSystemField("CountryCode", unityActivity.Call<string>("_getNetworkCountry"));
					}

				}

			}
		}


		//Get Value from CustomField
		public string GetFieldValue(string key) {
			return LogNCrashCustomField.Instance._getFieldValue (key);
		}

		public IEnumerator LogNCrashDirectReport(string logContent) {
			Dictionary<string, string> header = new Dictionary<string, string>();
			header.Add("Content-Type", "application/json");

			var protocol = "";
			if(!LogNCrashSettings.GetterUri.Contains("http://") && !LogNCrashSettings.GetterUri.Contains("https://")){
				protocol = "http://";

			}

			string url = protocol + LogNCrashSettings.GetterUri + "/" + logVersion + "/" + "log";
			WWW www = new WWW(url, Encoding.UTF8.GetBytes(logContent), header);
			yield return www;

		}


		/// <summary>
		/// LogNCrashReport
		/// </summary> 
		public IEnumerator LogNCrashReport(string type, string body, string condition, string stackTrace, 
													bool performance = false, string performance_url = null, string performance_result = null, string performance_status = null){
			// Builds one record and either sends or queues it; the optional performance arguments
			// turn it into a latency record. Any non-null stackTrace marks the record as a crash.
			bool bCrash = false;
			bool bInit = false;

			// INIT is sent at INFO level but is marked further down as a SESSION record.
			if (type == "INIT") {
				type = "INFO";
				bInit = true;
			}
			// The static flag makes FillDeviceInfo run only on the first report of the process, so
			// its fields are in place before any record is built.
			if(!isPlugin_Init) {
				FillDeviceInfo ();
				isPlugin_Init = true;
			}
			string networkType = "Unknown";
			string deviceModel = SystemInfo.deviceModel;
			if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork) {
				networkType = "Cellular";
			} else if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
				networkType = "Wi-Fi";
			}

			// Jan 1 1970 UTC
			DateTime epochStart = new System.DateTime(1970,1,1,0,0,0,System.DateTimeKind.Utc);  

			// Subtract to get TimeSpan since epoch
			TimeSpan cur_epoch = System.DateTime.UtcNow - epochStart;      

			//"now()" function unixtimestamp to milliseconds
			var cur_msec = cur_epoch.TotalMilliseconds; 
			// Milliseconds since the Unix epoch, passed through a string and then truncated for
			// sendTime, e.g. 1234.56 becomes 1234.
			var cur_timestamp = cur_msec.ToString();

			// converted into double type
			double cur_time = double.Parse(cur_timestamp); 

			// Built by concatenation: every value except the three literal ones passes through
			// StringRegex. The field text from the two field singletons is appended right after
			// logLevel, before the closing brace added below.
			string logContent = "{\"logVersion\":\"" +  StringRegex(logVersion) + 
				"\",\"body\":\"" + StringRegex (body) + 
				"\",\"projectName\":\"" + StringRegex(LogNCrashSettings.GetterAppKey) + 
				"\",\"projectVersion\":\"" + StringRegex (LogNCrashSettings.GetterVersion) + 
				"\",\"Platform\":\"" + StringRegex (SystemInfo.operatingSystem.ToString()) +
				"\",\"DeviceModel\":\"" +  StringRegex (deviceModel) +
				"\",\"NetworkType\":\"" +  StringRegex (networkType) +
				"\",\"sendTime\":\"" +  StringRegex (Math.Truncate(cur_time).ToString()) +
				"\",\"SymMethod\":\"" + "none" +
				"\",\"CrashStyle\":\"" + "unity-cs" +
				"\",\"SdkVersion\":\"" + SdkVersion + 
				"\",\"logLevel\":\"" + StringRegex (type) + "\"";

			//crash log 
			if (stackTrace != null) {
				// Condition and trace are joined by a newline and Base64-encoded from UTF-8 into
				// DmpData. It rides only on this record, because it is removed again before
				// sending.
				string dmp = condition + "\n" + stackTrace;
				byte[] bytesToEncode = Encoding.UTF8.GetBytes (dmp);
				string encodedText = Convert.ToBase64String (bytesToEncode);
				AddSystemField ("DmpData", encodedText);
			}

			logContent += LogNCrashCustomField.Instance._getCustomFieldResult();
			logContent += LogNCrashSystemField.Instance._getCustomFieldResult();

			logContent += "}";

			//INFO logLevel -> set logType : SESSION
			if(bInit) {
				// Re-parsing the built text adds logType SESSION, so this step needs the
				// concatenated string to be valid JSON.
				JSONNode N = JSON.Parse(logContent);
				N["logType"] = SESSION_INIT;
				logContent = N.ToString ();
				bInit = false;
			}

			// Performance records get logType NETWORKINSIGHTS plus Url, Latency, Status and a
			// fixed NIVersion, again by re-parsing the built text.
			if (performance) {
				JSONNode N = JSON.Parse(logContent);
				N["logType"] = "NETWORKINSIGHTS";
				N["Url"] = StringRegex(performance_url);
				N["Latency"] = StringRegex(performance_result);
				N["NIVersion"] = "1.1.0";
				N["Status"] = StringRegex(performance_status);
				logContent = N.ToString ();
				UnityEngine.Debug.Log(logContent);
			}

			// Any report with a stack trace counts as a crash. This includes handled exceptions
			// passed to the two-argument logger overloads, since those always pass a non-null
			// trace.
			if (stackTrace != null) {
				bCrash = true; 
				RemoveSystemField ("DmpData");
			}

			Dictionary<string, string> header = new Dictionary<string, string>();
			header.Add("Content-Type", "application/json");

			var protocol = "";
			if(!LogNCrashSettings.GetterUri.Contains("http://") && !LogNCrashSettings.GetterUri.Contains("https://")){
				protocol = "http://";
			}

			//send_queue
			if (Application.internetReachability == NetworkReachability.NotReachable) {
				// Offline records are only queued; the coroutine ends here without a post and
				// without rotating SessionID.
				LogNCrashQueue.Instance.Enqueue(logContent);

			}
			//normal 
			else {
				string url = protocol + LogNCrashSettings.GetterUri + "/" + logVersion + "/" + "log";
				WWW www = new WWW(url, Encoding.UTF8.GetBytes(logContent), header);
				yield return www;

				//crash => session change
				if (bCrash) {
					// Once the post completes, whether or not it succeeded, a crash rotates
					// SessionID so that later records start a new session.
					RemoveSystemField ("SessionID");
					AddSystemField ("SessionID", System.Guid.NewGuid().ToString());
					bCrash = false;
				}
			}

		}

		/// <summary>
		/// ##1.2.8 added for NetWorkInSights
		/// </summary>
		/// <returns>The network insights.</returns>
		/// <param name="appServer">target app server.</param>
		public string getNetworkInsight(string appServer) {
			// Only builds the settings URL text from the given server, the app key and the fixed
			// path parts; nothing is requested.
			return appServer + "/" + "v2/settings" + "/" + LogNCrashSettings.GetterAppKey + "/" + "logsconf";
		}

		/// <summary>
		/// Init. 
		/// </summary> 
		public bool Init() {
			// key, version, uri 체크
			if ( LogNCrashSettings.GetterAppKey == string.Empty
				|| LogNCrashSettings.GetterVersion == string.Empty
				|| LogNCrashSettings.GetterUri == string.Empty ) {
				// A missing app key, version or URI fails here, before any handler is attached.
				return false;
			}

		// Handlers are attached before the network check, so they stay active even when Init then
		// returns false; each call to Init attaches them again.
		AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler (onUnresolvedExceptionHandler);

						TDLogCallbackHandler.RegisterLogCallback(unity3dHandleException);

						// internet check. 
						if (Application.internetReachability == NetworkReachability.NotReachable) {
							// An offline start reports failure and skips the URL list, though
							// reports made later are queued rather than dropped.
							UnityEngine.Debug.Log("LogNCrash Initialize Failed. (Application.internetReachability == NetworkReachability.NotReachable)");
							return false;
						}

						// Fetches the URL list once per successful Init; each listed URL is timed
						// by its own coroutine.
						PerformanceURL = "http://api-perf.cloud.toast.com/v2/perf" + "/" + LogNCrashSettings.GetterAppKey + "/" + "urls";
						StartCoroutine (Instance.getPerformanceList(PerformanceURL));

						return true;
					}

					/// <summary>
					/// Ignores objects that are not Exceptions. The full type name serves as both
					/// body and condition, the level is Unresolved, and the first-seen check keeps
					/// each type-and-trace pair from being sent twice.
					/// </summary>
					private static void onUnresolvedExceptionHandler (System.Object sender, UnhandledExceptionEventArgs args) 
					{
						if (args == null || args.ExceptionObject == null) { return; }

						System.Type type = args.ExceptionObject.GetType();
						if (!typeof(System.Exception).IsAssignableFrom(type)) { return; }

						System.Exception e = (System.Exception)args.ExceptionObject;
						StackTrace trace = new StackTrace (e, true);

						string strCondition = e.GetType().ToString();
						string strStackTrace = trace.ToString();

						if (LogNCrashExceptionHandler.Instance.IsDuplication (strCondition, strStackTrace)) {
							Instance.exceptionReport ("Unresolved", strCondition, strCondition, strStackTrace);
						}
					}

					/// <summary>
					/// Engine log callback. Error and Warning set logType CRASH even when their
					/// reporting setting is off. The first-seen check runs only when the setting is
					/// on, so a disabled level never uses up a pair's single report. Exception maps
					/// to FATAL and Assert to ASSERT; plain Log messages are ignored.
					/// </summary>
					private static void unity3dHandleException (string condition, string stackTrace, LogType type) 
					{
						if (type == LogType.Error || type == LogType.Warning) {
							Instance.AddSystemField ("logType", "CRASH");

							string logType = string.Empty;	
							if (LogNCrashSettings.GetterWarn && type == LogType.Warning) {
								logType = "WARN";
								if (LogNCrashExceptionHandler.Instance.IsDuplication (condition, stackTrace)) {							
									Instance.exceptionReport (logType, condition, condition, stackTrace);
								}
							}

							if (LogNCrashSettings.GetterError && type == LogType.Error) {
								logType = "ERROR";
								if (LogNCrashExceptionHandler.Instance.IsDuplication (condition, stackTrace)) {							
									Instance.exceptionReport (logType, condition, condition, stackTrace);
								}
							}

						}

						if (type == LogType.Exception || type == LogType.Assert) {
							if (LogNCrashExceptionHandler.Instance.IsDuplication (condition, stackTrace)) { 					
								if (type == LogType.Exception) {
									Instance.AddSystemField ("logType", "CRASH");
									Instance.exceptionReport ("FATAL", condition, condition, stackTrace);

								} else if (type == LogType.Assert) {
									Instance.AddSystemField ("logType", "CRASH");
									Instance.exceptionReport ("ASSERT", condition, condition, stackTrace);
								}

							}
						}
					}

					/// <summary>
					/// INFO logger. 
					/// </summary>	
					/// <param name="strMsg">str message.</param>
					public void Info(string strMsg) {
						// Clears logType so a plain message is not labelled with a CRASH or
						// HANDLED value left by an earlier report.
						RemoveSystemField ("logType");
						Instance.exceptionReport ("INFO", strMsg, null, null);
					}

					/// <summary>
					/// INFO logger. 
					/// </summary>
					/// <param name="strMsg">str message.</param>
					/// <param name="e">System Exception.</param>
					public void Info(string strMsg, Exception e) {
						// Condition is the short type name plus the message, e.g.
						// System.InvalidOperationException with message bad gives
						// InvalidOperationException:bad. These overloads skip the first-seen
						// check, so every repeat is sent.
						StackTrace trace = new StackTrace (e, true);
						string typeString = e.GetType().ToString();
						string messageString = e.Message.ToString();
						string traceString = trace.ToString();

						typeString = typeString.Substring (typeString.LastIndexOf ('.') + 1);
						// Frame lines start with three spaces and the word at, so splitting on
						// spaces leaves empty entries 0 to 2 and at in entry 3; entry 4 is the
						// first frame's method text. With no frames the whole trace text is kept.
						traceString = trace.FrameCount > 0 ? traceString.Split (' ') [4] : traceString;

						string condition = typeString + ":" + messageString;

						// HANDLED stays in the system fields after this report until a later call
						// removes it.
						Instance.AddSystemField ("logType", "HANDLED");
						Instance.exceptionReport ("INFO", strMsg, condition, traceString);
					}

					/// <summary>
					/// DEBUG logger. 
					/// </summary>
					/// <param name="strMsg">str message.</param>
					public void Debug(string strMsg) {
						// Same logType clearing as Info(string), sent at DEBUG level.
						RemoveSystemField ("logType");
						Instance.exceptionReport ("DEBUG", strMsg, null, null);
					}

					/// <summary>
					/// DEBUG logger. 
					/// </summary>
					/// <param name="strMsg">str message.</param>
					/// <param name="e">System Exception.</param>
					public void Debug(string strMsg, Exception e) {
						// Same condition and trace derivation as Info(string, Exception), sent at
						// DEBUG level and without the first-seen check.
						StackTrace trace = new StackTrace (e, true);
						string typeString = e.GetType().ToString();
						string messageString = e.Message.ToString();
						string traceString = trace.ToString();

						typeString = typeString.Substring (typeString.LastIndexOf ('.') + 1);
						traceString = trace.FrameCount > 0 ? traceString.Split (' ') [4] : traceString;

						string condition = typeString + ":" + messageString;

						Instance.AddSystemField ("logType", "HANDLED");
						Instance.exceptionReport ("DEBUG", strMsg, condition, traceString);
					}

					/// <summary>
					/// WARN logger. 
					/// </summary>
					/// <param name="strMsg">str message.</param>
					public void Warn(string strMsg) {
						// Same logType clearing as Info(string), sent at WARN level.
						RemoveSystemField ("logType");
						Instance.exceptionReport ("WARN", strMsg, null, null);
					}

					/// <summary>
					/// WARN logger. 
					/// </summary>
					/// <param name="strMsg">str message.</param>
					/// <param name="e">System Exception.</param>
					public void Warn(string strMsg, Exception e) {
						// Same condition and trace derivation as Info(string, Exception), sent at
						// WARN level.
						StackTrace trace = new StackTrace (e, true);
						string typeString = e.GetType().ToString();
						string messageString = e.Message.ToString();
						string traceString = trace.ToString();

						typeString = typeString.Substring (typeString.LastIndexOf ('.') + 1);
						traceString = trace.FrameCount > 0 ? traceString.Split (' ') [4] : traceString;

						string condition = typeString + ":" + messageString;

						Instance.AddSystemField ("logType", "HANDLED");
						Instance.exceptionReport ("WARN", strMsg, condition, traceString);
					}

					/// <summary>
					/// FATAL logger. 
					/// </summary>
					/// <param name="strMsg">str message.</param>
					public void Fatal(string strMsg) {
						// Same logType clearing as Info(string), sent at FATAL level.
						RemoveSystemField ("logType");
						Instance.exceptionReport ("FATAL", strMsg, null, null);
					}

					/// <summary>
					/// FATAL logger. 
					/// </summary>
					/// <param name="strMsg">str message.</param>
					/// <param name="e">System Exception.</param>
					public void Fatal(string strMsg, Exception e) {
						// Same condition and trace derivation as Info(string, Exception), sent at
						// FATAL level.
						StackTrace trace = new StackTrace (e, true);
						string typeString = e.GetType().ToString();
						string messageString = e.Message.ToString();
						string traceString = trace.ToString();

						typeString = typeString.Substring (typeString.LastIndexOf ('.') + 1);
						traceString = trace.FrameCount > 0 ? traceString.Split (' ') [4] : traceString;

						string condition = typeString + ":" + messageString;

						Instance.AddSystemField ("logType", "HANDLED");
						Instance.exceptionReport ("FATAL", strMsg, condition, traceString);
					}

					/// <summary>
					/// ERROR logger. 
					/// </summary>
					/// <param name="strMsg">str message.</param>
					public void Error(string strMsg) {
						// Same logType clearing as Info(string), sent at ERROR level.
						RemoveSystemField ("logType");
						Instance.exceptionReport ("ERROR", strMsg, null, null);
					}

					/// <summary>
					/// ERROR logger. 
					/// </summary>
					/// <param name="strMsg">str message.</param>
					/// <param name="e">System Exception.</param>
					public void Error(string strMsg, Exception e) {
						// Same condition and trace derivation as Info(string, Exception), sent at
						// ERROR level.
						StackTrace trace = new StackTrace (e, true);
						string typeString = e.GetType().ToString();
						string messageString = e.Message.ToString();
						string traceString = trace.ToString();

						typeString = typeString.Substring (typeString.LastIndexOf ('.') + 1);
						traceString = trace.FrameCount > 0 ? traceString.Split (' ') [4] : traceString;

						string condition = typeString + ":" + messageString;

						Instance.AddSystemField ("logType", "HANDLED");
						Instance.exceptionReport ("ERROR", strMsg, condition, traceString);
					}

        /// <summary>
        /// Reads result.logType.enable from a settings reply; when the logType entry or its enable
        /// key is absent, it defaults to true, meaning send.
        /// </summary>
        public bool getNodeEnable(JSONNode N, string logType)
        {

            if(N["result"][logType] != null)
            {

                if(N["result"][logType]["enable"] != null)
                {
                    // bool.Parse accepts true or false in any letter case and throws
                    // FormatException on any other text.
                    return bool.Parse(N["result"][logType]["enable"]);
                }
                else
                {
                    UnityEngine.Debug.Log("[NetworkInSight] " + logType + " field is empty. default SendMode");
                    return true;
                }
            }
            else
            {
                UnityEngine.Debug.Log("[NetworkInSight] " + logType + " field is empty. default Mode is Send");
                return true;
            }
        }
					}
				}
