// Stand-in for the Unity engine (UnityEngine): the built-in components the game's scripts use. Nothing is
// drawn, simulated or heard: each keeps the state the scripts set, and playing a sound prints a line.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        // The first enabled camera tagged "MainCamera".
        public static Camera main =>
            Engine.Live().Where(g => g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c && c.enabled);
    }

    public class Canvas : Behaviour { }

    public class Texture : Object { }

    public class Material : Object
    {
        public Texture mainTexture;
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public void SetFloat(string property, float value) => floats[property] = value;
        public float GetFloat(string property) => floats.GetValueOrDefault(property);
        public void SetColor(string property, Color value) => colors[property] = value;
        public Color GetColor(string property) => colors.GetValueOrDefault(property);
    }

    public class Font : Object
    {
        public Material material;
    }

    public class Renderer : Component
    {
        public Material sharedMaterial;
        public Material material
        {
            get => sharedMaterial ??= new Material();
            set => sharedMaterial = value;
        }
    }

    public enum TextAnchor { MiddleCenter }

    public class TextMesh : Component
    {
        public Font font;
        public TextAnchor anchor;
        public int fontSize;
        public Color color;
        public string text;

        // A text mesh is drawn by a renderer on its object, which the engine adds with it.
        internal override void Added()
        {
            if (GetComponent<Renderer>() == null) gameObject.AddComponent<Renderer>();
        }
    }

    public class Collider : Component { }

    public class Collision
    {
        public readonly GameObject gameObject;
        public Collision(GameObject gameObject) => this.gameObject = gameObject;
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
    }

    public struct WheelHit
    {
        public Collider collider;
    }

    public class WheelCollider : Collider
    {
        // What the wheel stands on; the host sets it, as the physics would find it.
        public Collider ground;

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = new WheelHit { collider = ground };
            return ground;
        }
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Engine.Print("sound: " + gameObject.name + " plays");
        }
    }

    public class AudioListener : Behaviour
    {
        public static float volume = 1;
    }
}
