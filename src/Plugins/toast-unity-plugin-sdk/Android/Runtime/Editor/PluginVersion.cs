/*
 * Holds the plugin version as compile-time constants: one integer and one dotted string.
 */
using UnityEngine;

namespace Toast.Analytics
{
	public class PluginVersion
	{
		public const int VersionInt = 336;
		public const string VersionString = "1.5.0";
	}
}
