// Stand-in for the Unity engine: only the members that this project's code calls.
namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// The length of a frame, in seconds: the stand-in runs at 60 frames a second.
        /// </summary>
        public static float deltaTime
        {
            get { return 1f / 60f; }
        }
    }
}
