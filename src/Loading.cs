using UnityEngine;

public class Loading : MonoBehaviour {

	// Leads on to the game's scene for the chosen level, by the same rule as GameManager.restartBt.
	void Start(){
		if(PlayerPrefs.GetInt("level") > 0 && PlayerPrefs.GetInt("level") < 21)
			Application.LoadLevel("main");
		else if(PlayerPrefs.GetInt("level") >= 21 && PlayerPrefs.GetInt("level") <= 70)
			Application.LoadLevel("main2");
	}
}
