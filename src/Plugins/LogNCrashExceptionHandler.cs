/*
 * Remembers each condition-plus-stack-trace text already seen, so that each distinct error is
 * reported once per run. One lazily created table maps insertion index to the text. The other maps
 * the text to a counter that goes from 0 to 1 on its first check.
 */
using System;
using System.Collections;

namespace Toast.LogNCrash.Implementation {
	public sealed class LogNCrashExceptionHandler {

		private static readonly LogNCrashExceptionHandler instance = new LogNCrashExceptionHandler();

		public static LogNCrashExceptionHandler Instance {
			get {
				return instance;
			} 
		} 

		public Hashtable tbHash;
		public Hashtable tbHashCount;

		public int GetHashTableLength() {
			if(tbHash == null) tbHash = new Hashtable ();
			return tbHash.Count;
		}

		public int GetHashCountTableLength() {
			if(tbHashCount == null) tbHashCount = new Hashtable ();
			return tbHashCount.Count;
		}

		/// <summary>
		/// Returns true only on the first call for a given condition and trace, and false on every
		/// later call; callers send a report only when it returns true.
		/// </summary>
		public bool IsDuplication(string condition, string stackTrace) {

			bool retVal = false;

			if(tbHash == null) tbHash = new Hashtable ();
			if(tbHashCount == null) tbHashCount = new Hashtable ();

			if (!tbHash.ContainsValue (condition + stackTrace)) 
			{
				tbHash.Add (tbHash.Count, condition + stackTrace);
				tbHashCount.Add (condition + stackTrace, 0);
			}

			string strKey = condition + stackTrace;

			int value = (int)tbHashCount [strKey];

			if (value < 1) 
			{
				value++;
				tbHashCount [strKey] = value;
				retVal = true;
			} 
			else 
			{
				retVal = false;
			}

			return retVal;
		}
	}
}
