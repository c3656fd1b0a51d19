// A plain stand-in for the Unity engine, with just the calls this project makes; Unity isn't rebuilt.
using System.Collections.Generic;

namespace UnityEngine{

	public class Object{
		public string name;

		public static void Destroy(Object obj){
			GameObject.scene.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object{
		// The scene's live objects.
		public static List<GameObject> scene = new List<GameObject>();
		public string tag;

		public GameObject(string name){
			this.name = name;
			scene.Add(this);
		}

		public GameObject gameObject{
			get{return this;}
		}

		public static GameObject[] FindGameObjectsWithTag(string tag){
			return scene.FindAll(g => g.tag == tag).ToArray();
		}
	}
}

namespace UnityEngine.UI{}
