// Stand-in for the Unity engine: only the members that this project's code calls.
using System;
using System.Collections;
using System.Threading;

namespace UnityEngine
{
    public class MonoBehaviour : Object
    {
        /// <summary>
        /// Runs the coroutine to its end before returning: each yield waits one frame, and a yielded WWW
        /// waits until its request is done. An exception in the coroutine is logged, as Unity does.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            try
            {
                while (routine.MoveNext())
                {
                    WWW www = routine.Current as WWW;
                    do
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(Time.deltaTime));
                    }
                    while (www != null && !www.isDone);
                }
            }
            catch (Exception exception)
            {
                Debug.LogException(exception);
            }
        }
    }
}
