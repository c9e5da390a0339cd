/// <summary>
/// The start: plays the engine's part. It builds what the game's scene holds, calls Start as the
/// engine does, prints where each button lands, ends the frame, and then plays one frame a touch.
/// Arguments: WIDTH HEIGHT mobile|desktop [X,Y ...]
/// </summary>
public class Program{
	
	public static readonly string[] buttons = { "brake", "throttle", "left", "right", "undo", "ollie", "esc" };
	
	// Loads level 1 on a screen of the given size, builds its scene and calls Start.
	public static mobileControls Play (int width, int height, bool forMobile){
		UnityEngine.Screen.SetResolution(width, height, true);
		UnityEngine.Application.LoadLevel(1);
		UnityEngine.Object.EndFrame();
		UnityEngine.GameObject motorcycle = new UnityEngine.GameObject("Motorcycle");
		((Motorcycle_ControllerJS)motorcycle.AddComponent(typeof(Motorcycle_ControllerJS))).forMobile = forMobile;
		UnityEngine.GameObject controls = new UnityEngine.GameObject("controls");
		foreach(string name in Program.buttons){
			UnityEngine.GameObject button = new UnityEngine.GameObject(name);
			button.transform.SetParent(controls.transform);
			UnityEngine.GUITexture texture = (UnityEngine.GUITexture)button.AddComponent(typeof(UnityEngine.GUITexture));
			// The scene gives esc its x; Start never sets it.
			if(name == "esc"){
				texture.pixelInset = new UnityEngine.Rect(10, 0, 0, 0);
			}
		}
		mobileControls script = (mobileControls)controls.AddComponent(typeof(mobileControls));
		script.Start();
		return script;
	}
	
	// One frame with one touch: returns the levels that frame loaded.
	public static System.Collections.Generic.List<int> Frame (mobileControls script, float x, float y, UnityEngine.TouchPhase phase){
		UnityEngine.Touch touch = new UnityEngine.Touch();
		touch.phase = phase;
		touch.position = new UnityEngine.Vector2(x, y);
		UnityEngine.Input.touches = new UnityEngine.Touch[] { touch };
		script.Update();
		System.Collections.Generic.List<int> loaded = new System.Collections.Generic.List<int>(UnityEngine.Application.loadsThisFrame);
		UnityEngine.Object.EndFrame();
		return loaded;
	}
	
	public static UnityEngine.Rect Inset (string name){
		return ((UnityEngine.GUITexture)UnityEngine.GameObject.Find(name).GetComponent(typeof(UnityEngine.GUITexture))).pixelInset;
	}
	
	public static void  Main (string[] args){
		mobileControls script = Program.Play(int.Parse(args[0]), int.Parse(args[1]), args[2] == "mobile");
		foreach(string name in Program.buttons){
			UnityEngine.Rect inset = Program.Inset(name);
			System.Console.WriteLine(name + " x=" + inset.x + " y=" + inset.y + " width=" + inset.width + " height=" + inset.height);
		}
		UnityEngine.Object.EndFrame();
		string found = "found:";
		string gone = "gone:";
		System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>(Program.buttons);
		names.Insert(0, "controls");
		names.Add("Motorcycle");
		foreach(string name in names){
			if(UnityEngine.GameObject.Find(name) != null){
				found += " " + name;
			}else{
				gone += " " + name;
			}
		}
		System.Console.WriteLine(found);
		System.Console.WriteLine(gone);
		for(int i = 3; i < args.Length; i++){
			string[] point = args[i].Split(',');
			System.Collections.Generic.List<int> loaded = Program.Frame(script, float.Parse(point[0]), float.Parse(point[1]), UnityEngine.TouchPhase.Began);
			System.Console.WriteLine("touch " + args[i] + ": " + (loaded.Count == 0 ? "no level loaded" : "loaded level " + string.Join(", ", loaded)));
		}
	}
}
