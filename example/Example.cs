// Plays the engine's part: builds the scene, delivers touches and keys, and runs frames.
using System;
using UnityEngine;

public static class Example {

	/// <summary>
	/// Clears the scene first because the scene list is static. Each stars entry is saved in
	/// PlayerPrefs as Level1, Level2 and so on, and int.Parse throws on text that is not a number.
	/// </summary>
	public static void Load(string[] stars){
		GameObject.scene.Clear();
		GameObject player=new GameObject("Player");
		player.tag="Player";
		player.AddComponent<Rigidbody2D>();
		player.AddComponent<PlayerControl>();
		string[] controls={"Jump","Right","Left"};
		for(int i=0;i<controls.Length;i++)
			new GameObject(controls[i]).AddComponent<buttonsMove>().id=i+1;
		for(int n=1;n<=stars.Length;n++){
			PlayerPrefs.SetInt("Level"+n,int.Parse(stars[n-1]));
			MainMenuButton button=new GameObject("Level"+n).AddComponent<MainMenuButton>();
			button.id=n;
			button.star1=new GameObject(n+"star1");
			button.star2=new GameObject(n+"star2");
			button.star3=new GameObject(n+"star3");
			button._lock=new GameObject(n+"lock");
			button.label=new GameObject(n+"label");
			button._lock.SetActive(n>1);
			button.label.SetActive(n==1);
		}
		// Loops over a copy, so a Start that adds objects to the scene does not break the loop.
		foreach(GameObject o in GameObject.scene.ToArray())
			o.SendMessage("Start");
	}

	public static void Frame(string line){
		string[] words=line.Split(' ');
		GameObject target=words.Length>1 ? GameObject.Find(words[0]) : null;
		if(line=="Escape")
			Input.keys.Add(KeyCode.Escape);
		else if(target!=null)
			target.SendMessage(words[1],words.Length<3||bool.Parse(words[2]));
		foreach(GameObject o in GameObject.scene.ToArray())
			o.SendMessage("Update");
		// Keys last for one frame only.
		Input.keys.Clear();
	}

	static void Main(string[] args){
		Load(args);
		Application.quitting+=()=>Environment.Exit(0);
		string line="";
		// The empty first line runs one frame before any input, and the end of input stops the
		// loop.
		do{
			Frame(line);
			Vector2 velocity=GameObject.Find("Player").GetComponent<Rigidbody2D>().velocity;
			string shown=string.Join(" ",GameObject.scene.FindAll(o=>o.activeSelf).ConvertAll(o=>o.name));
			Console.WriteLine("level "+Application.loadedLevel+", velocity "+velocity.x+" "+velocity.y+", shown "+shown);
		}while((line=Console.ReadLine())!=null);
	}
}
