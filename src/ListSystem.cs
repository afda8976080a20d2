/*
 * Keeps an in-game news feed and draws it with Unity's immediate-mode GUI. Every frame Update runs
 * five checks on GameState and GameScreen values; a check that crosses a threshold prepends an
 * empty slot through resize_builtin_array_news, fills slot 0 of the text, title and read arrays,
 * saves them and raises the unread count. A PlayerPrefs flag per threshold stops a story from
 * posting twice, and a few flags are cleared when the value falls back so those stories can post
 * again. OnGUI lists titles while GameState.slikanews is 1, marks a clicked story read and shows
 * it in a box until Back.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class ListSystem : MonoBehaviour
{
  public int ScratchValue;

  /// <summary>
  /// Copied into scrollPos at the start of every OnGUI call, so the list only moves when this
  /// static changes; a value written to scrollPos directly is overwritten on the next call.
  /// </summary>
  [System.NonSerialized]
  public static int ScrollOffset;

  public Vector2 scrollPosition;

  public GUIStyle back;

  public GUIStyle buttoni;

  public GUIStyle buttoni2;

  public GUIStyle pisava;

  public GUIStyle pisava2;

  public Texture2D back2;

  public GUISkin customSkin;

  public Texture2D news_icon;

  public Texture2D ReadIconTexture;

  public Texture2D off;

  public Texture2D news_boxB;

  public Texture2D news_boxB2;

  public GUIStyle list_bg;

  /// <summary>
  /// Static and shared by every instance: while true the story box is drawn and the list buttons
  /// are not, so no other story can be picked until Back clears it.
  /// </summary>
  [System.NonSerialized]
  public static bool news_box;

  /// <summary>
  /// Index into GameState.news of the story the box shows.
  /// </summary>
  public int news_selected;

  public bool results;

  public int result_n;

  public bool need_rands;

  public int rands;

  [System.NonSerialized]
  public static int _news_n;

  public int scrollBoxY;

  public float scrollPos;

  /// <summary>
  /// Recomputed on each OnGUI call while the list is shown, counting 50 pixels per story plus the
  /// header band.
  /// </summary>
  [System.NonSerialized]
  public static bool overflow;

  [System.NonSerialized]
  public static int test1;

  public string[] return_array;

  public int[] return_array_int;

  public ListSystem()
  {
    // Worked once from the length at construction, 50 per story plus 10, so 4 stories give 210;
    // stories added later leave it unchanged.
    scrollBoxY = GameState.news.Length * 50 + 10;
  }

  static ListSystem()
  {
  }

  public virtual void Start()
  {
  }

  public virtual void OnGUI()
  {
    // Always true, so each comparison with it is the same as testing the bool itself.
    bool flag = true;
    GUI.skin = customSkin;
    scrollPos = ScrollOffset;
    if (GameState.slikanews == 1) {
      GameState.newsdontopen = 1;
      // Font sizes follow screen height: on a 1000 pixel screen the title is 100, the buttons 70
      // and the story text 60.
      pisava.fontSize = (int)(Screen.height * 0.1f);
      GUI.Box(new Rect(0.0f, -50f, Screen.width, Screen.height), string.Empty, back);
      GUI.Box(new Rect(Screen.width * 0.18f, 0.0f, Screen.width * 0.63f, Screen.height * 1), string.Empty, list_bg);
      // With a 1000 pixel screen and 10 stories, 130 + 500 + 10 = 640 is within 950, so overflow
      // is false; at 17 stories 990 passes it and overflow becomes true.
      if (Screen.height * 0.13f + GameState.news.Length * 50 + 10 <= Screen.height - 50) ListSystem.overflow = false; else ListSystem.overflow = true;
    }

    if (GameState.slikanews == 1) {
      buttoni.fontSize = (int)(Screen.height * 0.07f);
      buttoni2.fontSize = (int)(Screen.height * 0.07f);
      // The title, read and text arrays are all indexed by num up to news.Length, so the title and
      // read arrays must be at least as long as the text array.
      for (int num = 0; num < GameState.news.Length; ++num) {
        if (!ListSystem.news_box) {
          // Rows are 0.085 of the height apart below a 0.13 header: at height 1000 with scrollPos
          // 0, row 2 starts at 130 + 170 + 10 = 310.
          if (GUI.Button(new Rect(Screen.width * 0.21f, Screen.height * 0.13f + num * (Screen.height * 0.085f) + 10f + this.scrollPos, Screen.width * 0.55f, Screen.height * 0.07f), GameState.news_tittle[num], buttoni)) {
            // Only an unread story changes the counter, so clicking a story already read leaves
            // news_notread as it is; the count and the read array are both saved at once.
            if (GameState.news_red[num] == 0) {
              --GameState.news_notread;
              PlayerPrefs.SetInt("unread_newsss", GameState.news_notread);
              GameState.news_red[num] = 1;
              PlayerPrefsX.SetIntArray("news_list_red", GameState.news_red);
            }
            // news_selected indexes the arrays as they are now; a new story unshifted while the
            // box is open moves it along.
            this.news_selected = num;
            ListSystem.news_box = true;
          }
        }
        // The read icon is drawn whether or not the box is open, 6 pixels below the button top so
        // it sits inside the row.
        if (GameState.news_red[num] == 1)
          GUI.DrawTexture(new Rect(Screen.width * 0.21f + 5f, Screen.height * 0.13f + num * (Screen.height * 0.085f) + 16f + this.scrollPos, Screen.width * 0.035f, Screen.height * 0.05f), this.ReadIconTexture, ScaleMode.StretchToFill, true, 10f);
        else
          GUI.DrawTexture(new Rect(Screen.width * 0.21f + 5f, Screen.height * 0.13f + num * (Screen.height * 0.085f) + 16f + this.scrollPos, Screen.width * 0.035f, Screen.height * 0.05f), this.off, ScaleMode.StretchToFill, true, 10f);
      }
      this.back2.wrapMode = TextureWrapMode.Repeat;
      // The texture coordinates repeat back2 across the header: a 1008 pixel wide band over a 64
      // pixel texture tiles it 15.75 times, which needs the Repeat wrap mode set just before.
      GUI.DrawTextureWithTexCoords(new Rect(Screen.width * 0.18f, 0.0f, Screen.width * 0.63f, Screen.height * 0.13f), this.back2, new Rect(0.0f, 0.0f, Screen.width * 0.63f / this.back2.width, Screen.height * 0.13f / this.back2.height));
      GUI.DrawTexture(new Rect(Screen.width * 0.18f, 0.0f, Screen.width * 0.1f, Screen.height * 0.13f), this.news_icon, ScaleMode.StretchToFill, true, 10f);
      GUI.Label(new Rect(Screen.width * 0.4f, Screen.height * 0.02f, Screen.width * 0.2f, Screen.height * 0.3f), "News List", pisava);
    }

    // Drawn after the list in the same call so the box covers the rows beneath it.
    if (ListSystem.news_box == flag) {
      pisava2.fontSize = (int)(Screen.height * 0.06f);
      GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), this.news_boxB, ScaleMode.StretchToFill, true, 10f);
      GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), this.news_boxB2, ScaleMode.StretchToFill, true, 10f);
      GUI.Label(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), GameState.news[this.news_selected], pisava2);
      if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.715f, Screen.width * 0.2f, Screen.height * 0.085f), "Back", buttoni2))
        ListSystem.news_box = false;
    }

    // The results panel only draws the two frame textures; nothing is written inside it here.
    if (this.results != flag)
      return;
    GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), this.news_boxB, ScaleMode.StretchToFill, true, 10f);
    GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), this.news_boxB2, ScaleMode.StretchToFill, true, 10f);
    if (this.need_rands != flag)
      return;
    // The int overload of Random.Range excludes the upper bound, giving 1 to 99; OnGUI can run
    // more than once per frame, so rands is redrawn on every call while need_rands stays true.
    this.rands = Random.Range(1, 100);
  }

  public virtual void Update()
  {
    // Checks run in this order, so when several post in one frame, stories from later checks sit
    // above earlier ones.
    this.infected_num_news_add();
    this.money_news_add();
    this.misc_news_add();
    this.spread_detect_rate_news_add();
    this.fbi_news();
  }

  public virtual void add_unread_news()
  {
    // Saved at once so the unread count outlives a restart.
    ++GameState.news_notread;
    PlayerPrefs.SetInt("unread_newsss", GameState.news_notread);
  }

  /// <summary>
  /// Traceability thresholds are 30, 40, 60, 70, 80 and 90. A jump from 0 to 65 in one frame posts
  /// messages 0, 1 and 2 in one call, leaving fbi_messages[2] at index 0 and fbi_messages[0] at
  /// index 2.
  /// </summary>
  public virtual void fbi_news()
  {
    bool flag = true;
    if (!PlayerPrefsX.GetBool("fbi_news_0_bol") && GameState.Traceability >= 30) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.fbi_messages[0];
      GameState.news_tittle[0] = "Warning";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("fbi_news_0_bol", true);
    }
    if (!PlayerPrefsX.GetBool("fbi_news_1_bol") && GameState.Traceability >= 40) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.fbi_messages[1];
      GameState.news_tittle[0] = "Warning";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("fbi_news_1_bol", true);
    }
    if (!PlayerPrefsX.GetBool("fbi_news_2_bol") && GameState.Traceability >= 60) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.fbi_messages[2];
      GameState.news_tittle[0] = "Warning";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("fbi_news_2_bol", true);
    }
    if (!PlayerPrefsX.GetBool("fbi_news_3_bol") && GameState.Traceability >= 70) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.fbi_messages[3];
      GameState.news_tittle[0] = "Warning";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("fbi_news_3_bol", true);
    }
    if (!PlayerPrefsX.GetBool("fbi_news_4_bol") && GameState.Traceability >= 80) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.fbi_messages[4];
      GameState.news_tittle[0] = "Warning";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("fbi_news_4_bol", true);
    } else {
      // Only thresholds 80 and 90 are cleared when Traceability drops below them, so falling to 75
      // and climbing back to 80 posts message 4 again, while messages 0 to 3 post once.
      if (PlayerPrefsX.GetBool("fbi_news_4_bol") == flag && GameState.Traceability < 80)
        PlayerPrefsX.SetBool("fbi_news_4_bol", false);
    }

    if (!PlayerPrefsX.GetBool("fbi_news_5_bol") && GameState.Traceability >= 90) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.fbi_messages[5];
      GameState.news_tittle[0] = "Warning";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("fbi_news_5_bol", true);
    } else {
      // This return is the method's last step, so it skips nothing.
      if (PlayerPrefsX.GetBool("fbi_news_5_bol") != flag || GameState.Traceability >= 90)
        return;
      PlayerPrefsX.SetBool("fbi_news_5_bol", false);
    }
  }

  public virtual void spread_detect_rate_news_add()
  {
    bool flag = true;
    // Fires only on exact equality; the flag is cleared only when Detectability drops below
    // Spreadability, so moving from equal to above leaves it set and the next block posts instead.
    if (!PlayerPrefsX.GetBool("rate_0_bol") && GameState.Detectability == GameState.Spreadability) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[12];
      GameState.news_tittle[0] = "Warning";
      GameState.news_red[0] = 0;
      this.save_news_data();
      PlayerPrefsX.SetBool("rate_0_bol", true);
      this.add_unread_news();
    } else {
      if (PlayerPrefsX.GetBool("rate_0_bol") == flag && GameState.Detectability < GameState.Spreadability)
        PlayerPrefsX.SetBool("rate_0_bol", false);
    }

    if (!PlayerPrefsX.GetBool("rate_1_bol") && GameState.Detectability > GameState.Spreadability) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[13];
      GameState.news_tittle[0] = "Warning";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("rate_1_bol", true);
    } else {
      // rate_1 is cleared once Detectability is no longer above Spreadability, so each move back
      // above posts story 13 again.
      if (PlayerPrefsX.GetBool("rate_1_bol") != flag || GameState.Detectability > GameState.Spreadability)
        return;
      PlayerPrefsX.SetBool("rate_1_bol", false);
    }
  }

  public virtual void misc_news_add()
  {
    bool flag = true;
    // Compares with the last continent saved, so one story posts per continent change. A new
    // game saves SAmerica first, so none posts at its start.
    if (PlayerPrefs.GetString("new_continent") != GameState.kontinent) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[11];
      GameState.news_tittle[0] = "New Continent";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefs.SetString("new_continent", GameState.kontinent);
    }
    // Posts only when losingmoney is exactly 1, and the flag is cleared only when it is exactly 0;
    // any other value leaves the flag as it is.
    if (!PlayerPrefsX.GetBool("hardware_0_bol") && GameScreen.losingmoney == 1) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[14];
      GameState.news_tittle[0] = "Warning";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("hardware_0_bol", true);
    } else {
      if (PlayerPrefsX.GetBool("hardware_0_bol") != flag || GameScreen.losingmoney != 0)
        return;
      PlayerPrefsX.SetBool("hardware_0_bol", false);
    }
  }

  public virtual void money_news_add()
  {
    bool flag = true;
    // Money thresholds are 500, 1000, 2500, 5000 and 10000. A jump from 0 to 1200 posts events 6
    // and 7 in one call, with event 7 on top; only the 10000 flag is cleared when money falls back
    // below it.
    if (!PlayerPrefsX.GetBool("money_0_bol") && GameState.money >= 500) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[6];
      GameState.news_tittle[0] = "New Milestone";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("money_0_bol", true);
    }
    if (!PlayerPrefsX.GetBool("money_1_bol") && GameState.money >= 1000) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[7];
      GameState.news_tittle[0] = "New Milestone";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("money_1_bol", true);
    }
    if (!PlayerPrefsX.GetBool("money_2_bol") && GameState.money >= 2500) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[8];
      GameState.news_tittle[0] = "Moneyz";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("money_2_bol", true);
    }
    if (!PlayerPrefsX.GetBool("money_3_bol") && GameState.money >= 5000) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[9];
      GameState.news_tittle[0] = "You are rich!";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("money_3_bol", true);
    }
    if (!PlayerPrefsX.GetBool("money_4_bol") && GameState.money >= 10000) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[10];
      GameState.news_tittle[0] = "To much moneyz";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("money_4_bol", true);
    } else {
      if (PlayerPrefsX.GetBool("money_4_bol") != flag || GameState.money >= 10000)
        return;
      PlayerPrefsX.SetBool("money_4_bol", false);
    }
  }

  public virtual void infected_num_news_add()
  {
    // No infected flag is ever cleared here, so each of these six stories posts at most once while
    // its PlayerPrefs flag stays set.
    if (!PlayerPrefsX.GetBool("infected_0_bol") && GameState.Num_Infected >= 100) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[0];
      GameState.news_tittle[0] = "New Milestone";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("infected_0_bol", true);
    }
    if (!PlayerPrefsX.GetBool("infected_1_bol") && GameState.Num_Infected >= 500) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[1];
      GameState.news_tittle[0] = "New Milestone";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("infected_1_bol", true);
    }
    if (!PlayerPrefsX.GetBool("infected_2_bol") && GameState.Num_Infected >= 1000) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[2];
      GameState.news_tittle[0] = "New Milestone";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("infected_2_bol", true);
    }
    if (!PlayerPrefsX.GetBool("infected_3_bol") && GameState.Num_Infected >= 2500) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[3];
      GameState.news_tittle[0] = "New Milestone";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("infected_3_bol", true);
    }
    if (!PlayerPrefsX.GetBool("infected_4_bol") && GameState.Num_Infected >= 5000) {
      this.resize_builtin_array_news();
      GameState.news[0] = GameState.news_events[4];
      GameState.news_tittle[0] = "Master H4ckz0R";
      GameState.news_red[0] = 0;
      this.save_news_data();
      this.add_unread_news();
      PlayerPrefsX.SetBool("infected_4_bol", true);
    }
    // The test is inverted into an early return, with the same effect as the blocks above: post
    // once when the count reaches 7000 and the flag is unset.
    if (PlayerPrefsX.GetBool("infected_5_bol") || GameState.Num_Infected < 7000)
      return;
    this.resize_builtin_array_news();
    GameState.news[0] = GameState.news_events[5];
    GameState.news_tittle[0] = "To much of a H4ckz0R";
    GameState.news_red[0] = 0;
    this.save_news_data();
    this.add_unread_news();
    PlayerPrefsX.SetBool("infected_5_bol", true);
  }

  public virtual void resize_builtin_array_news()
  {
    // Wraps each GameState array in a UnityScript Array so unshift can prepend, then ToBuiltin
    // converts back and the GameState fields are replaced with the new arrays.
    Array newsList = new Array((System.Collections.IEnumerable)GameState.news);
    Array titleList = new Array((System.Collections.IEnumerable)GameState.news_tittle);
    Array readList = new Array((System.Collections.IEnumerable)GameState.news_red);
    newsList.unshift(string.Empty);
    titleList.unshift(string.Empty);
    readList.unshift(0);
    // Every old entry moves up one index, so this keeps news_selected on the same story: with
    // texts {A, B} and B selected at 1, the result is {"", A, B} with selection 2.
    ++this.news_selected;
    // Callers must fill index 0 of all three arrays after this call and then save; until then the
    // new slot holds an empty text, an empty title and an unread mark.
    GameState.news = (string[])newsList.ToBuiltin(typeof (string));
    GameState.news_tittle = (string[])titleList.ToBuiltin(typeof (string));
    GameState.news_red = (int[])readList.ToBuiltin(typeof (int));
  }

  public virtual void shift_array_str(string[] arr)
  {
    // Copies each element one slot later, from the end backward, in place: {a, b, c} becomes {a,
    // a, b}, so the last element is lost and arr[0] keeps its value; arrays of length 0 or 1 are
    // left as they are.
    for (int index = arr.Length - 1; index > 0; --index) {
      Debug.Log("i: " + index);
      Debug.Log("arr[i]: " + arr[index]);
      arr[index] = arr[index - 1];
    }
  }

  public virtual void save_news_data()
  {
    // Writes the three arrays under separate keys; the read array is also saved alone when a story
    // is clicked, so every key must be rewritten whenever the arrays change length.
    PlayerPrefsX.SetStringArray("news_list_txt", GameState.news);
    PlayerPrefsX.SetStringArray("news_list_titles", GameState.news_tittle);
    PlayerPrefsX.SetIntArray("news_list_red", GameState.news_red);
  }

  public virtual void Main()
  {
  }
}
