using UnityEngine;

/// <summary>
/// The player that the on-screen buttons drive: move is the walking speed, jumped() jumps.
/// </summary>
public class PlayerControl : MonoBehaviour {

	public float move;
	public float jumpSpeed=5;

	public void jumped(){
		rigidbody2D.velocity=new Vector2(rigidbody2D.velocity.x,jumpSpeed);
	}

	void Update(){
		rigidbody2D.velocity=new Vector2(move,rigidbody2D.velocity.y);
	}
}
