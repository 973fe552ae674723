using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

// Plays the game through the example's scenes and commands, as the player types them.
static class Player
{
    public static StringWriter Output;

    public static void Start(params string[] commands) => Launch(null, commands);

    // A start with the stored values kept in that file, as on a device, then the commands.
    public static void Launch(string saves, params string[] commands)
    {
        Output = new StringWriter();
        Console.SetOut(Output);
        Program.Start(saves);
        Do(commands);
    }

    public static void Do(params string[] commands)
    {
        foreach (var command in commands) Program.Run(command);
    }

    // From the menu into level n, then the commands. A level past the first is unlocked first, as a saved
    // game holds it: by the stars of the level before.
    public static void Level(int n, params string[] commands)
    {
        Start();
        if (n > 1) PlayerPrefs.SetInt("lvl" + (n - 1) + "star", 3);
        Do("click Splash playBt", "click chooselevel level" + n);
        Do(commands);
    }

    // Only the chosen scheme's indicator is shown, and only its button is not clickable.
    public static void ShowsScheme(int scheme)
    {
        var names = new[] { "accelerometer", "steering wheel", "buttons" };
        for (int i = 0; i < 3; i++)
        {
            Assert.Equal(i == scheme, Shown(names[i] + " chosen"));
            Assert.Equal(i != scheme, Interactable(names[i] + " button"));
        }
    }

    public static bool Printed(string line) => Output.ToString().Contains(line);
    public static T Find<T>() where T : Object => Object.FindObjectOfType<T>();
    public static bool Shown(string name) => GameObject.Find(name).GetComponent<RawImage>().enabled;
    public static bool Enabled(string name) => GameObject.Find(name).GetComponent<Behaviour>().enabled;
    public static bool Interactable(string name) => GameObject.Find(name).GetComponent<Button>().interactable;
    public static string Texture(string name) => GameObject.Find(name).GetComponent<RawImage>().texture.name;
    public static float Slider(string name) => GameObject.Find(name).GetComponent<Slider>().value;
    public static string Glow => GameObject.FindWithTag("plane").GetComponent<Renderer>().material.GetColor("_MKGlowTexColor").ToString();
}
