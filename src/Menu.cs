using UnityEngine;

public class Menu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Each handler loads a scene by name, so every name must exist in the build settings.
	/// </summary>
	public void GoTutorial(){
		Application.LoadLevel("Tutorial");
	}

	public void GoBluetooth(){
		Application.LoadLevel("Main");
	}

	public void AppExit(){
		Application.Quit();
	}

	public void AIEnter(){
		Application.LoadLevel("Ai");
	}

	public void Credits(){
		Application.LoadLevel("Credits");
	}

	public void Ads(){
		Application.LoadLevel("AdMobTestScene");
	}
}
