using UnityEngine;

namespace AnimationOrTween
{
	/// <summary>
	/// Describes a condition that must be met to disable the game object the animation is tweening.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Sign matches Direction, so a condition compares directly with the playback direction.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
