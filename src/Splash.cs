/*
 * Runs the main menu and its settings screen. On start it activates Play Games, writes default
 * PlayerPrefs on the first run, and copies the stored control scheme, steering sensitivity, music
 * volume and sound volume into the settings widgets. The scene object named "MusicSingl" holds the
 * music player and the ad component. Every method that uses it looks it up by name and skips that
 * work when it is absent. The button and slider handlers write PlayerPrefs and Start reads it
 * back, so choices persist between runs. Escape and the canvas methods switch which canvas is
 * shown.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class Splash : MonoBehaviour {

	public Canvas mainCanvas;
	public Canvas settingCanvas;
	public RawImage[] controlsbt;
	public Slider sensitivitySlider;
    public Slider musicslider;
    public Slider soundslider;
    public RawImage soundcheck;
    public RawImage musiccheck;
    public RawImage accbttn;
	public RawImage  steerbttn;
	public RawImage btbttn;

	void Awake()
	{
		PlayGamesPlatform.DebugLogEnabled = true;
		PlayGamesPlatform.Activate ();
	}

	// Use this for initialization
	void Start () {


        PlayGamesPlatform.Instance.localUser.Authenticate((bool success) =>
        {
            });

        // GetInt returns 0 for a missing key, so these defaults are written only when "firsttime"
        // has never been set. After that the flag stays 1.
        if (PlayerPrefs.GetInt("firsttime")==0)
		{
			PlayerPrefs.SetFloat("sensitivitySteering",30f);
			PlayerPrefs.SetInt("firsttime",1);
            PlayerPrefs.SetFloat("musicslider", 1);
            PlayerPrefs.SetFloat("soundslider", 1);
            // Default scheme 2 highlights controlsbt[2] and, in the branch below, makes btbttn the
            // non-interactable button.
            PlayerPrefs.SetInt("control", 2);
		}
        // AudioListener.volume is global, so the sound setting scales every audio source. Music
        // also gets its own bg.volume from the music slider.
        AudioListener.volume = PlayerPrefs.GetFloat("soundslider");

        accbttn.GetComponent<Button>().interactable = false;
        sensitivitySlider.value = PlayerPrefs.GetFloat("sensitivitySteering");


        GameObject go = GameObject.Find("MusicSingl");
        if (go)
        {
            go.GetComponent<AudioListener>().enabled = true;
            go.GetComponent<MusicSingleton>().bg.volume = PlayerPrefs.GetFloat("musicslider");
            go.GetComponent<MusicSingleton>().bgSoundstart();
            go.GetComponent<GoogleMobileAdsDemoScript>().RequestBanner();

        }


        musicslider.value = PlayerPrefs.GetFloat("musicslider");
        soundslider.value = PlayerPrefs.GetFloat("soundslider");



        // Every highlight is cleared, then the one at the stored index is enabled. The stored
        // value must be a valid index into controlsbt, and the three scheme handlers only ever
        // store 0, 1 or 2.
        for (int i = 0; i < controlsbt.Length; i++)
        {
            controlsbt[i].enabled = false;
        }
        controlsbt[PlayerPrefs.GetInt("control")].enabled = true;

        // The button of the current scheme is made non-interactable and the other two stay
        // clickable. For example, control 1, which steerBt stores, disables only steerbttn.
        if (PlayerPrefs.GetInt("control") == 0)
        {
            accbttn.GetComponent<Button>().interactable = false;
            steerbttn.GetComponent<Button>().interactable = true;
            btbttn.GetComponent<Button>().interactable = true;
        }
        else if (PlayerPrefs.GetInt("control") == 1)
        {
            accbttn.GetComponent<Button>().interactable = true;
            steerbttn.GetComponent<Button>().interactable = false;
            btbttn.GetComponent<Button>().interactable = true;
        }
        else if (PlayerPrefs.GetInt("control") == 2)
        {
            accbttn.GetComponent<Button>().interactable = true;
            steerbttn.GetComponent<Button>().interactable = true;
            btbttn.GetComponent<Button>().interactable = false;
        }


        // The coroutine is started by its name string and waits 0.1 s before showing the banner
        // requested above.
        StartCoroutine("banneradstart");
    }

    IEnumerator banneradstart()
    {
        yield return new WaitForSeconds(.1f);
        GameObject go = GameObject.Find("MusicSingl");
        if (go)
        {
            go.GetComponent<GoogleMobileAdsDemoScript>().showBannerBottom();



        }

    }


    public void rateUs()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.app");
    }
    public void MoreGames()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }

    public void leaderboarbt()
    {
        Social.ShowLeaderboardUI();

    }
    public void achievmentbt()
    {
        Social.ShowAchievementsUI();
    }
    
    void Update()
	{
		// Escape acts as Back: from settings it returns to the main canvas, otherwise it quits the
		// app.
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			if (settingCanvas.enabled)
            {
                settingCanvas.enabled = false;
                mainCanvas.enabled = true;
            }
            else
            {
                Application.Quit();
            }
        }
	}

    public void playBt()
    {
        GameObject go = GameObject.Find("MusicSingl");
        if (go)
        {
            go.GetComponent<MusicSingleton>().bttnsound();
            

        }
        Application.LoadLevel("ChooseLevel");
    }

    public void BT_Setting()
    {
        GameObject go = GameObject.Find("MusicSingl");
        if (go)
        {
            go.GetComponent<MusicSingleton>().bttnsound();
            

        }
        mainCanvas.enabled = false;
        settingCanvas.enabled = true;
    }

    public void BT_Back()
    {
        
        mainCanvas.enabled = true;
        settingCanvas.enabled = false;
    }

	/// <summary>
	/// Stores scheme 0, disables its own button so it can't be chosen again, and moves the
	/// highlight to controlsbt[0]. steerBt and buttonBt do the same for 1 and 2, matching the
	/// branches in Start.
	/// </summary>
	public void accBt(){
		accbttn.GetComponent<Button>().interactable = false;
		steerbttn.GetComponent<Button>().interactable = true;
		btbttn.GetComponent<Button>().interactable = true;

		PlayerPrefs.SetInt("control",0);

		for (int i = 0; i < controlsbt.Length; i++)
		{
			controlsbt[i].enabled = false;
		}
		controlsbt[0].enabled = true;



	}


	public void steerBt()
	{
		
		accbttn.GetComponent<Button>().interactable = true;
		steerbttn.GetComponent<Button>().interactable = false;
		btbttn.GetComponent<Button>().interactable = true;

		PlayerPrefs.SetInt("control",1);

		for (int i = 0; i < controlsbt.Length; i++)
		{
			controlsbt[i].enabled = false;
		}
		controlsbt[1].enabled = true;

	}

	public void buttonBt()
	{
		
		accbttn.GetComponent<Button>().interactable = true;
		steerbttn.GetComponent<Button>().interactable = true;
		btbttn.GetComponent<Button>().interactable = false;

		PlayerPrefs.SetInt("control",2);

		for (int i = 0; i < controlsbt.Length; i++)
		{
			controlsbt[i].enabled = false;
		}
		controlsbt[2].enabled = true;

	}
	public void ValueChangeCheck()
	{
		// Saved on every slider change. Start reads the value back into the slider on the next
		// visit.
		PlayerPrefs.SetFloat("sensitivitySteering",sensitivitySlider.value);
	}


    /// <summary>
    /// Saves the music volume, applies it to the bg source and hides the check image only when the
    /// slider reaches exactly 0.
    /// </summary>
    public void valuechangemusic()
    {
        PlayerPrefs.SetFloat("musicslider", musicslider.value);
        GameObject go = GameObject.Find("MusicSingl");
        if (go)
        {
            go.GetComponent<MusicSingleton>().bg.volume = PlayerPrefs.GetFloat("musicslider");




        }
        if (musicslider.value == 0)
        {

            musiccheck.enabled = false;
        }
        else
        {
            musiccheck.enabled = true;

        }
    }
    /// <summary>
    /// Same pattern as the music handler, but the value goes to the global AudioListener volume.
    /// </summary>
    public void valuechangesound()
    {
        PlayerPrefs.SetFloat("soundslider", soundslider.value);
        AudioListener.volume = PlayerPrefs.GetFloat("soundslider");

        if (soundslider.value == 0)
        {

            soundcheck.enabled = false;
        }
        else
        {
            soundcheck.enabled = true;

        }

    }

    /// <summary>
    /// Toggles between 0 and 1. Any positive stored value, such as 0.4, becomes 0 with the check
    /// hidden, and 0 becomes 1. The slider and the music source are then set to match.
    /// </summary>
    public void musicbt()
    {
        if (PlayerPrefs.GetFloat("musicslider") > 0)
        {

            PlayerPrefs.SetFloat("musicslider", 0);
            musiccheck.enabled = false;

        }
        else if (PlayerPrefs.GetFloat("musicslider") == 0)
        {
            PlayerPrefs.SetFloat("musicslider", 1);
            musiccheck.enabled = true;


        }
        musicslider.value = PlayerPrefs.GetFloat("musicslider");
        GameObject go = GameObject.Find("MusicSingl");
        if (go)
        {
            go.GetComponent<MusicSingleton>().bg.volume = PlayerPrefs.GetFloat("musicslider");


        }

    }
    /// <summary>
    /// Same toggle as musicbt, applied to the sound preference and the global listener volume.
    /// </summary>
    public void soundbt()
    {
        if (PlayerPrefs.GetFloat("soundslider") > 0)
        {

            PlayerPrefs.SetFloat("soundslider", 0);
            soundcheck.enabled = false;

        }
        else if (PlayerPrefs.GetFloat("soundslider") == 0)
        {

            PlayerPrefs.SetFloat("soundslider", 1);
            soundcheck.enabled = true;

        }
        soundslider.value = PlayerPrefs.GetFloat("soundslider");
        AudioListener.volume = PlayerPrefs.GetFloat("soundslider");


    }









    /// <summary>
    /// Runs when this menu object is disabled, for example when the scene unloads, and removes the
    /// banner through the "MusicSingl" object.
    /// </summary>
    private void OnDisable()
    {
        GameObject go = GameObject.Find("MusicSingl");
        if (go)
        {
            go.GetComponent<GoogleMobileAdsDemoScript>().destroybannerad();

        }
    }
    public void QuitBt()
    {
        Application.Quit();
    }
}
