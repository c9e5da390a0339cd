/// <summary>
/// The motorcycle's controller. mobileControls reads forMobile to keep the on-screen buttons.
/// </summary>
[System.Serializable]
public class Motorcycle_ControllerJS : UnityEngine.MonoBehaviour{
	
	public bool forMobile;
}
