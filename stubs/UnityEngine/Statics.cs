// Stand-in of the Unity engine (not Unity): the static services the game calls (IMGUI recorded
// instead of drawn, Screen, Input, Time, Application, Random, PlayerPrefs, Debug).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>One thing an OnGUI pass drew, for the player's show command.</summary>
    public class GuiEntry
    {
        public string kind;
        public string text;
        public Rect rect;

        public override string ToString() { return kind + " '" + text + "' " + rect; }
    }

    /// <summary>
    /// Immediate-mode GUI, recorded: each pass lists what was drawn. A queued click goes, in the next
    /// pass, to the first Button in call order whose rect holds the point; that button takes it.
    /// </summary>
    public static class GUI
    {
        public static Color backgroundColor = Color.white;
        public static int depth;
        public static GUISkin skin;
        internal static float rotation;
        internal static Vector2 pivot;
        private static List<GuiEntry> pass = new List<GuiEntry>();
        private static Vector2? click;
        private static string typed;

        /// <summary>What the last complete pass drew.</summary>
        public static List<GuiEntry> LastPass = new List<GuiEntry>();

        internal static void Reset()
        {
            LastPass = new List<GuiEntry>();
            pass = new List<GuiEntry>();
            click = null;
            typed = null;
            backgroundColor = Color.white;
        }

        /// <summary>A click at a GUI point (origin top left), delivered in the next pass.</summary>
        public static void QueueClick(Vector2 point) { click = point; }

        /// <summary>Text that the next TextField returns.</summary>
        public static void QueueText(string text) { typed = text; }

        internal static void BeginPass() { pass = new List<GuiEntry>(); }

        internal static void EndPass()
        {
            LastPass = pass;
            click = null;
        }

        private static void Record(string kind, Rect position, string text)
        {
            pass.Add(new GuiEntry { kind = kind, rect = position, text = text ?? string.Empty });
        }

        private static string NameOf(Texture image) { return image == null ? string.Empty : image.name; }

        public static void Label(Rect position, string text) { Record("label", position, text); }

        public static void Label(Rect position, string text, GUIStyle style) { Record("label", position, text); }

        public static void Box(Rect position, string text) { Record("box", position, text); }

        public static void Box(Rect position, string text, GUIStyle style) { Record("box", position, text); }

        public static bool Button(Rect position, string text) { return Press(position, text); }

        public static bool Button(Rect position, string text, GUIStyle style) { return Press(position, text); }

        public static bool Button(Rect position, Texture image) { return Press(position, "[" + NameOf(image) + "]"); }

        public static bool Button(Rect position, Texture image, GUIStyle style) { return Press(position, "[" + NameOf(image) + "]"); }

        private static bool Press(Rect position, string text)
        {
            Record("button", position, text);
            if (click.HasValue && position.Contains(click.Value))
            {
                click = null;
                return true;
            }
            return false;
        }

        public static string TextField(Rect position, string text) { return Field(position, text); }

        public static string TextField(Rect position, string text, int maxLength) { return Field(position, text); }

        public static string TextField(Rect position, string text, GUIStyle style) { return Field(position, text); }

        private static string Field(Rect position, string text)
        {
            if (typed != null)
            {
                text = typed;
                typed = null;
            }
            Record("textfield", position, text);
            return text;
        }

        public static void DrawTexture(Rect position, Texture image) { }

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { }

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) { }

        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { }
    }

    public static class GUIUtility
    {
        /// <summary>Kept as a value: nothing is drawn, and clicks are not rotated.</summary>
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
        {
            GUI.rotation += angle;
            GUI.pivot = pivotPoint;
        }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    /// <summary>The mouse, as the player's commands move it (origin bottom left).</summary>
    public static class Input
    {
        public static Vector3 mousePosition;
        internal static bool held;
        internal static bool released;

        internal static void Reset()
        {
            mousePosition = new Vector3();
            held = false;
            released = false;
        }

        /// <summary>Holds or releases the left button at a point; a release shows for one frame.</summary>
        public static void SetMouse(Vector3 position, bool down)
        {
            mousePosition = position;
            if (held && !down) released = true;
            held = down;
        }

        internal static void EndFrame() { released = false; }

        public static bool GetMouseButton(int button) { return button == 0 && held; }

        public static bool GetMouseButtonUp(int button) { return button == 0 && released; }
    }

    public static class Time
    {
        public static float time;
        public static float deltaTime = Engine.FrameTime;
        public static float timeScale = 1;

        public static float smoothDeltaTime { get { return deltaTime; } }
    }

    public static class Application
    {
        public static int loadedLevel;
        public static int targetFrameRate;

        /// <summary>Asks for a level; it loads at the end of the frame.</summary>
        public static void LoadLevel(int index)
        {
            Engine.RequestedLevels.Add(index);
            Engine.pendingLevel = index;
        }

        public static void LoadLevel(string name) { LoadLevel(Engine.LevelNames[name]); }
    }

    public static class Random
    {
        internal static System.Random generator = new System.Random();

        /// <summary>min to max - 1; min when max is not above min.</summary>
        public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }

        /// <summary>min to max, both included.</summary>
        public static float Range(float min, float max)
        {
            return min + (float)(generator.Next(0, int.MaxValue) / (double)(int.MaxValue - 1)) * (max - min);
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Print(Convert.ToString(message)); }
    }

    /// <summary>Typed saved values; a missing key (or one of another type) gives 0, 0f or "".</summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) { return Get(key, 0); }

        public static float GetFloat(string key) { return Get(key, 0f); }

        public static string GetString(string key) { return Get(key, string.Empty); }

        private static T Get<T>(string key, T defaultValue)
        {
            object value;
            return values.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
        }

        public static void SetInt(string key, int value) { values[key] = value; }

        public static void SetFloat(string key, float value) { values[key] = value; }

        public static void SetString(string key, string value) { values[key] = value; }

        public static bool HasKey(string key) { return values.ContainsKey(key); }

        public static void DeleteKey(string key) { values.Remove(key); }

        public static void DeleteAll() { values.Clear(); }

        /// <summary>Reads the file that WriteFile wrote; a missing file leaves no keys.</summary>
        public static void ReadFile(string path)
        {
            values = new Dictionary<string, object>();
            if (!File.Exists(path)) return;
            var saved = JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(path));
            foreach (var pair in saved)
            {
                string type = pair.Value[0], text = pair.Value[1];
                if (type == "int") values[pair.Key] = int.Parse(text);
                else if (type == "float") values[pair.Key] = float.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
                else values[pair.Key] = text;
            }
        }

        /// <summary>Writes every key with its type, as JSON.</summary>
        public static void WriteFile(string path)
        {
            var saved = new SortedDictionary<string, string[]>(StringComparer.Ordinal);
            foreach (var pair in values)
            {
                string type = pair.Value is int ? "int" : pair.Value is float ? "float" : "string";
                saved[pair.Key] = new[] { type, Convert.ToString(pair.Value, System.Globalization.CultureInfo.InvariantCulture) };
            }
            File.WriteAllText(path, JsonSerializer.Serialize(saved, new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}
