// Stand-in of the Unity engine (not Unity): the player loop. It sends the messages Unity sends
// (Awake, UnityScript's Main, Start, Update, OnGUI, OnMouseDown/Up), runs coroutines and repeats on
// simulated time (1/30 s a frame), loads levels at the end of a frame and fills scene fields as
// Unity's serializer would. The level table itself belongs to the start program (player/).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 30;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
        private static List<Component> fresh = new List<Component>();
        private static bool building;
        internal static int? pendingLevel;

        /// <summary>Builds a level's objects; false when the level is not in the table.</summary>
        public static Func<int, bool> LevelTable = level => false;

        /// <summary>Level names that LoadLevel(string) accepts.</summary>
        public static readonly Dictionary<string, int> LevelNames = new Dictionary<string, int>();

        /// <summary>The folder of data files that fill Texture fields of the same name.</summary>
        public static string AssetsFolder;

        /// <summary>Every level that LoadLevel asked for, in order.</summary>
        public static readonly List<int> RequestedLevels = new List<int>();

        /// <summary>Exceptions thrown by callbacks, as printed.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>Where printed lines go (the console by default).</summary>
        public static Action<string> Print = Console.WriteLine;

        /// <summary>Destroys everything and sets time, input, GUI and prefs to a new start.</summary>
        public static void Reset(int seed)
        {
            objects.Clear();
            components.Clear();
            coroutines.Clear();
            fresh.Clear();
            pendingLevel = null;
            RequestedLevels.Clear();
            Errors.Clear();
            Time.time = 0;
            Time.timeScale = 1;
            Application.loadedLevel = 0;
            Random.generator = new System.Random(seed);
            Input.Reset();
            GUI.Reset();
            AudioListener.volume = 1;
        }

        /// <summary>Builds objects through the action, then fills their scene fields and wakes them.</summary>
        public static void Build(Action build)
        {
            building = true;
            try { build(); }
            finally { building = false; }
            List<Component> built = fresh;
            fresh = new List<Component>();
            foreach (Component component in built) FillSceneFields(component);
            foreach (Component component in built) Wake(component);
        }

        /// <summary>Loads a level now: every object not kept is destroyed, then the table builds it.</summary>
        public static bool LoadLevel(int level)
        {
            bool known = false;
            List<GameObject> old = objects.Where(go => !go.keepOnLoad).ToList();
            Build(() =>
            {
                known = LevelTable(level);
                if (known)
                {
                    foreach (GameObject go in old) Object.Destroy(go);
                }
            });
            if (known) Application.loadedLevel = level;
            Print(known ? "level " + level + " loaded" : "level " + level + " is not in the level table yet");
            return known;
        }

        internal static void Added(Component component)
        {
            components.Add(component);
            if (building) fresh.Add(component);
            else Wake(component);
        }

        private static void Wake(Component component)
        {
            if (component.destroyed || !component.gameObject.active) return;
            Send(component, "Awake");
            Send(component, "Main");
        }

        /// <summary>One frame: Start, Update, repeats, coroutines, the OnGUI pass, then a level load.</summary>
        public static void Frame()
        {
            Time.deltaTime = FrameTime * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (Component component in Live())
            {
                MonoBehaviour behaviour = component as MonoBehaviour;
                if (behaviour == null || behaviour.started || !IsLive(component)) continue;
                behaviour.started = true;
                Send(behaviour, "Start");
            }
            foreach (Component component in Live())
            {
                MonoBehaviour behaviour = component as MonoBehaviour;
                if (behaviour != null && behaviour.started && IsLive(component)) Send(behaviour, "Update");
            }
            foreach (Component component in Live())
            {
                if (component is MonoBehaviour && IsLive(component)) ((MonoBehaviour)component).RunInvokes();
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutine.owner.destroyed) coroutine.done = true;
                else if (coroutine.owner.gameObject.active && coroutine.Ready) coroutine.Step();
            }
            coroutines.RemoveAll(c => c.done);
            GUI.BeginPass();
            foreach (Component component in Live())
            {
                if (component is MonoBehaviour && IsLive(component)) Send(component, "OnGUI");
            }
            GUI.EndPass();
            Input.EndFrame();
            if (pendingLevel.HasValue)
            {
                int level = pendingLevel.Value;
                pendingLevel = null;
                LoadLevel(level);
            }
        }

        /// <summary>Runs frames for that much simulated time.</summary>
        public static void Wait(float seconds)
        {
            int frames = (int)Math.Round(seconds / FrameTime);
            for (int i = 0; i < frames; i++) Frame();
        }

        private static Component[] Live() { return components.Where(c => !c.destroyed).ToArray(); }

        private static bool IsLive(Component component)
        {
            return !component.destroyed && component.gameObject.active
                && !(component is Behaviour && !((Behaviour)component).enabled);
        }

        /// <summary>OnMouseDown then OnMouseUp on an active object on screen, as a click on it.</summary>
        public static bool MouseClick(string objectName)
        {
            GameObject go = GameObject.Find(objectName);
            if (go == null || !OnScreen(go)) return false;
            Input.mousePosition = WorldToScreen(go.transform.position);
            foreach (Component component in go.components.ToArray()) Send(component, "OnMouseDown");
            foreach (Component component in go.components.ToArray()) Send(component, "OnMouseUp");
            return true;
        }

        /// <summary>The active objects on screen whose components take mouse clicks.</summary>
        public static IEnumerable<string> Clickable()
        {
            return objects.Where(go => go.active && OnScreen(go) && go.components.Any(c =>
                FindMessage(c.GetType(), "OnMouseDown") != null || FindMessage(c.GetType(), "OnMouseUp") != null))
                .Select(go => go.name);
        }

        private static bool OnScreen(GameObject go)
        {
            Vector3 point = WorldToScreen(go.transform.position);
            return point.x >= 0 && point.x <= Screen.width && point.y >= 0 && point.y <= Screen.height;
        }

        /// <summary>The main camera's view: orthographic size 5 over the 1280 x 720 screen.</summary>
        private static Vector3 WorldToScreen(Vector3 world)
        {
            float unit = Screen.height / (2 * Camera.main.orthographicSize);
            return new Vector3(Screen.width / 2f + world.x * unit, Screen.height / 2f + world.y * unit, 0);
        }

        /// <summary>Calls a message by name, public or private; an IEnumerator result runs as a coroutine.</summary>
        internal static void Send(Component component, string message)
        {
            MethodInfo method = FindMessage(component.GetType(), message);
            if (method == null) return;
            try
            {
                object result = method.Invoke(component, null);
                if (result is IEnumerator && component is MonoBehaviour)
                {
                    ((MonoBehaviour)component).StartCoroutine((IEnumerator)result);
                }
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
            }
        }

        internal static void Report(Exception e)
        {
            Errors.Add(e);
            Print(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
        }

        private static MethodInfo FindMessage(Type type, string message)
        {
            string key = type.FullName + "." + message;
            MethodInfo method;
            if (messages.TryGetValue(key, out method)) return method;
            for (Type t = type; t != null && t != typeof(Component); t = t.BaseType)
            {
                method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic
                    | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null) break;
            }
            messages[key] = method;
            return method;
        }

        /// <summary>
        /// Gives each null public or [SerializeField] field what Unity's serializer would: new GUIStyle
        /// and GUISkin instances, the level's object of that name (else a placeholder object with a
        /// SpriteRenderer), and art as a blank placeholder named after the field, or the file
        /// assets/&lt;field name&gt;.* where one exists.
        /// </summary>
        private static void FillSceneFields(Component component)
        {
            for (Type t = component.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!field.IsPublic && field.GetCustomAttribute<SerializeField>() == null) continue;
                    if (field.IsNotSerialized || field.GetValue(component) != null) continue;
                    object value = SceneValue(field.FieldType, field.Name);
                    if (value != null) field.SetValue(component, value);
                }
            }
        }

        private static object SceneValue(Type type, string name)
        {
            if (type == typeof(GUIStyle)) return new GUIStyle();
            if (type == typeof(GUISkin)) return new GUISkin { name = name };
            if (type == typeof(GameObject))
            {
                GameObject found = objects.FirstOrDefault(go => go.name == name && !go.destroyed);
                return found ?? new GameObject(name, typeof(SpriteRenderer));
            }
            if (type == typeof(Texture) || type == typeof(Texture2D)) return LoadTexture(name) ?? new Texture2D(0, 0) { name = name };
            if (type == typeof(Sprite)) return new Sprite { name = name };
            if (type == typeof(AudioClip)) return new AudioClip { name = name };
            return null;
        }

        /// <summary>An image file assets/&lt;name&gt;.* as a Texture2D (origin bottom left), or null.</summary>
        private static Texture2D LoadTexture(string name)
        {
            if (AssetsFolder == null || !Directory.Exists(AssetsFolder)) return null;
            string path = Directory.GetFiles(AssetsFolder, name + ".*").FirstOrDefault();
            if (path == null) return null;
            StbImageSharp.ImageResult image = StbImageSharp.ImageResult.FromMemory(File.ReadAllBytes(path), StbImageSharp.ColorComponents.RedGreenBlueAlpha);
            Texture2D texture = new Texture2D(image.Width, image.Height) { name = name };
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    int at = ((image.Height - 1 - y) * image.Width + x) * 4;
                    texture.SetPixel(x, y, new Color(image.Data[at] / 255f, image.Data[at + 1] / 255f, image.Data[at + 2] / 255f, image.Data[at + 3] / 255f));
                }
            }
            return texture;
        }
    }
}
