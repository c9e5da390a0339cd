// Stand-in for the Unity engine (UnityEngine), the host this game runs in. It is not the engine: it
// holds only the members the scripts in src/ call, plus what the host's part needs to build a scene
// (a named GameObject, AddComponent, SetParent, SetResolution) and Object.EndFrame, which ends a frame.
namespace UnityEngine{
	
	public class Object{
		
		public string name;
		private static System.Collections.Generic.List<UnityEngine.Object> destroyed = new System.Collections.Generic.List<UnityEngine.Object>();
		
		// As in the engine, the object goes at the end of the frame, so it can still be found until then.
		public static void  Destroy (UnityEngine.Object obj){
			UnityEngine.Object.destroyed.Add(obj);
		}
		
		// Ends the frame: destroyed objects leave the scene, and a level loaded in the frame replaces
		// the whole scene.
		public static void  EndFrame (){
			foreach(UnityEngine.Object obj in UnityEngine.Object.destroyed){
				UnityEngine.GameObject.scene.Remove(obj as UnityEngine.GameObject);
			}
			UnityEngine.Object.destroyed.Clear();
			if(UnityEngine.Application.loadsThisFrame.Count > 0){
				UnityEngine.GameObject.scene.Clear();
			}
			UnityEngine.Application.loadsThisFrame.Clear();
		}
	}
	
	public class GameObject : UnityEngine.Object{
		
		internal static System.Collections.Generic.List<UnityEngine.GameObject> scene = new System.Collections.Generic.List<UnityEngine.GameObject>();
		private System.Collections.Generic.List<UnityEngine.Component> components = new System.Collections.Generic.List<UnityEngine.Component>();
		
		public GameObject (string name){
			this.name = name;
			this.AddComponent(typeof(UnityEngine.Transform));
			UnityEngine.GameObject.scene.Add(this);
		}
		
		public UnityEngine.Transform transform{
			get{ return (UnityEngine.Transform)this.GetComponent(typeof(UnityEngine.Transform)); }
		}
		
		public static UnityEngine.GameObject Find (string name){
			return UnityEngine.GameObject.scene.Find(obj => obj.name == name);
		}
		
		public UnityEngine.Component AddComponent (System.Type type){
			UnityEngine.Component component = (UnityEngine.Component)System.Activator.CreateInstance(type);
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}
		
		public UnityEngine.Component GetComponent (System.Type type){
			return this.components.Find(component => type.IsInstanceOfType(component));
		}
	}
	
	public class Component : UnityEngine.Object{
		
		public UnityEngine.GameObject gameObject;
		
		public UnityEngine.Transform transform{
			get{ return this.gameObject.transform; }
		}
	}
	
	// Enumerating a Transform gives its children.
	public class Transform : UnityEngine.Component, System.Collections.IEnumerable{
		
		private System.Collections.Generic.List<UnityEngine.Transform> children = new System.Collections.Generic.List<UnityEngine.Transform>();
		
		public void  SetParent (UnityEngine.Transform parent){
			parent.children.Add(this);
		}
		
		public System.Collections.IEnumerator GetEnumerator (){
			return this.children.GetEnumerator();
		}
	}
	
	public class MonoBehaviour : UnityEngine.Component{
	}
	
	public class GUITexture : UnityEngine.Component{
		
		public UnityEngine.Rect pixelInset;
		
		// True for a screen point inside the pixel inset.
		public bool HitTest (UnityEngine.Vector3 screenPosition){
			return screenPosition.x >= this.pixelInset.x && screenPosition.x < this.pixelInset.x + this.pixelInset.width
				&& screenPosition.y >= this.pixelInset.y && screenPosition.y < this.pixelInset.y + this.pixelInset.height;
		}
	}
	
	public struct Rect{
		
		public float x;
		public float y;
		public float width;
		public float height;
		
		public Rect (float x, float y, float width, float height){
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}
	
	public struct Vector2{
		
		public float x;
		public float y;
		
		public Vector2 (float x, float y){
			this.x = x;
			this.y = y;
		}
		
		public static implicit operator UnityEngine.Vector3 (UnityEngine.Vector2 v){
			return new UnityEngine.Vector3(v.x, v.y, 0);
		}
	}
	
	public struct Vector3{
		
		public float x;
		public float y;
		public float z;
		
		public Vector3 (float x, float y, float z){
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
	
	public static class Screen{
		
		public static int width{ get; private set; }
		public static int height{ get; private set; }
		
		public static void  SetResolution (int width, int height, bool fullscreen){
			UnityEngine.Screen.width = width;
			UnityEngine.Screen.height = height;
		}
	}
	
	public enum TouchPhase{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled,
	}
	
	public struct Touch{
		
		public UnityEngine.TouchPhase phase;
		public UnityEngine.Vector2 position;
	}
	
	public static class Input{
		
		// The host sets the touches of each frame.
		public static UnityEngine.Touch[] touches = new UnityEngine.Touch[0];
	}
	
	public static class Application{
		
		public static int loadedLevel;
		// Each level loaded in this frame, in order, so that a reload of the level being played shows.
		public static System.Collections.Generic.List<int> loadsThisFrame = new System.Collections.Generic.List<int>();
		
		public static void  LoadLevel (int index){
			UnityEngine.Application.loadedLevel = index;
			UnityEngine.Application.loadsThisFrame.Add(index);
		}
	}
}
