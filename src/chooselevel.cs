/*
 * Drives a level-select screen. On start it asks the object named "MusicSingl" for a bottom banner
 * ad. It then reads each level's saved star count from PlayerPrefs to pick star textures, hide
 * lock overlays and switch level buttons on or off. Page buttons swap which canvas is visible by
 * toggling two canvases at a time. Each numbered handler plays a click sound, saves its number
 * under the "level" key and loads the "Loading" scene, while Escape or the back button returns to
 * "Splash". The banner requested in Start is destroyed in OnDisable, so the ad's lifetime follows
 * this component.
 */
using UnityEngine;

/// <summary>
/// All public fields are wired in the Inspector, and the array lengths must cover the indices that
/// unlockall touches, or it throws IndexOutOfRangeException on the first missing entry.
/// </summary>
public class chooselevel : MonoBehaviour {
	/// <summary>
	/// Each canvas holds one page of levels. The page handlers only change the two canvases they
	/// name, so exactly one page should be enabled when the scene starts for the swaps to leave a
	/// single page on screen.
	/// </summary>
	public Canvas lvl1to20;
	public Canvas lvl21to40;
	public Canvas lvl41to60;
	public Canvas lvl61to80;
	public Canvas lvl81to100;
	/// <summary>
	/// Read in unlockall with index i-1 for level i, i from 1 to 69, so at least 69 buttons are
	/// needed; entry k follows the saved count of level k+1.
	/// </summary>
	public UnityEngine.UI.Button[] lvlBt;
	/// <summary>
	/// Index i-1 shows the texture for level i, for i from 1 to 70. The second loop in unlockall
	/// also writes index i for i up to 69, so at least 70 entries are needed.
	/// </summary>
	public UnityEngine.UI.RawImage[] star;
	/// <summary>
	/// Indexed directly by a saved star count, so its length must be greater than the largest count
	/// ever stored. Entry 0 is what levels with no saved key display, because GetInt returns 0 for
	/// a missing key. A negative stored count would throw.
	/// </summary>
	public Texture[] startext;
	/// <summary>
	/// Only indices 0 to 68 are touched, through the level i to index i-1 mapping, so 69 entries
	/// are enough for this code.
	/// </summary>
	public UnityEngine.UI.RawImage[] lockimage;

