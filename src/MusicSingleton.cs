using UnityEngine;

public class MusicSingleton : MonoBehaviour {
	public AudioSource bg;
	public AudioSource bttn;
	static MusicSingleton instance;

	// The music object lives on across scenes; a copy from a later load of Splash removes itself.
	void Awake(){
		if(instance && instance != this){
			Destroy(gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad(gameObject);
	}

	public void bgSoundstart(){
		if(!bg.isPlaying){
			bg.Play();
		}
	}

	public void bttnsound(){
		bttn.Play();
	}
}
