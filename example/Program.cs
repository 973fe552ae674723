// The host's part, as Unity plays it for the game: starts the Splash scene, then reads the player's
// commands from standard input, one a line, and runs a frame after each and one more after each scene load.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Program
{
    // Where the stored values (PlayerPrefs) last between starts, per user and per game as on a device.
    static readonly string Saves = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "car-parking-game", "prefs");

    public static void Main()
    {
        Start(Saves);
        string line;
        while (!Engine.Quit && (line = Console.ReadLine()) != null) Run(line);
    }

    // With no file named, the stored values are kept in memory only and a start is a first launch.
    public static void Start(string saves = null)
    {
        Engine.Reset();
        PlayerPrefs.Keep(saves);
        Scenes.Register();
        Engine.Load("Splash");
        Settle();
    }

    // A frame, and one more after each scene load.
    static void Settle()
    {
        while (Engine.Frame()) { }
    }

    public static void Run(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        int arity = Arity(words[0]);
        string problem = arity == 0 ? "unknown command" : words.Length != arity ? "usage: see the README" : Do(words);
        if (problem != null)
        {
            Console.WriteLine(line + ": " + problem);
            return;
        }
        if (words[0] != "wait") Settle();
    }

    static int Arity(string command) => command switch
    {
        "show" => 1,
        "key" or "press" or "release" or "enter" or "exit" or "hit" or "wait" => 2,
        "click" => 3,
        "slide" => 4,
        "wheels" => 5,
        _ => 0,
    };

    // Does one command; says what is wrong instead, if anything.
    static string Do(string[] w)
    {
        var car = Object.FindObjectOfType<RCCCarControllerV2>();
        var middle = Object.FindObjectOfType<carCollide>();
        bool held = car && car.GetComponent<Rigidbody>().isKinematic;
        switch (w[0])
        {
            case "show":
                Show();
                return null;
            case "click":
            {
                var script = Script(w[1]);
                var method = script?.GetType().GetMethod(w[2], BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
                if (method == null) return script ? "no public method " + w[2] : "no script " + w[1] + " in this scene";
                var button = Engine.Live().SelectMany(g => g.GetComponents<Button>())
                    .FirstOrDefault(b => b.onClick.listeners.Any(l => l.Target == script && l.Method.Name == w[2]));
                if (button && !(button.enabled && button.interactable)) return "the button can't be pressed";
                Engine.Call(script, w[2]);
                return null;
            }
            case "slide":
            {
                var script = Script(w[1]);
                var slider = script?.GetType().GetField(w[2])?.GetValue(script) as Slider;
                if (!slider) return script ? "no slider " + w[2] : "no script " + w[1] + " in this scene";
                if (!float.TryParse(w[3], NumberStyles.Float, CultureInfo.InvariantCulture, out var value)) return "not a number";
                slider.value = value;
                return null;
            }
            case "key":
                if (!Enum.TryParse<KeyCode>(w[1], out var key)) return "unknown key";
                Engine.Press(key);
                return null;
            case "press":
            case "release":
            {
                if (!car) return "no car in this scene";
                var pedal = w[1] switch { "gas" => car.gasPedalUI, "brake" => car.brakePedalUI, "handbrake" => car.handbrakeUI, _ => null };
                if (pedal == null) return "unknown pedal";
                pedal.pressing = w[0] == "press";
                return null;
            }
            case "wheels":
            {
                if (!car) return "no car in this scene";
                if (held) return "the car is held (kinematic) and stays as it is";
                var grounds = w.Skip(1).Select(Tagged).ToList();
                if (grounds.Any(g => !g)) return "nothing tagged so";
                var failed = car.GetComponent<carFailed>();
                (failed.FL.ground, failed.FR.ground, failed.RL.ground, failed.RR.ground) = (grounds[0], grounds[1], grounds[2], grounds[3]);
                return null;
            }
            case "enter":
            case "exit":
            {
                if (!middle) return "no car in this scene";
                if (held) return "the car is held (kinematic) and stays as it is";
                var other = Tagged(w[1]);
                if (!other) return "nothing tagged so";
                middle.gameObject.SendMessage(w[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", other);
                return null;
            }
            case "hit":
            {
                if (!car) return "no car in this scene";
                var other = GameObject.FindWithTag(w[1]);
                if (!other) return "nothing tagged so";
                // The body's own collider, the car's shell, hits it: the engine tells the body's scripts.
                car.gameObject.SendMessage("OnCollisionEnter", new Collision(other));
                return null;
            }
            case "wait":
                if (!float.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds)) return "not a number";
                for (int i = 0; i < Math.Round(seconds / Engine.FrameTime) && !Engine.Quit; i++) Settle();
                return null;
        }
        return "unknown command";
    }

    static MonoBehaviour Script(string name) =>
        Engine.Live().SelectMany(g => g.GetComponents<MonoBehaviour>()).FirstOrDefault(m => m.GetType().Name == name);

    static Collider Tagged(string tag) => GameObject.FindWithTag(tag)?.GetComponent<Collider>();

    static void Show()
    {
        Console.WriteLine($"scene {Engine.Scene}, time scale {Time.timeScale}, volume {AudioListener.volume}");
        Console.WriteLine("stored: " + string.Join(", ", PlayerPrefs.All.Select(p => p.Key + "=" + p.Value)));
        foreach (var g in Engine.Live())
            Console.WriteLine($"  {g.name} [{g.tag}] {g.transform.position}: " +
                string.Join("; ", g.GetComponents<Component>().Where(c => c is not Transform).Select(State)));
    }

    // A component's state: its public fields of plain values and textures, and what the engine keeps.
    static string State(Component c)
    {
        var parts = new List<string>();
        foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            var value = f.GetValue(c);
            if (value is bool || value is int || value is float || value is string) parts.Add(f.Name + " " + value);
            else if (value is Texture t) parts.Add(f.Name + " " + t.name);
        }
        if (c is Slider s) parts.Add("value " + s.value);
        if (c is AudioSource a) parts.Add("playing " + a.isPlaying);
        if (c is WheelCollider w) parts.Add("on " + (w.ground ? w.ground.tag : "nothing"));
        if (c is Renderer r && r.sharedMaterial != null)
            parts.Add($"glow {r.sharedMaterial.GetColor("_MKGlowTexColor")} strength {r.sharedMaterial.GetFloat("_MKGlowTexStrength"):F2} texture {r.sharedMaterial.mainTexture?.name}");
        if (c is RCCCarControllerV2 car)
            parts.Add($"gas {car.gasPedalUI.input} brake {car.brakePedalUI.input} handbrake {car.handbrakeUI.input}");
        return c.GetType().Name + "(" + string.Join(", ", parts) + ")";
    }
}
