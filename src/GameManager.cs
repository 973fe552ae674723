/*
 * Sets up and runs one parking level, driven by values saved in PlayerPrefs. On Awake it reads the
 * saved level number and spawns that level's player car and a shared "Cars_level" prefab from
 * Resources. It then moves the park area marker to the level's target pose and restores the saved
 * control mode and steering sensitivity onto the RCCCarControllerV2 found in the scene. Public
 * methods wired to UI buttons pause, resume, restart, go home, switch control mode or change
 * sensitivity, and write each choice back to PlayerPrefs so the next load of the scene picks it
 * up. The "level" key is only read here, never written, so it must already hold the chosen level
 * before this scene starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Per-scene controller: it spawns the level content once in Awake and afterwards only reacts to
/// the Escape key, to the tutorial arrows of levels 1 and 2, and to UI button callbacks.
/// </summary>
public class GameManager : MonoBehaviour
{
    public Canvas mainCanvas;
    /// <summary>
    /// Its enabled flag doubles as the paused state. Update checks it on Escape to choose between
    /// resuming the game and leaving for level selection.
    /// </summary>
    public Canvas pauseCanvas;

    /// <summary>
    /// Indicator images indexed by control mode: index 0 is set by accbt, 1 by steerbt and 2 by
    /// buttonbt. After Awake or any mode switch exactly one of them is enabled, so the array needs
    /// at least three entries.
    /// </summary>
    public RawImage[] controlBt;
    /// <summary>
    /// Its value is both saved as "sensitivitySteering" and written directly into the controller's
    /// steerAngle, so the slider's min and max bound the steer angle the player can set.
    /// </summary>
    public Slider sensitivitySlider;

    /// <summary>
    /// Target marker that already exists in the scene. Each levelN moves and rotates it instead of
    /// instantiating a new one.
    /// </summary>
    public GameObject parkarea;

    /// <summary>
    /// The three mode buttons. The one for the active mode is made non-interactable so it can't be
    /// chosen again, while the other two stay clickable.
    /// </summary>
    public RawImage accbttn;
    public RawImage steerbttn;
    public RawImage btbttn;

    /// <summary>
    /// Shown together with reversebgtxt for five seconds by waitfordisplay, which runs at the start
    /// of only some levels.
    /// </summary>
    public Text reversetxt;
    public RawImage reversebgtxt;

    /// <summary>
    /// arrow1 belongs to level 1 and arrow3 to level 2. Awake enables them, and Update hides each
    /// one once the matching pedal is used.
    /// </summary>
    public RawImage arrow1;
    public RawImage arrow3;

    private void Awake()
    {
        // Spawns the car and places the park area first, so the objects created from the car
        // prefab already exist when the FindObjectOfType lookups further down search the scene.
        levelMange();
        // Adds the level's shared "Cars_level" prefab. It runs for every level value, including
        // ones levelMange ignores.
        level();
        // Each branch only enables an arrow; neither is disabled here, so their starting state
        // comes from the scene.
        if (PlayerPrefs.GetInt("level")==1)
            arrow1.enabled = true;
        else if (PlayerPrefs.GetInt("level") == 2)
            arrow3.enabled = true;
        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run behaves as mode 0. A
        // stored value outside 0 to 2 matches no branch and leaves all three buttons as they were
        // set in the scene.
        if (PlayerPrefs.GetInt("control")==0)
        {
            accbttn.GetComponent<Button>().interactable = false;
            steerbttn.GetComponent<Button>().interactable = true;
            btbttn.GetComponent<Button>().interactable = true;
        }else if (PlayerPrefs.GetInt("control") == 1)
        {
            accbttn.GetComponent<Button>().interactable =true;
            steerbttn.GetComponent<Button>().interactable = false;
            btbttn.GetComponent<Button>().interactable = true;
        }else if (PlayerPrefs.GetInt("control")==2)
        {
            accbttn.GetComponent<Button>().interactable = true;
            steerbttn.GetComponent<Button>().interactable = true;
            btbttn.GetComponent<Button>().interactable = false;
        }
        // GetFloat returns 0 when the key was never saved, so on a first run both the slider and
        // steerAngle are set from 0. The slider clamps the value to its own range, but steerAngle
        // receives the raw stored value.
        sensitivitySlider.value = PlayerPrefs.GetFloat("sensitivitySteering");
        // The controller is looked up again on every use and never cached. Each lookup finds
        // whichever active instance FindObjectOfType returns first.
        FindObjectOfType<RCCCarControllerV2>().steerAngle = PlayerPrefs.GetFloat("sensitivitySteering");
        // Disables every indicator first so that only the one for the stored mode stays visible,
        // whatever state the scene started in.
        for (int i = 0; i < controlBt.Length; i++)
        {
            controlBt[i].enabled = false;

        }
        // The stored control value is used directly as an index, so it must lie between 0 and
        // controlBt.Length − 1. For example, a stored 2 needs at least three indicators.
        controlBt[PlayerPrefs.GetInt("control")].enabled = true;
    }

    /// <summary>
    /// Dispatches the saved level number to the matching levelN method. For example, a stored 23
    /// calls level23, which spawns "playercar/level23car". Only 1 to 70 have cases; any other
    /// value, including the 0 returned for a missing key, spawns no car and leaves the park area
    /// where it is.
    /// </summary>
    public void levelMange()
    {
        var level = PlayerPrefs.GetInt("level");
        switch (level)
        {
            case 1:
                level1();
                break;
            case 2:
                level2();
                break;
            case 3:
                level3();
                break;
            case 4:
                level4();
                break;
            case 5:
                level5();
                break;
            case 6:
                level6();
                break;
            case 7:
                level7();
                break;
            case 8:
                level8();
                break;
            case 9:
                level9();
                break;
            case 10:
                level10();
                break;
            case 11:
                level11();
                break;
            case 12:
                level12();
                break;
            case 13:
                level13();
                break;
            case 14:
                level14();
                break;
            case 15:
                level15();
                break;
            case 16:
                level16();
                break;
            case 17:
                level17();
                break;
            case 18:
                level18();
                break;
            case 19:
                level19();
                break;
            case 20:
                level20();
                break;
            case 21:
                level21();
                break;
            case 22:
                level22();
                break;
            case 23:
                level23();
                break;
            case 24:
                level24();
                break;
            case 25:
                level25();
                break;
            case 26:
                level26();
                break;
            case 27:
                level27();
                break;
            case 28:
                level28();
                break;
            case 29:
                level29();
                break;
            case 30:
                level30();
                break;
            case 31:
                level31();
                break;
            case 32:
                level32();
                break;
            case 33:
                level33();
                break;
            case 34:
                level34();
                break;
            case 35:
                level35();
                break;
            case 36:
                level36();
                break;
            case 37:
                level37();
                break;
            case 38:
                level38();
                break;
            case 39:
                level39();
                break;
            case 40:
                level40();
                break;
            case 41:
                level41();
                break;
            case 42:
                level42();
                break;
            case 43:
                level43();
                break;
            case 44:
                level44();
                break;
            case 45:
                level45();
                break;
            case 46:
                level46();
                break;
            case 47:
                level47();
                break;
            case 48:
                level48();
                break;
            case 49:
                level49();
                break;
            case 50:
                level50();
                break;
            case 51:
                level51();
                break;
            case 52:
                level52();
                break;
            case 53:
                level53();
                break;
            case 54:
                level54();
                break;
            case 55:
                level55();
                break;
            case 56:
                level56();
                break;
            case 57:
                level57();
                break;
            case 58:
                level58();
                break;
            case 59:
                level59();
                break;
            case 60:
                level60();
                break;
            case 61:
                level61();
                break;
            case 62:
                level62();
                break;
            case 63:
                level63();
                break;
            case 64:
                level64();
                break;
            case 65:
                level65();
                break;
            case 66:
                level66();
                break;
            case 67:
                level67();
                break;
            case 68:
                level68();
                break;
            case 69:
                level69();
                break;
            case 70:
                level70();
                break;
        }
    }
    /// <summary>
    /// Runs every frame. It handles Escape and hides the tutorial arrows of levels 1 and 2; the
    /// pause, resume and mode buttons are handled by the public methods instead.
    /// </summary>
    void Update()
    {
        // Escape either closes the pause menu or, when the game isn't paused, leaves the level for
        // the level selection scene.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (pauseCanvas.enabled)
            {
                pauseCanvas.enabled = false;
                // Undoes pauseBt: restores normal time scale and the saved volume, the same steps
                // as playBt.
                Time.timeScale = 1f;
                // Volume comes from the "soundslider" preference rather than a value remembered at
                // pause time, so it returns to the saved setting. If that key is missing it
                // becomes 0.
                AudioListener.volume = PlayerPrefs.GetFloat("soundslider");
            }
            else
                Application.LoadLevel("ChooseLevel");
        }

        // Level 1 tutorial: arrow1 is hidden once the controller's gasPedalUI reports an input
        // above zero. Nothing here turns it back on, so it stays hidden for the rest of the level.
        if (PlayerPrefs.GetInt("level")==1)
        {
            // Looks the controller up again every frame while level 1 is playing.
            if (FindObjectOfType<RCCCarControllerV2>().gasPedalUI.input>0)
            {
                arrow1.enabled = false;
            }
        }
        // Level 2 tutorial: arrow3 is hidden once brakePedalUI reports it is being pressed, and it
        // also stays hidden after that.
        if (PlayerPrefs.GetInt("level") == 2)
        {
            if (FindObjectOfType<RCCCarControllerV2>().brakePedalUI.pressing )
            {
                arrow3.enabled = false;
            }
        }
    }

    /// <summary>
    /// Reloads the scene the current level belongs to. Time scale and volume are restored first, so
    /// a restart from the pause menu doesn't begin frozen or muted.
    /// </summary>
    public void restartBt()
    {
        Time.timeScale = 1f;
        AudioListener.volume = PlayerPrefs.GetFloat("soundslider");
        // Levels 1 to 20 live in the "main" scene and 21 to 70 in "main2". For example, level 20
        // loads "main" and level 21 loads "main2". A level of 0 or above 70 matches neither branch
        // and nothing is loaded.
        if (PlayerPrefs.GetInt("level") > 0 && PlayerPrefs.GetInt("level") < 21)
            Application.LoadLevel("main");
        else if (PlayerPrefs.GetInt("level") >= 21 && PlayerPrefs.GetInt("level") <=70)
            Application.LoadLevel("main2");
    }

    /// <summary>
    /// Coroutine started by name from several levelN methods. It shows the reverse text and its
    /// background, then hides both.
    /// </summary>
    IEnumerator waitfordisplay()
    {
        reversetxt.enabled = true;
        reversebgtxt.enabled = true;
        // WaitForSeconds counts scaled time, so while pauseBt holds Time.timeScale at 0 the five
        // seconds stop counting and the text stays on screen longer.
        yield return new WaitForSeconds(5);
        reversetxt.enabled = false;
        reversebgtxt.enabled = false;
    }
    /// <summary>
    /// Pauses by showing the pause canvas, freezing scaled time and muting all audio through the
    /// global AudioListener volume.
    /// </summary>
    public void pauseBt()
    {
        pauseCanvas.enabled = true;
        Time.timeScale = 0f;
        AudioListener.volume = 0;
    }

    /// <summary>
    /// Resumes from the pause canvas. It mirrors the Escape branch in Update, restoring volume from
    /// the "soundslider" preference.
    /// </summary>
    public void playBt()
    {
        pauseCanvas.enabled = false;
        Time.timeScale = 1f;
        AudioListener.volume = PlayerPrefs.GetFloat("soundslider");
    }

    /// <summary>
    /// Switches to control mode 0. It locks this mode's button, tells the controller to switch
    /// through acceletorBT, moves the indicator to controlBt[0] and saves the mode so Awake
    /// restores it on the next load.
    /// </summary>
    public void accbt()
    {
        accbttn.GetComponent<Button>().interactable = false;
        steerbttn.GetComponent<Button>().interactable = true;
        btbttn.GetComponent<Button>().interactable = true;
        // The controller is switched before the mode is saved. If this call throws, PlayerPrefs
        // keeps the previous mode.
        FindObjectOfType<RCCCarControllerV2>().acceletorBT();
        for (int i = 0; i < controlBt.Length; i++)
        {
            controlBt[i].enabled = false;

        }
        // Index 0 here must match the 0 saved below, because Awake uses the saved value to choose
        // the indicator.
        controlBt[0].enabled = true;
        PlayerPrefs.SetInt("control", 0);
    }

    /// <summary>
    /// Switches to control mode 1. It follows the same steps as accbt but calls SteerwheelBT and
    /// uses index 1 for both the indicator and the saved value.
    /// </summary>
    public void steerbt()
    {
        accbttn.GetComponent<Button>().interactable = true;
        steerbttn.GetComponent<Button>().interactable = false;
        btbttn.GetComponent<Button>().interactable = true;
        FindObjectOfType<RCCCarControllerV2>().SteerwheelBT();
        for (int i = 0; i < controlBt.Length; i++)
        {
            controlBt[i].enabled = false;

        }
        // Must stay in step with the 1 saved on the next line and with the branch for control 1 in
        // Awake.
        controlBt[1].enabled = true;
        PlayerPrefs.SetInt("control", 1);

    }

    /// <summary>
    /// Switches to control mode 2. It follows the same steps as accbt but calls buttonBT and uses
    /// index 2 for both the indicator and the saved value.
    /// </summary>
    public void buttonbt()
    {
        accbttn.GetComponent<Button>().interactable = true;
        steerbttn.GetComponent<Button>().interactable = true;
        btbttn.GetComponent<Button>().interactable = false;
        FindObjectOfType<RCCCarControllerV2>().buttonBT();
        for (int i = 0; i < controlBt.Length; i++)
        {
            controlBt[i].enabled = false;

        }
        // Needs controlBt to have a third entry.
        controlBt[2].enabled = true;
        PlayerPrefs.SetInt("control", 2);
    }

    /// <summary>
    /// Slider change callback. It saves the value and applies it as steerAngle at once, so the
    /// change is felt immediately and also survives a scene reload.
    /// </summary>
    public void ValueChangeCheck()
    {
        PlayerPrefs.SetFloat("sensitivitySteering", sensitivitySlider.value);
        FindObjectOfType<RCCCarControllerV2>().steerAngle = sensitivitySlider.value;
    }

    /// <summary>
    /// Returns to the "Splash" scene. Time scale is reset first, because leaving from the pause
    /// menu would otherwise carry Time.timeScale = 0 into the next scene.
    /// </summary>
    public void homeBt()
    {
        Time.timeScale = 1f;
        Application.LoadLevel("Splash");
    }

    /// <summary>
    /// Spawns the level's shared content from Resources by a name built from the saved number. For
    /// example, level 7 loads "Cars_level7" and level 70 loads "Cars_level70". It is placed at the
    /// prefab's own position and rotation, since no pose is passed.
    /// </summary>
    public void level()
    {
        string levelname = "Cars_level" + PlayerPrefs.GetInt("level");
        Instantiate(Resources.Load(levelname));
    }
    /// <summary>
    /// Each levelN follows one pattern. It loads a car prefab from "playercar/", places it at a
    /// fixed position with a yaw-only rotation, moves the park area to a fixed target pose, and
    /// turns this object to the car's yaw.
    /// </summary>
    public void level1()
    {
        // The car is only instantiated; the returned instance isn't kept, so other code has to
        // find it through the scene, as the FindObjectOfType calls do.
        Instantiate(Resources.Load("playercar/level1car"), new Vector3(14, 1.34f, 50.36f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(17.31f, 1.35f, 31.96f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        // In every levelN this object's yaw equals the car's spawn yaw, here 180 degrees. A new
        // level should keep the two values equal.
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level2()
    {
        // Level 2 starts the reverse text coroutine. Update also hides arrow3 when the brake is
        // pressed in this level.
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level2car"), new Vector3(19.4f, 1.34f, 33.7f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(17.25f, 1.35f, 55.39f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level3()
    {
        // Spawns with yaw 270 while the park area uses yaw 180, so the car's heading and the
        // spot's heading don't have to match.
        Instantiate(Resources.Load("playercar/level3car"), new Vector3(28.80f, 1.34f, 40.76f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(12.05f, 1.35f, 30.65f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

    public void level4()
    {
        StartCoroutine("waitfordisplay");
        // Prefab names don't track level numbers: level 4 reuses "playercar/level1car". The same
        // prefab also appears in levels 7, 10, 15, 18, 26, 30 and 35.
        Instantiate(Resources.Load("playercar/level1car"), new Vector3(16.4f, 1.34f, 42.8f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(27.81f, 1.35f, 56.84f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level5()
    {
        // Quaternion.Euler(0, 0, 0) is the identity rotation, so the car faces the prefab's
        // default forward.
        Instantiate(Resources.Load("playercar/level5car"), new Vector3(31.55082f, 1.34f, 30.22374f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(31.23f, 1.35f, 41.83f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level6()
    {
        StartCoroutine("waitfordisplay");
        // Also shows the reverse text, like every level that calls
        // StartCoroutine("waitfordisplay") first.
        Instantiate(Resources.Load("playercar/level3car"), new Vector3(30.18f, 1.34f, 34.05f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(16.94f, 1.35f, 58.35f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level7()
    {
        Instantiate(Resources.Load("playercar/level1car"), new Vector3(2.45f, 1.34f, 40.84f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(31.31f, 1.35f, 30.91f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

    public void level8()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level3car"), new Vector3(31.23f, 1.34f, 30.97692f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(2.63f, 1.35f, 34.2f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

    public void level9()
    {
        StartCoroutine("waitfordisplay");
        // Reuses the level 5 prefab with a 90-degree yaw, and this object turns to the same 90
        // degrees.
        Instantiate(Resources.Load("playercar/level5car"), new Vector3(29.76f, 1.34f, 29.19f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(31.18f, 1.35f, 56.72f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level10()
    {
        // Spawn heights are 1.34 up to level 13 and 1.333386 from level 14 on, while the park area
        // always sits at height 1.35.
        Instantiate(Resources.Load("playercar/level1car"), new Vector3(16.74f, 1.34f, 58.32f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(31.24f, 1.35f, 30.83f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level11()
    {
        Instantiate(Resources.Load("playercar/level3car"), new Vector3(31.31998f, 1.34f, 58.9f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(16.87f, 1.35f, 43.78f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

    public void level12()
    {
        Instantiate(Resources.Load("playercar/level5car"), new Vector3(29.7f, 1.34f, 57.25f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(16.91f, 1.35f, 30.23f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level13()
    {
        // The car's yaw here is 90 and the park area's yaw is also 90, the same relation as in
        // level 29.
        Instantiate(Resources.Load("playercar/level3car"), new Vector3(3.28006f, 1.34f, 59.7681f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(29.65f, 1.35f, 29.16f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level14()
    {
        StartCoroutine("waitfordisplay");
        // The first level that uses spawn height 1.333386; all later levels keep that height.
        Instantiate(Resources.Load("playercar/level3car"), new Vector3(4.352328f, 1.333386f, 50.11f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(29.62f, 1.35f, 50.14f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level15()
    {
        Instantiate(Resources.Load("playercar/level1car"), new Vector3(24.96f, 1.333386f, 58.3f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(31.55f, 1.35f, 30.3f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level16()
    {
        StartCoroutine("waitfordisplay");
        // The park area's yaw of 270 equals the car's yaw in this level.
        Instantiate(Resources.Load("playercar/level5car"), new Vector3(4.22f, 1.333386f, 34.19f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(29.83f, 1.35f, 29.56f);
        parkarea.transform.rotation = Quaternion.Euler(0, 270, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

    public void level17()
    {
        Instantiate(Resources.Load("playercar/level3car"), new Vector3(26.55f, 1.333386f, 28.89f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(7.79f, 1.35f, 47.03f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

    public void level18()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level1car"), new Vector3(20.95f, 1.333386f, 27.7f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(10f, 1.35f, 47.95f);
        // The park area yaw is 121 degrees here, not a multiple of 90, so the marker is set at an
        // angle to the axes.
        parkarea.transform.rotation = Quaternion.Euler(0, 121f, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level19()
    {
        Instantiate(Resources.Load("playercar/level5car"), new Vector3(23.6f, 1.333386f, 59.19f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(30f, 1.35f, 32.19f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

    public void level20()
    {
        // Level 20 is the last level that restartBt maps to the "main" scene.
        Instantiate(Resources.Load("playercar/level3car"), new Vector3(13.09883f, 1.333386f, 58.78f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(18.48f, 1.35f, 45.42f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

    public void level21()
    {
        StartCoroutine("waitfordisplay");
        // First use of "playercar/level21car". From here to level 70, restartBt reloads "main2".
        Instantiate(Resources.Load("playercar/level21car"), new Vector3(30.06f, 1.333386f, 33.2f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(9.97f, 1.35f, 36.72f);
        parkarea.transform.rotation = Quaternion.Euler(0, 135.3f, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level22()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level21car"), new Vector3(0.55f, 1.333386f, 58.92f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(31.5f, 1.35f, 57.4f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level23()
    {
        // The car spawns at yaw 185, and this object is turned to 185 to match.
        Instantiate(Resources.Load("playercar/level23car"), new Vector3(25.32f, 1.333386f, 46.18f), Quaternion.Euler(0, 185, 0));
        parkarea.transform.position = new Vector3(3.55f, 1.35f, 43.81f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 185, 0);
    }

    public void level24()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level21car"), new Vector3(16.65394f, 1.333386f, 30.6f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(29.98f, 1.35f, 58.74f);
        parkarea.transform.rotation = Quaternion.Euler(0, 270, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level25()
    {
        // Level 25 loads "playercar/level14car", although level 14 itself spawns
        // "playercar/level3car".
        Instantiate(Resources.Load("playercar/level14car"), new Vector3(0.92f, 1.333386f, 58.76f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(31.57f, 1.35f, 30.25f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level26()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level1car"), new Vector3(22.14f, 1.333386f, 46.94f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(12.16f, 1.35f, 53.74f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level27()
    {
        StartCoroutine("waitfordisplay");
        // Yaw 0 for the car and this object, with the park area at 180.
        Instantiate(Resources.Load("playercar/level23car"), new Vector3(31.82f, 1.333386f, 32.5f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(2.18f, 1.35f, 57.5f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level28()
    {
        Instantiate(Resources.Load("playercar/level14car"), new Vector3(1.7f, 1.333386f, 45.9f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(25.65f, 1.35f, 45.44f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level29()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level21car"), new Vector3(11.35f, 1.333386f, 44.03f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(26.12f, 1.35f, 45.45f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level30()
    {
        Instantiate(Resources.Load("playercar/level1car"), new Vector3(3.52f, 1.333386f, 58.3f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(2.34f, 1.35f, 30.24f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level31()
    {
        // Spawns at a fractional yaw of 134.94 degrees, and this object copies that value exactly.
        Instantiate(Resources.Load("playercar/level23car"), new Vector3(5.7f, 1.333386f, 58.75f), Quaternion.Euler(0, 134.94f, 0));
        parkarea.transform.position = new Vector3(24.29f, 1.35f, 33.67f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 134.94f, 0);
    }

    public void level32()
    {
        Instantiate(Resources.Load("playercar/level14car"), new Vector3(17.78f, 1.333386f, 38.69f), Quaternion.Euler(0, 0f, 0));
        parkarea.transform.position = new Vector3(7.22f, 1.35f, 33.9f);
        // The park area yaw of 223.65 is an angle between the axes, while the car starts at 0.
        parkarea.transform.rotation = Quaternion.Euler(0, 223.65f, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level33()
    {
        // First use of "playercar/level25car"; level 37 spawns it again.
        Instantiate(Resources.Load("playercar/level25car"), new Vector3(13.18f, 1.333386f, 44.65f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(28.13f, 1.35f, 43.66f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level34()
    {
        Instantiate(Resources.Load("playercar/level21car"), new Vector3(31.97f, 1.333386f, 54.91f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(4.07f, 1.35f, 51.36f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level35()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level1car"), new Vector3(2.58706f, 1.333386f, 37.18491f), Quaternion.Euler(0, 0f, 0));
        parkarea.transform.position = new Vector3(14.14f, 1.35f, 45.42f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level36()
    {
        StartCoroutine("waitfordisplay");
        // Starts the reverse text and spawns "playercar/level14car" at yaw 180 with the park area
        // at 90.
        Instantiate(Resources.Load("playercar/level14car"), new Vector3(32.48442f, 1.333386f, 39.92547f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(7.36f, 1.35f, 38.31f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level37()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level25car"), new Vector3(3.78f, 1.333386f, 36.87711f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(27.61f, 1.35f, 56.37f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level38()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level23car"), new Vector3(7.46f, 1.333386f, 58.42f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(20.72f, 1.35f, 47.11f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level39()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level21car"), new Vector3(17.03f, 1.333386f, 59.85f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(11.44f, 1.35f, 39.36f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level40()
    {
        // The car spawns at yaw 229.3601 and this object takes the same value.
        Instantiate(Resources.Load("playercar/level14car"), new Vector3(3.91f, 1.333386f, 32.53f), Quaternion.Euler(0, 229.3601f, 0));
        parkarea.transform.position = new Vector3(24.42f, 1.35f, 52.12f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 229.3601f, 0);
    }

    public void level41()
    {
        // First use of "playercar/level41car", which many of the later levels reuse.
        Instantiate(Resources.Load("playercar/level41car"), new Vector3(16.89f, 1.333386f, 44.28f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(15.3f, 1.35f, 59.72f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level42()
    {
        Instantiate(Resources.Load("playercar/level41car"), new Vector3(28.8f, 1.333386f, 38.8f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(28.85f, 1.35f, 52.11f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level43()
    {
        // First use of "playercar/level42car".
        Instantiate(Resources.Load("playercar/level42car"), new Vector3(0.9318161f, 1.333386f, 46.72609f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(26.29f, 1.35f, 29.07f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level44()
    {
        Instantiate(Resources.Load("playercar/level41car"), new Vector3(15.79251f, 1.333386f, 43.74f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(21.76f, 1.35f, 43.78f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level45()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level42car"), new Vector3(17.12222f, 1.333386f, 44.10435f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(2.74f, 1.35f, 53.1f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

    public void level46()
    {
        // First use of "playercar/level43car".
        Instantiate(Resources.Load("playercar/level43car"), new Vector3(8.19f, 1.333386f, 43.43f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(30.41f, 1.35f, 35.15f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

    public void level47()
    {
        // First use of "playercar/level44car". The park area is set at yaw 44.46, as it is again
        // in level 48.
        Instantiate(Resources.Load("playercar/level44car"), new Vector3(1.29f, 1.333386f, 43.6f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(25.34f, 1.35f, 40.29f);
        parkarea.transform.rotation = Quaternion.Euler(0, 44.46f, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level48()
    {
        Instantiate(Resources.Load("playercar/level41car"), new Vector3(31.57f, 1.333386f, 45.08f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(11.59f, 1.35f, 34.08f);
        parkarea.transform.rotation = Quaternion.Euler(0, 44.46f, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level49()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level43car"), new Vector3(22f, 1.333386f, 31.72f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(16.9f, 1.35f, 50.8f);
        // Park area yaw of 135.37 while the car starts at 0.
        parkarea.transform.rotation = Quaternion.Euler(0, 135.37f, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level50()
    {
        Instantiate(Resources.Load("playercar/level44car"), new Vector3(17.05f, 1.333386f, 43.99f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(26.1f, 1.35f, 52.12f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level51()
    {
        Instantiate(Resources.Load("playercar/level41car"), new Vector3(13.17f, 1.333386f, 47.0886f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(31.4f, 1.35f, 48.88f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level52()
    {
        Instantiate(Resources.Load("playercar/level43car"), new Vector3(18.65f, 1.333386f, 40.55f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(13.22f, 1.35f, 41.52f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level53()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level44car"), new Vector3(22.17f, 1.333386f, 36.71f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(23.82f, 1.35f, 49.32f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level54()
    {
        Instantiate(Resources.Load("playercar/level41car"), new Vector3(27.79f, 1.333386f, 43.7f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(5.9f, 1.35f, 43.83f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level55()
    {
        Instantiate(Resources.Load("playercar/level43car"), new Vector3(16.67f, 1.333386f, 44.54f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(26.14f, 1.35f, 43.79f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level56()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level42car"), new Vector3(16.4f, 1.333386f, 51.76f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(13.75f, 1.35f, 30.98f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level57()
    {
        Instantiate(Resources.Load("playercar/level41car"), new Vector3(10.05f, 1.333386f, 37.54f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(29.41f, 1.35f, 47.04f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level58()
    {
        Instantiate(Resources.Load("playercar/level43car"), new Vector3(16.47f, 1.333386f, 48.85113f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(25.66f, 1.35f, 34.84f);
        // Park area at yaw 135; level 60 uses almost the same position and the same yaw with a
        // different car and start.
        parkarea.transform.rotation = Quaternion.Euler(0, 135f, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level59()
    {
        // Car yaw 325.8 and park area yaw 204, neither a multiple of 90.
        Instantiate(Resources.Load("playercar/level43car"), new Vector3(11.39f, 1.333386f, 50.7f), Quaternion.Euler(0, 325.8f, 0));
        parkarea.transform.position = new Vector3(13.04f, 1.35f, 34.97f);
        parkarea.transform.rotation = Quaternion.Euler(0, 204, 0);
        transform.rotation = Quaternion.Euler(0, 325.8f, 0);
    }

    public void level60()
    {
        Instantiate(Resources.Load("playercar/level41car"), new Vector3(16.92419f, 1.333386f, 56.42358f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(25.66f, 1.35f, 34.83f);
        parkarea.transform.rotation = Quaternion.Euler(0, 135, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level61()
    {
        StartCoroutine("waitfordisplay");
        // Car and this object both turn to 139.98 degrees; this level also shows the reverse text.
        Instantiate(Resources.Load("playercar/level44car"), new Vector3(8.41f, 1.333386f, 38.75f), Quaternion.Euler(0, 139.98f, 0));
        parkarea.transform.position = new Vector3(21.77f, 1.35f, 43.79f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 139.98f, 0);
    }

    public void level62()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level43car"), new Vector3(24.33f, 1.333386f, 52.25f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(8.95f, 1.35f, 40.57f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level63()
    {
        Instantiate(Resources.Load("playercar/level43car"), new Vector3(2.26f, 1.333386f, 58.4408f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(31.99f, 1.35f, 29.94f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level64()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level41car"), new Vector3(16.60597f, 1.333386f, 43.63217f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(6.28f, 1.35f, 52.78f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

    public void level65()
    {
        Instantiate(Resources.Load("playercar/level44car"), new Vector3(31.7f, 1.333386f, 57.55f), Quaternion.Euler(0, 0, 0));
        parkarea.transform.position = new Vector3(2.13f, 1.35f, 30.01f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180, 0);
        transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void level66()
    {
        Instantiate(Resources.Load("playercar/level43car"), new Vector3(16.38f, 1.333386f, 39.74f), Quaternion.Euler(0, 90, 0));
        parkarea.transform.position = new Vector3(16.96f, 1.35f, 56.28f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    public void level67()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level41car"), new Vector3(31.83f, 1.333386f, 43.51f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(3.37f, 1.35f, 28.45f);
        parkarea.transform.rotation = Quaternion.Euler(0, 90, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    public void level68()
    {
        // Car and this object turn to 338.58 degrees, with the park area at 158.
        Instantiate(Resources.Load("playercar/level43car"), new Vector3(0.98f, 1.333386f, 52.23f), Quaternion.Euler(0, 338.58f, 0));
        parkarea.transform.position = new Vector3(21.69f, 1.35f, 50.47f);
        parkarea.transform.rotation = Quaternion.Euler(0, 158f, 0);
        transform.rotation = Quaternion.Euler(0, 338.58f, 0);
    }

    public void level69()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level41car"), new Vector3(33.43f, 1.333386f, 47.03f), Quaternion.Euler(0, 180, 0));
        parkarea.transform.position = new Vector3(16.95f, 1.35f, 55.44f);
        // Park area yaw of 181.31 degrees, just off 180, with the car at 180.
        parkarea.transform.rotation = Quaternion.Euler(0, 181.31f, 0);
        transform.rotation = Quaternion.Euler(0, 180, 0);
    }

    /// <summary>
    /// The highest level levelMange handles; a stored level above 70 reaches no levelN method. This
    /// one shows the reverse text and sets the park area to yaw 180.31.
    /// </summary>
    public void level70()
    {
        StartCoroutine("waitfordisplay");
        Instantiate(Resources.Load("playercar/level42car"), new Vector3(29.95034f, 1.333386f, 58.74976f), Quaternion.Euler(0, 270, 0));
        parkarea.transform.position = new Vector3(6.05f, 1.35f, 57.55f);
        parkarea.transform.rotation = Quaternion.Euler(0, 180.31f, 0);
        transform.rotation = Quaternion.Euler(0, 270, 0);
    }

}