	void Start(){
		// GameObject.Find searches active objects by exact name and returns null when none
		// matches. When the scene runs without that object, the ad calls are skipped and the level
		// buttons are still set up.
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			// The banner is requested and then shown at the bottom. The found object must carry a
			// GoogleMobileAdsDemoScript component, or GetComponent yields null and these calls
			// throw before unlockall runs.
			Music.GetComponent<GoogleMobileAdsDemoScript> ().RequestBanner ();
			Music.GetComponent<GoogleMobileAdsDemoScript> ().showBannerBottom ();
		}
		// Runs once per scene load. Counts written to PlayerPrefs while this screen is open are
		// not reflected until the scene is loaded again.
		unlockall ();
	}

	void unlockall(){
		// Covers levels 1 to 70. The key for level i is built as "lvl" + i + "star", so level 12
		// reads "lvl12star".
		for(int i=1; i<71; i++){
			string lvlname = "lvl" + i + "star";
			// Worked example: if "lvl3star" holds 2, star[2] gets startext[2]. A level never saved
			// reads 0 and gets startext[0].
			star[i-1].texture = startext[PlayerPrefs.GetInt(lvlname)];
			// The i<70 guard means level 70's count never clears a lock image, so only
			// lockimage[0] to lockimage[68] change here.
			if((PlayerPrefs.GetInt(lvlname)>0)&&(i<70)){
				lockimage[i-1].enabled = false;
			}
		}
		// Runs to 69 and sets button state. It clears the lock image again with the same condition
		// as the first loop, and the result is the same for those indices.
		for(int i=1; i<70; i++){
			string lvlname = "lvl" + i + "star";
			// A count above zero marks level i as having stars. That enables button i-1 and hides
			// lock image i-1.
			if((PlayerPrefs.GetInt(lvlname)>0)){
				lockimage[i-1].enabled = false;
				lvlBt[i-1].enabled = true;
			}
			// This test is the exact complement of the one above, so for each level one of the two
			// branches runs.
			if((PlayerPrefs.GetInt(lvlname) <= 0)){
				// Uses index i, one ahead of the first loop's mapping, so level i having no stars
				// hides the star image the first loop filled for level i+1. Example: "lvl4star"
				// missing hides star[4] and disables lvlBt[3], while star[3] keeps startext[0].
				star[i].enabled = false;
				lvlBt[i-1].enabled = false;
			}
		}
	}

	void Update(){
		// Unity also reports the Android back button as KeyCode.Escape, so this check covers the
		// hardware back key.
		if(Input.GetKeyDown (KeyCode.Escape)){
			// Loads by scene name, so a scene called "Splash" must be in the build settings. This
			// object is torn down with the current scene, which triggers OnDisable.
			Application.LoadLevel ("Splash");			
		}
	}

	/// <summary>
	/// Moves from the first page to the second. The click sound plays only when the music object is
	/// found.
	/// </summary>
	public void nextBtLvl1to20(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			// The found object must carry a MusicSingleton component, or GetComponent returns null
			// and the call throws before the canvases change.
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		// Disabling the Canvas component stops it from rendering, and the GameObject stays active.
		// The order of the two assignments has no visible effect because both run in the same
		// frame.
		lvl1to20.enabled = false;
		lvl21to40.enabled = true;
	}
	
	/// <summary>
	/// Reverses nextBtLvl1to20 by re-enabling the first page and hiding the second.
	/// </summary>
	public void backBtLvl21to40(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		lvl1to20.enabled = true;
		lvl21to40.enabled = false;
	}
	
	/// <summary>
	/// Moves from the second page to the third.
	/// </summary>
	public void nextBtLvl21to40(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		lvl21to40.enabled = false;
		lvl41to60.enabled = true;
	}
	
	/// <summary>
	/// Returns from the third page to the second.
	/// </summary>
	public void backBtLvl41to60(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		lvl21to40.enabled = true;
		lvl41to60.enabled = false;
	}

	/// <summary>
	/// Moves from the third page to the fourth. This handler enables before disabling, and the
	/// final state is the same as in the others.
	/// </summary>
	public void nextBtLvl41to60(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		lvl61to80.enabled = true;
		lvl41to60.enabled = false;
	}

	/// <summary>
	/// Returns from the fourth page to the third.
	/// </summary>
	public void backBtLvl61to80(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		lvl61to80.enabled = false;
		lvl41to60.enabled = true;
	}
	
	/// <summary>
	/// Does the same as pressing Escape in Update, with the click sound added.
	/// </summary>
	public void backBt(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		Application.LoadLevel("Splash");
	}
	
	/// <summary>
	/// Every levelN handler follows this pattern: an optional click sound, then saving N under
	/// "level", then a scene change. The number saved matches the method name.
	/// </summary>
	public void level1(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		// The level number is written before the scene switch, so it is already stored when the
		// "Loading" scene starts.
		PlayerPrefs.SetInt("level", 1);
		// Leaving the scene destroys this component, so OnDisable runs and the banner shown in
		// Start is removed.
		Application.LoadLevel("Loading");
	}
	
	/// <summary>
	/// Saves 2 under "level". Nothing in this method checks whether level 2 is unlocked; the only
	/// gate is whether unlockall enabled the button that calls it.
	/// </summary>
	public void level2(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 2);
		Application.LoadLevel("Loading");
	}

	public void level3(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 3);
		Application.LoadLevel("Loading");
	}
	
	public void level4(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 4);
		Application.LoadLevel("Loading");
	}
	
	public void level5(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 5);
		Application.LoadLevel("Loading");
	}
	
	public void level6(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 6);
		Application.LoadLevel("Loading");
	}

	public void level7(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 7);
		Application.LoadLevel("Loading");
	}
	
	public void level8(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 8);
		Application.LoadLevel("Loading");
	}

	public void level9(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 9);
		Application.LoadLevel("Loading");
	}

	public void level10(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 10);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Saves 11 and loads "Loading", using the same sound, save and load steps as level1.
	/// </summary>
	public void level11(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 11);
		Application.LoadLevel("Loading");
	}

	public void level12(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 12);
		Application.LoadLevel("Loading");
	}

	public void level13(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 13);
		Application.LoadLevel("Loading");
	}

	public void level14(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 14);
		Application.LoadLevel("Loading");
	}

	public void level15(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 15);
		Application.LoadLevel("Loading");
	}

	public void level16(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 16);
		Application.LoadLevel("Loading");
	}

	public void level17(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 17);
		Application.LoadLevel("Loading");
	}

	public void level18(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 18);
		Application.LoadLevel("Loading");
	}

	public void level19(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 19);
		Application.LoadLevel("Loading");
	}

	public void level20(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 20);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Saves 21 and loads "Loading", following the same steps as the handlers before it.
	/// </summary>
	public void level21(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 21);
		Application.LoadLevel("Loading");
	}
	
	public void level22(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 22);
		Application.LoadLevel("Loading");
	}
	
	public void level23(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 23);
		Application.LoadLevel("Loading");
	}
	
	public void level24(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 24);
		Application.LoadLevel("Loading");
	}

	public void level25(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 25);
		Application.LoadLevel("Loading");
	}
	
	public void level26(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 26);
		Application.LoadLevel("Loading");
	}
	
	public void level27(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 27);
		Application.LoadLevel("Loading");
	}
	
	public void level28(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 28);
		Application.LoadLevel("Loading");
	}
	
	public void level29(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 29);
		Application.LoadLevel("Loading");
	}
	
	public void level30(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 30);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Saves 31; the click sound still depends on "MusicSingl" being found at the moment of the
	/// click.
	/// </summary>
	public void level31(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 31);
		Application.LoadLevel("Loading");
	}
	
	public void level32(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 32);
		Application.LoadLevel("Loading");
	}
	
	public void level33(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 33);
		Application.LoadLevel("Loading");
	}
	
	public void level34(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 34);
		Application.LoadLevel("Loading");
	}
	
	public void level35(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 35);
		Application.LoadLevel("Loading");
	}
	
	public void level36(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 36);
		Application.LoadLevel("Loading");
	}

	public void level37(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 37);
		Application.LoadLevel("Loading");
	}
	
	public void level38(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 38);
		Application.LoadLevel("Loading");
	}
	
	public void level39(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 39);
		Application.LoadLevel("Loading");
	}
	
	public void level40(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 40);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Saves 41 under "level", replacing any value saved by an earlier choice.
	/// </summary>
	public void level41(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 41);
		Application.LoadLevel("Loading");
	}
	
	public void level42(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 42);
		Application.LoadLevel("Loading");
	}
	
	public void level43(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 43);
		Application.LoadLevel("Loading");
	}
	
	public void level44(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 44);
		Application.LoadLevel("Loading");
	}
	
	public void level45(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 45);
		Application.LoadLevel("Loading");
	}
	
	public void level46(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 46);
		Application.LoadLevel("Loading");
	}
	
	public void level47(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 47);
		Application.LoadLevel("Loading");
	}
	
	public void level48(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 48);
		Application.LoadLevel("Loading");
	}
	
	public void level49(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 49);
		Application.LoadLevel("Loading");
	}

	public void level50(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 50);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Saves 51; the sound lookup repeats on every click and is not cached.
	/// </summary>
	public void level51(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 51);
		Application.LoadLevel("Loading");
	}
	
	public void level52(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 52);
		Application.LoadLevel("Loading");
	}
	
	public void level53(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 53);
		Application.LoadLevel("Loading");
	}
	
	public void level54(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 54);
		Application.LoadLevel("Loading");
	}
	
	public void level55(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 55);
		Application.LoadLevel("Loading");
	}
	
	public void level56(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 56);
		Application.LoadLevel("Loading");
	}

	public void level57(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 57);
		Application.LoadLevel("Loading");
	}
	
	public void level58(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 58);
		Application.LoadLevel("Loading");
	}
	
	public void level59(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 59);
		Application.LoadLevel("Loading");
	}
	
	public void level60(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 60);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Saves 61 and loads "Loading".
	/// </summary>
	public void level61(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 61);
		Application.LoadLevel("Loading");
	}
	
	public void level62(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 62);
		Application.LoadLevel("Loading");
	}
	
	public void level63(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 63);
		Application.LoadLevel("Loading");
	}
	
	public void level64(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 64);
		Application.LoadLevel("Loading");
	}
	
	public void level65(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 65);
		Application.LoadLevel("Loading");
	}
	
	public void level66(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 66);
		Application.LoadLevel("Loading");
	}
	
	public void level67(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 67);
		Application.LoadLevel("Loading");
	}
	
	public void level68(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 68);
		Application.LoadLevel("Loading");
	}
	
	public void level69(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 69);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Saves 70. Level 70 is the last one whose star texture is set by unlockall, at star[69], and
	/// its count does not affect any lock image.
	/// </summary>
	public void level70(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 70);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// From 71 upward, unlockall sets no star, lock or button state, so how these entries look
	/// comes only from the Inspector.
	/// </summary>
	public void level71(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 71);
		Application.LoadLevel("Loading");
	}

	public void level72(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 72);
		Application.LoadLevel("Loading");
	}

	public void level73(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 73);
		Application.LoadLevel("Loading");
	}

	public void level74(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 74);
		Application.LoadLevel("Loading");
	}

	public void level75(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 75);
		Application.LoadLevel("Loading");
	}

	public void level76(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 76);
		Application.LoadLevel("Loading");
	}

	public void level77(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 77);
		Application.LoadLevel("Loading");
	}

	public void level78(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 78);
		Application.LoadLevel("Loading");
	}

	public void level79(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 79);
		Application.LoadLevel("Loading");
	}

	public void level80(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 80);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Saves 81 and loads "Loading", like every other numbered handler.
	/// </summary>
	public void level81(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 81);
		Application.LoadLevel("Loading");
	}

	public void level82(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 82);
		Application.LoadLevel("Loading");
	}

	public void level83(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 83);
		Application.LoadLevel("Loading");
	}

	public void level84(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 84);
		Application.LoadLevel("Loading");
	}

	public void level85(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 85);
		Application.LoadLevel("Loading");
	}

	public void level86(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 86);
		Application.LoadLevel("Loading");
	}

	public void level87(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 87);
		Application.LoadLevel("Loading");
	}

	public void level88(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 88);
		Application.LoadLevel("Loading");
	}

	public void level89(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 89);
		Application.LoadLevel("Loading");
	}

	public void level90(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 90);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Saves 91 and loads "Loading".
	/// </summary>
	public void level91(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 91);
		Application.LoadLevel("Loading");
	}

	public void level92(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 92);
		Application.LoadLevel("Loading");
	}

	public void level93(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 93);
		Application.LoadLevel("Loading");
	}

	public void level94(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 94);
		Application.LoadLevel("Loading");
	}

	public void level95(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 95);
		Application.LoadLevel("Loading");
	}

	public void level96(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 96);
		Application.LoadLevel("Loading");
	}

	public void level97(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 97);
		Application.LoadLevel("Loading");
	}

	public void level98(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 98);
		Application.LoadLevel("Loading");
	}

	public void level99(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 99);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Saves 100, the highest value any handler here writes to "level".
	/// </summary>
	public void level100(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		if(Music){
			Music.GetComponent<MusicSingleton> ().bttnsound();
		}
		PlayerPrefs.SetInt("level", 100);
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Unity calls this when the component is disabled and when its object is destroyed on a scene
	/// change. That is how a LoadLevel call elsewhere in this class ends the banner.
	/// </summary>
	void OnDisable(){
		GameObject Music =  GameObject.Find ("MusicSingl");
		// When "MusicSingl" is not found, nothing is destroyed. The object must carry
		// GoogleMobileAdsDemoScript for the call to succeed.
		if(Music){
			Music.GetComponent<GoogleMobileAdsDemoScript> ().destroybannerad ();
		}
	}
}
