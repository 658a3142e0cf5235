// Stand-in for the Unity engine: only the members that this project's code calls.
namespace UnityEngine
{
    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }
}
