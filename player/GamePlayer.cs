using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: does the engine player's part. It loads PlayerPrefs, creates the persistent objects,
/// loads level 0, and then takes typed commands: show, click, mouse, drag, type, wait, quit.
/// </summary>
public class GamePlayer
{
    private readonly string prefsFile;

    /// <summary>Starts the game; with no prefs file PlayerPrefs stay in memory as they are.</summary>
    public GamePlayer(string prefsFile, int seed)
    {
        this.prefsFile = prefsFile;
        if (prefsFile != null) PlayerPrefs.ReadFile(prefsFile);
        Engine.Reset(seed);
        Engine.LevelTable = Levels.Build;
        Engine.LevelNames["end"] = 6;
        Engine.AssetsFolder = FindAssets();
        // The persistent objects stand in the first scene with level 0; they keep themselves on Start.
        Engine.Build(() =>
        {
            Levels.Persistent();
            Levels.Build(0);
        });
        Engine.Frame();
    }

    public static void Main(string[] args)
    {
        string prefs = "playerprefs.json";
        int seed = Environment.TickCount;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--prefs") prefs = args[i + 1];
            else if (args[i] == "--seed") seed = int.Parse(args[i + 1], CultureInfo.InvariantCulture);
        }
        GamePlayer player = new GamePlayer(prefs, seed);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            if (!player.Run(line)) return;
        }
        player.Quit();
    }

    /// <summary>Runs one command; false after quit.</summary>
    public bool Run(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1].Trim() : string.Empty;
        switch (words[0])
        {
            case "":
                break;
            case "show":
                Show();
                break;
            case "click":
                Click(rest);
                break;
            case "mouse":
                if (!Engine.MouseClick(rest)) Engine.Print("no active object " + rest + " on screen");
                Engine.Frame();
                break;
            case "drag":
                float[] at = rest.Split(' ').Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
                Drag(at[0], at[1], at[2]);
                break;
            case "type":
                GUI.QueueText(rest);
                break;
            case "wait":
                Engine.Wait(float.Parse(rest, CultureInfo.InvariantCulture));
                break;
            case "quit":
                Quit();
                return false;
            default:
                Engine.Print("unknown command " + words[0] + " (show, click, mouse, drag, type, wait, quit)");
                break;
        }
        return true;
    }

    /// <summary>Writes PlayerPrefs back to the file.</summary>
    public void Quit()
    {
        if (prefsFile != null) PlayerPrefs.WriteFile(prefsFile);
    }

    private static void Show()
    {
        Engine.Print(string.Format(CultureInfo.InvariantCulture, "level {0}, time {1:0.0} s", Application.loadedLevel, Time.time));
        for (int i = 0; i < GUI.LastPass.Count; i++)
        {
            Engine.Print(string.Format("{0,3} {1}", i + 1, GUI.LastPass[i]));
        }
        Engine.Print("objects that take clicks: " + string.Join(", ", Engine.Clickable()));
    }

    /// <summary>
    /// Presses a button of the last pass, by number or by text (the largest with that text, as a
    /// person clicks what they see), then runs two frames.
    /// </summary>
    private static void Click(string which)
    {
        int number;
        GuiEntry button = int.TryParse(which, out number) && number >= 1 && number <= GUI.LastPass.Count
            ? GUI.LastPass[number - 1]
            : GUI.LastPass.Where(e => e.kind == "button" && string.Equals(e.text, which, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(e => e.rect.width * e.rect.height).FirstOrDefault();
        if (button == null || button.kind != "button")
        {
            Engine.Print("no button " + which);
            return;
        }
        GUI.QueueClick(new Vector2(button.rect.x + button.rect.width / 2, button.rect.y + button.rect.height / 2));
        Engine.Frame();
        Engine.Frame();
    }

    /// <summary>Holds the left button at (x, y1), moves to y2 over ten frames and releases (GUI points).</summary>
    private static void Drag(float x, float y1, float y2)
    {
        for (int step = 0; step <= 10; step++)
        {
            Input.SetMouse(new Vector3(x, Screen.height - (y1 + (y2 - y1) * step / 10), 0), true);
            Engine.Frame();
        }
        Input.SetMouse(Input.mousePosition, false);
        Engine.Frame();
    }

    private static string FindAssets()
    {
        foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
        {
            for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                string assets = Path.Combine(dir.FullName, "assets");
                if (Directory.Exists(assets)) return assets;
            }
        }
        return null;
    }
}
