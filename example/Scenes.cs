// The host's part: each scene's objects as the scene file would hold them, with just the objects and fields
// the scripts use, wired as the inspector would; and the prefabs the scripts load from Resources. Missing
// art is a blank placeholder: no models, textures or sounds.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Utility;

public static class Scenes
{
    // Scene indices as in the build: Splash 0, ChooseLevel 1, Loading 2, main 3, main2 4.
    public static void Register()
    {
        Engine.Scenes.Add(("Splash", Splash));
        Engine.Scenes.Add(("ChooseLevel", ChooseLevel));
        Engine.Scenes.Add(("Loading", () => Make<Loading>("Loading")));
        Engine.Scenes.Add(("main", Game));
        Engine.Scenes.Add(("main2", Game));
        foreach (var n in new[] { 1, 2, 3, 5, 14, 21, 23, 25, 41, 42, 43, 44 })
            Engine.Resources["playercar/level" + n + "car"] = Engine.Asset(() => Car("level" + n + "car"));
        for (int n = 1; n <= 70; n++)
            Engine.Resources["Cars_level" + n] = Engine.Asset(() => new GameObject("Cars_level" + n) { tag = "Obstacle" });
    }

    static void Splash()
    {
        var music = new GameObject("MusicSingl");
        var singleton = music.AddComponent<MusicSingleton>();
        singleton.bg = Make<AudioSource>("music", music);
        singleton.bttn = Make<AudioSource>("click", music);
        music.AddComponent<AudioListener>();
        music.AddComponent<GoogleMobileAdsDemoScript>();

        var menu = Make<Splash>("Splash");
        menu.mainCanvas = Panel("mainCanvas", true);
        menu.settingCanvas = Panel("settingCanvas", false);
        (menu.controlsbt, menu.accbttn, menu.steerbttn, menu.btbttn) = Controls(menu, "accBt", "steerBt", "buttonBt");
        menu.musiccheck = Image("music check");
        menu.soundcheck = Image("sound check");
        menu.sensitivitySlider = Slider("sensitivity slider", menu.ValueChangeCheck);
        menu.musicslider = Slider("music slider", menu.valuechangemusic, 1);
        menu.soundslider = Slider("sound slider", menu.valuechangesound, 1);
    }

    static void ChooseLevel()
    {
        var grid = Make<chooselevel>("chooselevel");
        grid.lvl1to20 = Panel("levels 1-20", true);
        grid.lvl21to40 = Panel("levels 21-40", false);
        grid.lvl41to60 = Panel("levels 41-60", false);
        grid.lvl61to80 = Panel("levels 61-80", false);
        grid.lvl81to100 = Panel("levels 81-100", false);
        grid.startext = Enumerable.Range(0, 4).Select(n => new Texture { name = n + " stars" }).ToArray();
        grid.star = Enumerable.Range(1, 70).Select(n => Image("star" + n)).ToArray();
        var buttons = Enumerable.Range(2, 99).Select(n => OnClick(Make<Button>("level" + n + " button"), grid, "level" + n)).ToArray();
        grid.lvlBt = buttons.Take(69).ToArray();
        // Levels 71-100 have their methods but no level data: their buttons stand locked.
        foreach (var b in buttons.Skip(69)) b.enabled = false;
        grid.lockimage = Enumerable.Range(2, 69).Select(n => Image("lock" + n)).ToArray();
    }

    static void Game()
    {
        var game = Make<GameManager>("GameManager");
        game.mainCanvas = Panel("mainCanvas", true);
        game.pauseCanvas = Panel("pauseCanvas", false);
        (game.controlBt, game.accbttn, game.steerbttn, game.btbttn) = Controls(game, "accbt", "steerbt", "buttonbt");
        game.sensitivitySlider = Slider("sensitivity slider", game.ValueChangeCheck);
        game.reversetxt = Make<Text>("reversetxt");
        game.reversetxt.enabled = false;
        game.reversebgtxt = Image("reversebgtxt", false);
        game.arrow1 = Image("arrow1", false);
        game.arrow3 = Image("arrow3", false);
        Image("arrow2", false);

        game.parkarea = new GameObject("parkarea");
        var floor = Make<Collider>("floor", game.parkarea).gameObject;
        floor.tag = "plane";
        floor.AddComponent<Renderer>();
        floor.AddComponent<glowShader>();
        Make<Collider>("box", game.parkarea).gameObject.tag = "box";
        Make<Collider>("ground").gameObject.tag = "ground";

        var texture = Make<Renderer>("level texture").gameObject.AddComponent<Changetexture>();
        texture.leveltext = Enumerable.Range(1, 70).Select(n => new Texture { name = "level" + n + " texture" }).ToArray();
    }

    // The player's car: a body with its shell collider, its wheels, the "middle" collider inside it for the
    // bay, and the camera following it.
    static GameObject Car(string name)
    {
        var body = new GameObject(name);
        body.AddComponent<Rigidbody>();
        body.AddComponent<Collider>();
        // carFailed before the controller: it reads the drive state the controller stored a step before.
        var failed = body.AddComponent<carFailed>();
        body.AddComponent<RCCCarControllerV2>();
        failed.FL = Make<WheelCollider>("FL", body);
        failed.FR = Make<WheelCollider>("FR", body);
        failed.RL = Make<WheelCollider>("RL", body);
        failed.RR = Make<WheelCollider>("RR", body);
        failed.cc = Make<carCollide>("middle", body);
        failed.cc.gameObject.AddComponent<Collider>();

        var camera = Make<Camera>("Main Camera", body).gameObject;
        camera.tag = "MainCamera";
        failed.cc.br = camera.AddComponent<board>();
        var follow = camera.AddComponent<SmoothFollow>();
        foreach (var (field, value) in new (string, object)[] { ("target", body.transform), ("rotationDamping", 3f), ("heightDamping", 2f) })
            typeof(SmoothFollow).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(follow, value);
        return body;
    }

    static T Make<T>(string name, GameObject parent = null) where T : Component, new()
    {
        var go = new GameObject(name);
        if (parent) go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    static Canvas Panel(string name, bool on)
    {
        var canvas = Make<Canvas>(name);
        canvas.enabled = on;
        return canvas;
    }

    static RawImage Image(string name, bool on = true)
    {
        var image = Make<RawImage>(name);
        image.enabled = on;
        return image;
    }

    // A button's On Click, as the inspector wires it: that public method of the script.
    static Button OnClick(Button button, MonoBehaviour script, string method)
    {
        button.onClick.AddListener((Action)Delegate.CreateDelegate(typeof(Action), script, method));
        return button;
    }

    // The control scheme's three indicators and three buttons, as the menu and the game both hold them,
    // the buttons wired to the script's methods for the three schemes.
    static (RawImage[], RawImage, RawImage, RawImage) Controls(MonoBehaviour script, params string[] methods)
    {
        var names = new[] { "accelerometer", "steering wheel", "buttons" };
        var buttons = names.Select(n => Image(n + " button")).ToArray();
        for (int i = 0; i < 3; i++) OnClick(buttons[i].gameObject.AddComponent<Button>(), script, methods[i]);
        return (names.Select(n => Image(n + " chosen")).ToArray(), buttons[0], buttons[1], buttons[2]);
    }

    static Slider Slider(string name, Action changed, float value = 0)
    {
        var slider = Make<Slider>(name);
        slider.value = value;
        slider.onValueChanged.AddListener(_ => changed());
        return slider;
    }
}
