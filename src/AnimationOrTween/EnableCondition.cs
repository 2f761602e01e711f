using UnityEngine;

namespace AnimationOrTween
{
	/// <summary>
	/// Describes the action to take BEFORE playing back the animation.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		/// <summary>
		/// Implicitly 1, following DoNothing.
		/// </summary>
		EnableThenPlay,
	}
}
