using MovementEffects;
using UnityEngine;

namespace MovementEffects
{
	/// <summary>
	/// A helper class for checking which update segment to use.
	/// </summary>
	public enum Segment
	{
		/// <summary>
		/// There is no segment. This is mainly used for internal checks.
		/// </summary>
		Invalid = -1,

		/// <summary>
		/// The original Unity update segment. This segment is before the Unity FixedUpdate() and after the LateUpdate() calls.
		/// </summary>
		Update = 0,

		/// <summary>
		/// The original Unity FixedUpdate segment. This segment is before the Unity physics calculations.
		/// </summary>
		FixedUpdate = 1,

		/// <summary>
		/// The original Unity LateUpdate segment. This segment is after the Unity Update() and FixedUpdate() calls.
		/// </summary>
		LateUpdate = 2,

		/// <summary>
        /// This segment is exactly the same as the Update segment except it is run seperately afterward to save 
        /// the performance cost of checking how long each process has taken.
		/// </summary>
		SlowUpdate = 3
	}
}
