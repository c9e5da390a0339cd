/// <summary>
/// Exposes a loading-screen object slot in the inspector; its Main method is empty.
/// </summary>
[System.Serializable]
public class select_level_menu : UnityEngine.MonoBehaviour{
	
	public UnityEngine.GameObject loadingScreen;
	
	public virtual void  Main (){
	}
}
