// Stand-in for the Unity engine: only the members that this project's code calls.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    /// <summary>
    /// Writes each message to the console and hands it to Application.logMessageReceived with its LogType.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Write(message, LogType.Log);
        }

        public static void LogWarning(object message)
        {
            Write(message, LogType.Warning);
        }

        public static void LogError(object message)
        {
            Write(message, LogType.Error);
        }

        public static void LogException(Exception exception)
        {
            string condition = exception.GetType().Name + ": " + exception.Message;
            Console.WriteLine(condition);
            Application.CallLogCallback(condition, exception.StackTrace ?? string.Empty, LogType.Exception);
        }

        private static void Write(object message, LogType type)
        {
            string condition = message == null ? "Null" : message.ToString();
            Console.WriteLine(condition);
            Application.CallLogCallback(condition, new StackTrace(2, true).ToString(), type);
        }
    }
}
