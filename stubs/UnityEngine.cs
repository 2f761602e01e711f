// Stand-in for the Unity engine: only what the scripts, the start and the tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector2 {
		public float x,y;
		public Vector2(float x,float y){this.x=x;this.y=y;}
	}

	public class Component {
		public GameObject gameObject;
		public Rigidbody2D rigidbody2D{get{return gameObject.GetComponent<Rigidbody2D>();}}
	}

	public class MonoBehaviour : Component {
		public static void print(object message){Console.WriteLine(message);}
	}

	// Does no physics: the velocity is what the scripts set.
	public class Rigidbody2D : Component {
		public Vector2 velocity;
	}

	public class GameObject {
		public static List<GameObject> scene=new List<GameObject>();
		public string name,tag;
		public bool activeSelf=true;
		List<Component> components=new List<Component>();

		public GameObject(string name){this.name=name;scene.Add(this);}
		public void SetActive(bool value){activeSelf=value;}
		public T AddComponent<T>() where T : Component,new(){
			T component=new T{gameObject=this};
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() where T : Component{return (T)components.Find(c=>c is T);}
		/// <summary>
		/// A missing receiver is silently skipped here, whereas Unity by default reports an error.
		/// </summary>
		public void SendMessage(string methodName,object value=null){
			foreach(Component component in components){
				MethodInfo method=component.GetType().GetMethod(methodName,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
				if(method!=null)
					method.Invoke(component,method.GetParameters().Length>0?new[]{value}:null);
			}
		}
		/// <summary>
		/// Unlike Unity, which finds only active objects, this also returns inactive ones.
		/// </summary>
		public static GameObject Find(string name){return scene.Find(o=>o.name==name);}
		public static GameObject FindGameObjectWithTag(string tag){return scene.Find(o=>o.tag==tag);}
	}

	public static class PlayerPrefs {
		static Dictionary<string,int> ints=new Dictionary<string,int>();
		public static int GetInt(string key){int value;ints.TryGetValue(key,out value);return value;}
		public static void SetInt(string key,int value){ints[key]=value;}
	}

	public static class Application {
		public static int loadedLevel;
		public static event Action quitting;
		/// <summary>
		/// Only records the index; unlike Unity, no scene is loaded.
		/// </summary>
		public static void LoadLevel(int index){loadedLevel=index;}
		public static void Quit(){if(quitting!=null)quitting();}
	}

	public enum KeyCode {Escape}

	public static class Input {
		public static List<KeyCode> keys=new List<KeyCode>();
		public static bool GetKey(KeyCode key){return keys.Contains(key);}
	}
}
