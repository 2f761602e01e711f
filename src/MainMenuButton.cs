/*
 * Shows one level-select button's saved progress: Start reads the stored star count for this level
 * and the one before it to unlock the button and show its stars, and a click loads scene number id
 * only once unlocked.
 */
using UnityEngine;

public class MainMenuButton : MonoBehaviour {
	
	public int id;
	
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
	public GameObject _lock;
	public GameObject label;
	
	private bool open;
	

	void Start(){
		if(id==2)
			print(PlayerPrefs.GetInt("Level"+(id-1)));
		
		if(id==1)
			open=true;
		else if(PlayerPrefs.GetInt("Level"+(id-1))>=1){
			open=true;
			_lock.SetActive(false);
			label.SetActive(true);
		}
		
		// Unset keys read as 0, which hides all stars.
		if(PlayerPrefs.GetInt("Level"+id)==0){
			star1.SetActive(false);
			star2.SetActive(false);
			star3.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("Level"+id)==1){
			star1.SetActive(true);
			star2.SetActive(false);
			star3.SetActive(false);
			label.SetActive(true);
			_lock.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("Level"+id)==2){
			star1.SetActive(true);
			star2.SetActive(true);
			star3.SetActive(false);
			label.SetActive(true);
			_lock.SetActive(false);
		}
		else if(PlayerPrefs.GetInt("Level"+id)==3){
			star1.SetActive(true);
			star2.SetActive(true);
			star3.SetActive(true);
			label.SetActive(true);
			_lock.SetActive(false);
		}

	}
	
	void OnClick(){
		if(open)
		Application.LoadLevel(id);
	}

	void Update () {
		if(id==1 && Input.GetKey(KeyCode.Escape))
			Application.Quit();
	}
}
