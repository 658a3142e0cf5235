using System.Collections.Generic;
using System.Text;

namespace Toast.LogNCrash.Implementation {
	/// <summary>
	/// The custom fields carried in every log.
	/// </summary>
	public class LogNCrashCustomField {

		private static readonly LogNCrashCustomField instance = new LogNCrashCustomField();

		public static LogNCrashCustomField Instance {
			get {
				return instance;
			}
		}

		private readonly Dictionary<string, string> fields = new Dictionary<string, string>();

		public void _addField(string key, string val) {
			fields[key] = val;
		}

		public void _removeField(string key) {
			fields.Remove(key);
		}

		public void _removeAll() {
			fields.Clear();
		}

		public string _getFieldValue(string key) {
			string val;
			fields.TryGetValue(key, out val);
			return val;
		}

		/// <summary>
		/// The fields as JSON members, each one led by a comma, to be appended to a log.
		/// </summary>
		public string _getCustomFieldResult() {
			StringBuilder result = new StringBuilder();
			foreach (KeyValuePair<string, string> field in fields) {
				result.Append(",\"").Append(JSON.Escape(field.Key)).Append("\":\"").Append(JSON.Escape(field.Value)).Append("\"");
			}
			return result.ToString();
		}
	}
}
