/*
 * Plays the Splash menu: it starts or relaunches the game, clicks and slides its controls, and
 * checks the stored PlayerPrefs, the sliders and check icons, the volumes, the shown canvases, the
 * printed output and Engine.Quit. ALaterLaunchKeepsTheStoredSettings alone uses a save file, so
 * two launches share settings; the other tests start from fresh settings.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The menu (Splash).
public class MenuTests
{
    /// <summary>
    /// Reads the volume of the object named music again on each read.
    /// </summary>
    static float MusicVolume => GameObject.Find("music").GetComponent<AudioSource>().volume;

    [Fact]
    public void FirstLaunchStoresTheDefaultsAndShowsThem()
    {
        Player.Start("wait 0.2");
        Assert.Equal(30f, PlayerPrefs.GetFloat("sensitivitySteering"));
        Assert.Equal(1f, PlayerPrefs.GetFloat("musicslider"));
        Assert.Equal(1f, PlayerPrefs.GetFloat("soundslider"));
        // Scheme 2 is buttons; the chosen scheme's button is the one that cannot be pressed.
        Assert.Equal(2, PlayerPrefs.GetInt("control"));
        Assert.Equal(30f, Player.Slider("sensitivity slider"));
        Assert.True(Player.Shown("music check") && Player.Shown("sound check"));
        Assert.True(Player.Shown("buttons chosen") && !Player.Shown("accelerometer chosen") && !Player.Shown("steering wheel chosen"));
        Assert.True(Player.Interactable("accelerometer button") && Player.Interactable("steering wheel button") && !Player.Interactable("buttons button"));
        Assert.True(GameObject.Find("music").GetComponent<AudioSource>().isPlaying);
        Assert.True(Player.Printed("play games: sign-in tried: not signed in"));
        Assert.Equal("shown at the bottom (no ad here)", Player.Find<GoogleMobileAdsDemoScript>().banner);
    }

    [Fact]
    public void ALaterLaunchKeepsTheStoredSettings()
    {
        // A random temporary file acts as the device's save file for both launches, so the second
        // launch starts from what the first one changed.
        var saves = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Player.Launch(saves, "click Splash steerBt", "slide Splash sensitivitySlider 45", "click Splash musicbt");
        Player.Launch(saves, "click Splash playBt", "key Escape");
        // The file can be deleted before the checks, because they read live state, not the file.
        File.Delete(saves);
        Assert.Equal("Splash", Engine.Scene);
        Assert.Equal(45f, Player.Slider("sensitivity slider"));
        Assert.Equal(0f, Player.Slider("music slider"));
        Assert.False(Player.Shown("music check"));
        Assert.Equal(0f, MusicVolume);
        Assert.True(Player.Shown("steering wheel chosen") && !Player.Shown("buttons chosen") && !Player.Interactable("steering wheel button"));
        // After the return to Splash, exactly one live object is named MusicSingl.
        Assert.Single(Engine.Live(), g => g.name == "MusicSingl");
    }

    [Fact]
    public void PlayClicksAndOpensTheLevelGrid()
    {
        Player.Start("click Splash playBt");
        Assert.Equal("ChooseLevel", Engine.Scene);
        Assert.True(Player.Printed("sound: click plays"));
    }

    [Fact]
    public void SettingsOpenAndCloseAndEscapeQuitsOnlyFromTheMainScreen()
    {
        Player.Start("click Splash BT_Setting");
        Assert.True(Player.Enabled("settingCanvas") && !Player.Enabled("mainCanvas"));
        Player.Do("click Splash BT_Back");
        Assert.True(!Player.Enabled("settingCanvas") && Player.Enabled("mainCanvas"));
        // Escape in settings only closes them; Engine.Quit is set only when Escape is pressed on
        // the main screen.
        Player.Do("click Splash BT_Setting", "key Escape");
        Assert.True(!Player.Enabled("settingCanvas") && Player.Enabled("mainCanvas"));
        Assert.False(Engine.Quit);
        Player.Do("key Escape");
        Assert.True(Engine.Quit);
    }

    [Fact]
    public void ControlSchemeButtonsStoreTheSchemeAndMoveTheIndicator()
    {
        Player.Start();
        // The Splash methods accBt, steerBt and buttonBt give schemes 0, 1 and 2.
        foreach (var (method, scheme) in new[] { ("accBt", 0), ("steerBt", 1), ("buttonBt", 2) })
        {
            Player.Do("click Splash " + method);
            Assert.Equal(scheme, PlayerPrefs.GetInt("control"));
            Player.ShowsScheme(scheme);
        }
    }

    [Fact]
    public void SensitivitySliderIsStored()
    {
        Player.Start("slide Splash sensitivitySlider 45");
        Assert.Equal(45f, PlayerPrefs.GetFloat("sensitivitySteering"));
    }

    [Fact]
    public void MusicAndSoundSlidersSetTheirVolumes()
    {
        // The music slider sets the music object's volume, while the sound slider sets
        // AudioListener.volume.
        Player.Start("slide Splash musicslider 0.5", "slide Splash soundslider 0.3");
        Assert.Equal(0.5f, PlayerPrefs.GetFloat("musicslider"));
        Assert.Equal(0.5f, MusicVolume);
        Assert.Equal(0.3f, PlayerPrefs.GetFloat("soundslider"));
        Assert.Equal(0.3f, AudioListener.volume);
    }

    [Fact]
    public void CheckIconsHideAtExactlyZero()
    {
        Player.Start();
        foreach (var name in new[] { "music", "sound" })
        {
            // 0 hides the check icon and 0.01 shows it again, so only exactly zero hides it.
            Player.Do("slide Splash " + name + "slider 0");
            Assert.False(Player.Shown(name + " check"));
            Player.Do("slide Splash " + name + "slider 0.01");
            Assert.True(Player.Shown(name + " check"));
        }
    }

    [Fact]
    public void MuteTogglesGoToZeroAndBackToFull()
    {
        // Muting from 0.5 goes to 0; unmuting goes to 1, not back to 0.5.
        Player.Start("slide Splash musicslider 0.5", "slide Splash soundslider 0.5", "click Splash musicbt", "click Splash soundbt");
        Assert.True(PlayerPrefs.GetFloat("musicslider") == 0 && Player.Slider("music slider") == 0 && MusicVolume == 0);
        Assert.True(PlayerPrefs.GetFloat("soundslider") == 0 && Player.Slider("sound slider") == 0 && AudioListener.volume == 0);
        Assert.False(Player.Shown("music check") || Player.Shown("sound check"));
        Player.Do("click Splash musicbt", "click Splash soundbt");
        Assert.True(PlayerPrefs.GetFloat("musicslider") == 1 && Player.Slider("music slider") == 1 && MusicVolume == 1);
        Assert.True(PlayerPrefs.GetFloat("soundslider") == 1 && Player.Slider("sound slider") == 1 && AudioListener.volume == 1);
        Assert.True(Player.Shown("music check") && Player.Shown("sound check"));
    }

    [Fact]
    public void RateUsAndMoreGamesOpenTheStore()
    {
        Player.Start("click Splash rateUs", "click Splash MoreGames");
        Assert.True(Player.Printed("open URL: https://play.google.com/store/apps/details?id=com.example.app"));
        Assert.True(Player.Printed("open URL: https://play.google.com/store/apps/developer?id=Example+Studio"));
    }

    [Fact]
    public void LeaderboardAndAchievementsOpenTheSocialScreens()
    {
        Player.Start("click Splash leaderboarbt", "click Splash achievmentbt");
        Assert.True(Player.Printed("social: leaderboard UI shown") && Player.Printed("social: achievements UI shown"));
    }

    [Fact]
    public void QuitQuitsAndLeavingTheMenuRemovesTheBanner()
    {
        Player.Start("wait 0.2", "click Splash playBt");
        var lines = Player.Output.ToString().Split('\n').Select(l => l.Trim()).ToList();
        // The banner's removal must come before ChooseLevel loads; a missing line gives an index
        // of -1, which fails the lower bound of 0.
        Assert.InRange(lines.IndexOf("banner: removed"), 0, lines.IndexOf("scene loaded: ChooseLevel"));
        // A fresh start, in which Quit alone sets Engine.Quit.
        Player.Start("click Splash QuitBt");
        Assert.True(Engine.Quit);
    }
}
