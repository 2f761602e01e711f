using UnityEngine;

public class buttonsMove : MonoBehaviour {
	
	public int id;
public PlayerControl _player;
	void Start(){
	
		_player=GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerControl>();
}
	void OnClick(){

		
		if(id==1)
	{
_player.jumped();
print("jump");
}
		else
			_player.move=0;
		
	}
	/// <summary>
	/// Buttons 2 and 3 set walking speed while held; releasing zeroes it.
	/// </summary>
	void OnPress(bool pressed){
		if(id==2)
			_player.move=pressed?0.5f:0;
		else if(id==3)
			_player.move=pressed?-0.5f:0;
	}
	void Update () {}
}
