using UnityEngine;

namespace AnimationOrTween
{
	/// <summary>
	/// Direction that the active animation should take.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Values are signed so multiplying by a direction flips playback.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
