// Stand-in for the Unity engine: only the members that this project's code calls.
namespace UnityEngine
{
    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        /// <summary>
        /// Raised for every message logged through Debug.
        /// </summary>
        public static event LogCallback logMessageReceived;

        public static string unityVersion
        {
            get { return "stand-in"; }
        }

        /// <summary>
        /// Reachable through the local network, unless a caller sets otherwise.
        /// </summary>
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        internal static void CallLogCallback(string condition, string stackTrace, LogType type)
        {
            LogCallback callback = logMessageReceived;
            if (callback != null)
            {
                callback(condition, stackTrace, type);
            }
        }
    }
}
