// Stand-in for the Unity engine (UnityEngine): objects, components, scripts and transforms, with the
// members the game's scripts call. It is not the engine: Engine.cs runs the frames that a host asks for.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // As in the engine, a destroyed object tests false, like null.
        public static implicit operator bool(Object o) => o != null && !o.destroyed;

        internal Object ShallowCopy() => (Object)MemberwiseClone();

        public static Object Instantiate(Object original) => Engine.Clone(original, null);

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) =>
            Engine.Clone(original, t => { t.position = position; t.rotation = rotation; });

        public static void Destroy(Object obj) => Engine.Destroy(obj);

        public static void Destroy(Object obj, float t) => Engine.After(t, null, () => Engine.Destroy(obj));

        public static void DestroyObject(Object obj) => Engine.Destroy(obj);

        public static T FindObjectOfType<T>() where T : Object =>
            Engine.Live().SelectMany(g => g.components).OfType<T>().FirstOrDefault();

        /// <summary>
        /// This stub marks any object kept, even one with a parent, unlike Unity, which keeps only
        /// root objects and their components.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) => ((target as Component)?.gameObject ?? (GameObject)target).kept = true;
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        internal readonly bool asset;
        internal bool kept;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            asset = Engine.buildingAsset;
            if (!asset) Engine.objects.Add(this);
        }

        public bool activeSelf { get; internal set; } = true;

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            c.Added();
            if (!asset && !Engine.building) Engine.Wake(this);
            return c;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value && !asset) Engine.Wake(this);
        }

        public static GameObject Find(string name) => Engine.Live().FirstOrDefault(g => g.name == name);

        public static GameObject FindWithTag(string tag) => Engine.Live().FirstOrDefault(g => g.tag == tag);

        // Calls the method of that name on every script of this object, as the engine's messages do.
        public void SendMessage(string methodName, object value)
        {
            foreach (var m in components.OfType<MonoBehaviour>().ToList()) Engine.Call(m, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        internal virtual void Added() { }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Engine.Call(this, methodName));

        public void StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);

        public void Invoke(string methodName, float time) => Engine.After(time, this, () => Engine.Call(this, methodName));
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        // Setting the parent keeps the world position and rotation, as the engine does.
        public Transform parent
        {
            get => parentTransform;
            set
            {
                var p = position;
                var r = rotation;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = p;
                rotation = r;
            }
        }

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition;
            set => localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position);
        }

        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }

        public Vector3 eulerAngles => rotation.eulerAngles;

        public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);

        public void DetachChildren()
        {
            foreach (var child in children.ToList()) child.parent = null;
        }
    }
}
