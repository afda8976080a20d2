// Stand-in of the Unity engine (not Unity): objects, components, assets and coroutines, with only the
// members the game calls. The frame loop that drives them is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// This stub has no == override, so a destroyed object still compares unequal to null. In
    /// Unity, a destroyed object equals null.
    /// </summary>
    public class Object
    {
        private string objectName = string.Empty;
        internal bool destroyed;
        internal bool keepOnLoad;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        /// <summary>A copy of a GameObject (or of a component's object) with the same components.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original is Component ? ((Component)original).gameObject : (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.transform.position = position;
            copy.transform.localScale = source.transform.localScale;
            copy.active = source.active;
            foreach (Component component in source.components)
            {
                if (component is Transform) continue;
                // Components are copied field by field with MemberwiseClone, so arrays and lists
                // are shared with the original. Unity's Instantiate gives the copy its own copies
                // of serialized fields.
                Component clone = component.Clone();
                clone.gameObject = copy;
                copy.Attach(clone);
            }
            return original is Component ? (Object)copy.GetComponent(original.GetType()) : copy;
        }

        /// <summary>Destroys a GameObject with its components, or one component. Null is a no-op.</summary>
        public static void Destroy(Object obj)
        {
            if (obj == null) return;
            // Destruction takes effect at once here. Unity destroys the object only after the
            // current Update loop, so code later in the same frame still sees it.
            obj.destroyed = true;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                foreach (Component component in go.components) component.destroyed = true;
                Engine.objects.Remove(go);
            }
            else if (obj is Component)
            {
                ((Component)obj).gameObject.components.Remove((Component)obj);
            }
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target is Component ? ((Component)target).gameObject : target as GameObject;
            if (go != null) go.keepOnLoad = true;
        }

        public override string ToString() { return name; }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private bool isActive = true;

        /// <summary>Creates an active object with a Transform and the given components.</summary>
        public GameObject(string name, params Type[] componentTypes)
        {
            this.name = name;
            Engine.objects.Add(this);
            Attach(new Transform { gameObject = this });
            foreach (Type type in componentTypes) AddComponent(type);
        }

        public Transform transform { get { return (Transform)components[0]; } }

        public GameObject gameObject { get { return this; } }

        /// <summary>Inactive objects get no callbacks and are not found by Find.</summary>
        public bool active
        {
            get { return isActive; }
            // Setting active only flips a flag here. Unity sends OnEnable and OnDisable to the
            // object's scripts when it is activated or deactivated.
            set { isActive = value; }
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            Attach(component);
            return component;
        }

        internal void Attach(Component component)
        {
            components.Add(component);
            Engine.Added(component);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component component in components)
            {
                if (type.IsInstanceOfType(component)) return component;
            }
            return null;
        }

        public T GetComponent<T>() where T : class { return GetComponent(typeof(T)) as T; }

        /// <summary>The first active object of that name, or null.</summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.objects)
            {
                if (go.active && !go.destroyed && go.name == name) return go;
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }

        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }

        internal virtual Component Clone()
        {
            Component clone = (Component)MemberwiseClone();
            clone.destroyed = false;
            return clone;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = Vector3.one;
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class TextMesh : Component { }

    /// <summary>A sound device stand-in: it keeps its state and counts one-shots; no sound is made.</summary>
    public class AudioSource : Behaviour
    {
        public float volume = 1;
        public AudioClip clip;
        public bool isPlaying;
        public int oneShots;

        public void Play() { isPlaying = true; }

        public void Stop() { isPlaying = false; }

        public void PlayOneShot(AudioClip oneShot) { oneShots++; }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        /// <summary>
        /// Camera.main is one fixed instance in this stub. Unity finds the enabled camera tagged
        /// MainCamera in the scene.
        /// </summary>
        public static Camera main = new Camera();
    }

    public class Texture : Object
    {
        public int width;
        public int height;
        public TextureWrapMode wrapMode;
    }

    /// <summary>A texture; blank placeholders are transparent, files from assets/ keep their pixels.</summary>
    public class Texture2D : Texture
    {
        internal Color[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        /// <summary>The pixel at (x, y), origin bottom left; outside the image it repeats or clamps.</summary>
        public Color GetPixel(int x, int y)
        {
            if (width == 0 || height == 0) return Color.clear;
            if (wrapMode == TextureWrapMode.Repeat)
            {
                x = ((x % width) + width) % width;
                y = ((y % height) + height) % height;
            }
            else
            {
                x = Math.Min(Math.Max(x, 0), width - 1);
                y = Math.Min(Math.Max(y, 0), height - 1);
            }
            return pixels[y * width + x];
        }

        public void SetPixel(int x, int y, Color color) { pixels[y * width + x] = color; }
    }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    public class GUIStyleState
    {
        public Color textColor = Color.black;
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public int fontSize;
    }

    public class GUISkin : Object { }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>A running coroutine: a stack of iterators (a yielded IEnumerator runs nested).</summary>
    public class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal float resumeAt;
        internal Coroutine waitFor;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        /// <summary>Runs to the next yield; false once finished.</summary>
        internal void Step()
        {
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Engine.Report(e);
                    stack.Clear();
                    break;
                }
                if (!moved)
                {
                    stack.Pop();
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator)
                {
                    stack.Push((IEnumerator)current);
                    continue;
                }
                if (current is WaitForSeconds) resumeAt = Time.time + ((WaitForSeconds)current).seconds;
                if (current is Coroutine) waitFor = (Coroutine)current;
                return;
            }
            done = true;
        }

        internal bool Ready { get { return (waitFor == null || waitFor.done) && Time.time >= resumeAt; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        private class Repeat
        {
            internal string method;
            internal float next;
            internal float rate;
        }

        private List<Repeat> repeats = new List<Repeat>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(this, routine);
            coroutine.Step();
            if (!coroutine.done) Engine.coroutines.Add(coroutine);
            return coroutine;
        }

        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            repeats.Add(new Repeat { method = methodName, next = Time.time + time, rate = repeatRate });
        }

        public void CancelInvoke(string methodName) { repeats.RemoveAll(r => r.method == methodName); }

        public void CancelInvoke() { repeats.Clear(); }

        public bool IsInvoking(string methodName) { return repeats.Exists(r => r.method == methodName); }

        /// <summary>Calls each repeat that is due (a long frame may owe several calls).</summary>
        internal void RunInvokes()
        {
            foreach (Repeat repeat in repeats.ToArray())
            {
                while (repeats.Contains(repeat) && Time.time >= repeat.next)
                {
                    repeat.next += Math.Max(repeat.rate, Time.deltaTime);
                    Engine.Send(this, repeat.method);
                }
            }
        }

        internal override Component Clone()
        {
            MonoBehaviour clone = (MonoBehaviour)base.Clone();
            clone.started = false;
            clone.repeats = new List<Repeat>();
            return clone;
        }
    }
}
