/*
 * Plays the game through Player: a test opens a level or the menu, feeds it command strings
 * (clicks on a named object's method, slider moves, waits, pedal presses, hits, wheel placements,
 * keys), then checks the scene, PlayerPrefs, Time.timeScale, AudioListener.volume and the printed
 * output. Board and Held read the live car state, and Park is the wheel placement that the tests
 * use for a good stop.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The game (GameManager and the car's scripts).
public class GameTests
{
    /// <summary>
    /// Both look the object up again on each read, so a read after a restart or a level change sees
    /// whatever is live at that moment.
    /// </summary>
    static board Board => Player.Find<board>();
    static bool Held => Player.Find<RCCCarControllerV2>().GetComponent<Rigidbody>().isKinematic;
    /// <summary>
    /// Each word after "wheels" is one wheel's surface; the yellow-bay test swaps the last word for
    /// ground to leave one wheel off the bay.
    /// </summary>
    const string Park = "wheels plane plane plane plane";

    [Fact]
    public void LevelSetupPlacesTheCarTheBayAndTheParkedCars()
    {
        Player.Level(1);
        var car = Player.Find<RCCCarControllerV2>();
        Assert.Equal("(14.00, 1.34, 50.36)", car.transform.position.ToString());
        Assert.Equal("(17.31, 1.35, 31.96)", GameObject.Find("parkarea").transform.position.ToString());
        Assert.NotNull(GameObject.Find("Cars_level1(Clone)"));
        Assert.True(Player.Shown("arrow1") && !Player.Shown("arrow3"));
        Assert.True(Player.Shown("buttons chosen") && !Player.Interactable("buttons button") && Player.Interactable("accelerometer button"));
        // 30 is the default steering sensitivity that a first launch stores, as the menu tests
        // assert.
        Assert.Equal(30f, car.steerAngle);
        Assert.Equal("level1 texture", GameObject.Find("level texture").GetComponent<Renderer>().material.mainTexture.name);
    }

    [Fact]
    public void ReverseHintShowsForFiveSeconds()
    {
        Player.Level(2);
        Assert.True(Player.Enabled("reversetxt") && Player.Shown("reversebgtxt"));
        // Checks both sides of the boundary: the hint is still on at 4.9 seconds and gone once 5.0
        // seconds have passed.
        Player.Do("wait 4.9");
        Assert.True(Player.Enabled("reversetxt"));
        Player.Do("wait 0.1");
        Assert.False(Player.Enabled("reversetxt") || Player.Shown("reversebgtxt"));
    }

    [Fact]
    public void PauseStopsTimeAndSoundAndEscapeClosesItOrLeaves()
    {
        // The sound slider is set to 0.4 first, so resuming can be seen to restore 0.4 rather than
        // full volume.
        Player.Start("slide Splash soundslider 0.4", "click Splash playBt", "click chooselevel level1", "click GameManager pauseBt");
        Assert.True(Player.Enabled("pauseCanvas") && Time.timeScale == 0 && AudioListener.volume == 0);
        Player.Do("click GameManager playBt");
        Assert.True(!Player.Enabled("pauseCanvas") && Time.timeScale == 1 && AudioListener.volume == 0.4f);
        // Escape while paused only closes the pause screen and stays in main; a second Escape
        // leaves for ChooseLevel.
        Player.Do("click GameManager pauseBt", "key Escape");
        Assert.True(!Player.Enabled("pauseCanvas") && Time.timeScale == 1 && AudioListener.volume == 0.4f);
        Assert.Equal("main", Engine.Scene);
        Player.Do("key Escape");
        Assert.Equal("ChooseLevel", Engine.Scene);
    }

    [Fact]
    public void RestartReloadsMainOrMain2ByLevelAndHomeGoesToTheMenu()
    {
        foreach (var (level, scene) in new[] { (20, "main"), (21, "main2") })
        {
            Player.Level(level, "hit Obstacle", "click GameManager pauseBt", "click GameManager restartBt");
            // Two loads are expected, one for opening the level and one for the restart; the
            // trailing newline keeps a main count from also matching main2.
            Assert.Equal(2, Regex.Matches(Player.Output.ToString(), "scene loaded: " + scene + "\n").Count);
            // The restart undoes the earlier hit, so the crash count is back at 3.
            Assert.True(Time.timeScale == 1 && AudioListener.volume == 1 && Board.crashed == 3);
        }
        Player.Do("click GameManager pauseBt", "click GameManager homeBt");
        Assert.True(Engine.Scene == "Splash" && Time.timeScale == 1);
    }

    [Fact]
    public void InGameControlsSwitchTheCarAndItsSensitivity()
    {
        Player.Level(1, "slide GameManager sensitivitySlider 40");
        var car = Player.Find<RCCCarControllerV2>();
        Assert.True(car.steerAngle == 40 && PlayerPrefs.GetFloat("sensitivitySteering") == 40);
        foreach (var (method, scheme) in new[] { ("accbt", 0), ("steerbt", 1), ("buttonbt", 2) })
        {
            // The in-game buttons accbt, steerbt and buttonbt give schemes 0, 1 and 2, and each is
            // stored under "control".
            Player.Do("click GameManager " + method);
            Assert.True(car.controlScheme == scheme && PlayerPrefs.GetInt("control") == scheme);
            Player.ShowsScheme(scheme);
        }
    }

    [Fact]
    public void TutorialArrowsFollowThePlayer()
    {
        Player.Level(1, "press gas");
        Assert.False(Player.Shown("arrow1"));
        Player.Do("release gas", Park);
        Assert.True(Player.Shown("arrow1"));
        Player.Do("enter box", "press handbrake");
        Assert.True(!Player.Shown("arrow1") && Player.Shown("arrow2"));
        Player.Do("wait 0.02");
        Assert.True(Board.gamecomplete && !Player.Shown("arrow2") && !Player.Shown("arrow1"));
        Player.Level(2);
        Assert.True(Player.Shown("arrow3"));
        Player.Do("press brake");
        Assert.False(Player.Shown("arrow3"));
    }

    [Fact]
    public void ParkingTurnsTheBayGreenAndTheHandbrakeCompletesTheLevel()
    {
        Player.Level(1, Park, "enter box", "press brake");
        // Green shows once the car is parked in the box and braking, but only the handbrake
        // completes the level.
        Assert.Equal(Color.green.ToString(), Player.Glow);
        Assert.False(Board.gamecomplete);
        Player.Do("press handbrake", "wait 0.1");
        Assert.True(Board.gamecomplete);
        Assert.Equal(3, PlayerPrefs.GetInt("lvl1star"));
        Player.Do("key Escape");
        Assert.Equal("3 stars", Player.Texture("star1"));
        Assert.False(Player.Shown("lock2"));
    }

    [Fact]
    public void TheBayTurnsYellowWithAWheelOffItOrTheMiddleOutsideTheBox()
    {
        // Yellow shows with one wheel on the ground; leaving the box with all four wheels on the
        // plane also gives yellow, and neither case completes the level.
        Player.Level(1, "wheels plane plane plane ground", "enter box", "press handbrake", "wait 0.1");
        Assert.Equal(Color.yellow.ToString(), Player.Glow);
        Player.Do("exit box", Park, "wait 0.1");
        Assert.Equal(Color.yellow.ToString(), Player.Glow);
        Assert.False(Board.gamecomplete);
    }

    [Fact]
    public void EachHitUsesOneCrashAndTheCarIsHeldOnlyAtZero()
    {
        Player.Level(1, "hit Obstacle");
        Assert.True(Board.crashed == 2 && !Held);
        Player.Do("hit Obstacle", "hit Obstacle", Park);
        // After three hits the count is 0 and the car is held, and the output records that the
        // Park command met a held car.
        Assert.True(Board.crashed == 0 && Held);
        Assert.True(Player.Printed(Park + ": the car is held"));
    }

    [Fact]
    public void StarsAreWhatIsLeftOfTheCrashesAndStoredOnlyWhenMoreThanBefore()
    {
        // One hit leaves 2 of 3 crashes, so 2 stars are stored; a clean run after the restart
        // stores 3; a later run with one hit scores 2, which is not more than 3, so 3 stays.
        Player.Level(1, "hit Obstacle", Park, "enter box", "press handbrake", "wait 0.1");
        Assert.True(Board.gamecomplete);
        Assert.Equal(2, PlayerPrefs.GetInt("lvl1star"));
        Player.Do("click GameManager restartBt", Park, "enter box", "press handbrake", "wait 0.1");
        Assert.Equal(3, PlayerPrefs.GetInt("lvl1star"));
        Player.Do("click GameManager restartBt", "hit Obstacle", Park, "enter box", "press handbrake", "wait 0.1");
        Assert.True(Board.gamecomplete);
        Assert.Equal(3, PlayerPrefs.GetInt("lvl1star"));
    }
}
