/*
 * Plays the level grid and the Loading scene: it sets stored stars, clicks grid buttons, and
 * checks lock icons, star pictures, which page is shown, the stored level number and the scene
 * reached.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The level grid (chooselevel) and the Loading scene.
public class LevelGridTests
{
    [Fact]
    public void StarsOnALevelShowItsPictureAndUnlockOnlyTheNextAndLockedButtonsHold()
    {
        Player.Start();
        // The stars are stored before the grid opens, so the grid shows them when it is built.
        PlayerPrefs.SetInt("lvl1star", 2);
        Player.Do("click Splash playBt");
        Assert.Equal("2 stars", Player.Texture("star1"));
        Assert.True(!Player.Shown("lock2") && Player.Enabled("level2 button") && Player.Shown("star2"));
        Assert.Equal("0 stars", Player.Texture("star2"));
        Assert.True(Player.Shown("lock3") && !Player.Enabled("level3 button") && !Player.Shown("star3"));
        // A locked button can't be pressed; levels 71-100 have no level data and stand locked.
        Player.Do("click chooselevel level3", "click chooselevel level71");
        Assert.Equal("ChooseLevel", Engine.Scene);
        Assert.True(Player.Printed("click chooselevel level71: the button can't be pressed"));
    }

    [Fact]
    public void PageButtonsTurnThePagesAndBackOrEscapeLeave()
    {
        Player.Start("click Splash playBt");
        var pages = new[] { "levels 1-20", "levels 21-40", "levels 41-60", "levels 61-80" };
        // The sequence walks pages 0, 1, 2, 3, 2, 1, 0; after each click the assertion requires
        // that exactly that one of the four pages is enabled.
        foreach (var (method, page) in new[] { ("nextBtLvl1to20", 1), ("nextBtLvl21to40", 2), ("nextBtLvl41to60", 3), ("backBtLvl61to80", 2), ("backBtLvl41to60", 1), ("backBtLvl21to40", 0) })
        {
            Player.Do("click chooselevel " + method);
            Assert.Equal(Enumerable.Range(0, 4).Select(i => i == page), pages.Select(Player.Enabled));
        }
        Player.Do("click chooselevel backBt");
        Assert.Equal("Splash", Engine.Scene);
        // Escape from the grid also returns to Splash.
        Player.Do("click Splash playBt", "key Escape");
        Assert.Equal("Splash", Engine.Scene);
    }

    [Fact]
    public void ALevelButtonLoadsMainUpToLevel20AndMain2From21()
    {
        foreach (var (level, scene) in new[] { (20, "main"), (21, "main2") })
        {
            Player.Level(level);
            Assert.Equal(level, PlayerPrefs.GetInt("level"));
            // The level must pass through the Loading scene before it reaches main or main2.
            Assert.True(Player.Printed("scene loaded: Loading\n"));
            Assert.Equal(scene, Engine.Scene);
        }
    }
}
