/*
 * Runs the main menu screen from OnGUI: each GUI pass animates seven falling textures, draws a
 * mute toggle and INFO, NEW GAME and PLAY/CONTINUE buttons, and loads the chosen scene. Start
 * seeds the four GameState address parts. OnGUI first reads the previously stored parts into
 * IpPart1-4, then copies the GameState parts into PlayerPrefs on every pass. The PLAY/CONTINUE
 * button loads saved news and region arrays from PlayerPrefsX into GameState before loading a
 * scene, so the next scene sees them. NewsPopupRoutine draws a timed notice while tekts is 1.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class MainMenu : MonoBehaviour
{
    public MainMenu() {
        this.tekst = string.Empty;
    }

    /// <summary>
    /// Gives each address part that is still 0 a value from Random.Range(0, 255). The int overload
    /// excludes the upper bound, so values run from 0 to 254. A part that rolls 0 stays 0 and is
    /// rolled again on the next Start.
    /// </summary>
    public virtual  void Start() {
        if (GameState.ipadress1 == 0) {
            GameState.ipadress1 = UnityEngine.Random.Range(0, 255);
        }
        if (GameState.ipadress2 == 0) {
            GameState.ipadress2 = UnityEngine.Random.Range(0, 255);
        }
        if (GameState.ipadress3 == 0) {
            GameState.ipadress3 = UnityEngine.Random.Range(0, 255);
        }
        if (GameState.ipadress4 == 0) {
            GameState.ipadress4 = UnityEngine.Random.Range(0, 255);
        }
    }

    public virtual  void OnGUI() {
        // The reads come before the writes below, so IpPart1-4 hold what an earlier pass stored
        // (or 0 when a key is absent), not the current GameState values.
        this.IpPart1 = UnityEngine.PlayerPrefs.GetInt("ipadress1");
        this.IpPart2 = UnityEngine.PlayerPrefs.GetInt("ipadress2");
        this.IpPart3 = UnityEngine.PlayerPrefs.GetInt("ipadress3");
        this.IpPart4 = UnityEngine.PlayerPrefs.GetInt("ipadress4");
        UnityEngine.PlayerPrefs.SetInt("ipadress1", GameState.ipadress1);
        UnityEngine.PlayerPrefs.SetInt("ipadress2", GameState.ipadress2);
        UnityEngine.PlayerPrefs.SetInt("ipadress3", GameState.ipadress3);
        UnityEngine.PlayerPrefs.SetInt("ipadress4", GameState.ipadress4);
        // A drop's column and delay are re-rolled only while its counter is 0, which is on the
        // first pass and on the pass right after it wraps.
        if (this.Drop1Y == 0) {
            this.random1 = UnityEngine.Random.Range(0, UnityEngine.Screen.width);
            this.random2 = UnityEngine.Random.Range(650, 1000);
        }
        if (this.Drop2Y == 0) {
            this.random3 = UnityEngine.Random.Range(0, UnityEngine.Screen.width);
            this.random4 = UnityEngine.Random.Range(650, 1000);
        }
        if (this.Drop3Y == 0) {
            this.random5 = UnityEngine.Random.Range(0, UnityEngine.Screen.width);
            this.random6 = UnityEngine.Random.Range(900, 2000);
        }
        if (this.Drop4Y == 0) {
            this.random7 = UnityEngine.Random.Range(0, UnityEngine.Screen.width);
            this.random8 = UnityEngine.Random.Range(900, 2000);
        }
        if (this.Drop5Y == 0) {
            this.random9 = UnityEngine.Random.Range(0, UnityEngine.Screen.width);
            this.random10 = UnityEngine.Random.Range(1300, 2000);
        }
        if (this.Drop6Y == 0) {
            this.random11 = UnityEngine.Random.Range(0, UnityEngine.Screen.width);
            this.random12 = UnityEngine.Random.Range(1800, 2700);
        }
        if (this.Drop7Y == 0) {
            this.random13 = UnityEngine.Random.Range(0, UnityEngine.Screen.width);
            this.random14 = UnityEngine.Random.Range(1800, 2700);
        }
        // Adding 2.1f and casting back to int truncates, so each drop moves 2 pixels per OnGUI
        // call. OnGUI runs once per GUI event, so the speed depends on how many events arrive per
        // frame. Example: with random2 = 800 the drop is drawn from y = -800 and wraps when Drop1Y
        // reaches 1400, when its top is at y = 600.
        this.Drop1Y = (int)(this.Drop1Y + 2.1f);
        if (this.Drop1Y >= 600 + this.random2) {
            this.Drop1Y = 0;
        }
        this.Drop2Y = (int)(this.Drop2Y + 2.1f);
        if (this.Drop2Y >= 600 + this.random4) {
            this.Drop2Y = 0;
        }
        this.Drop3Y = (int)(this.Drop3Y + 2.1f);
        if (this.Drop3Y >= 600 + this.random6) {
            this.Drop3Y = 0;
        }
        this.Drop4Y = (int)(this.Drop4Y + 2.1f);
        if (this.Drop4Y >= 600 + this.random8) {
            this.Drop4Y = 0;
        }
        this.Drop5Y = (int)(this.Drop5Y + 2.1f);
        if (this.Drop5Y >= 600 + this.random10) {
            this.Drop5Y = 0;
        }
        this.Drop6Y = (int)(this.Drop6Y + 2.1f);
        if (this.Drop6Y >= 600 + this.random12) {
            this.Drop6Y = 0;
        }
        this.Drop7Y = (int)(this.Drop7Y + 2.1f);
        if (this.Drop7Y >= 600 + this.random14) {
            this.Drop7Y = 0;
        }
        // A fully transparent background makes the next button invisible. It covers the top-left
        // speaker spot and mutes audio only while the volume is nonzero.
        GUI.backgroundColor = new Color(0, 0, 0, 0);
        if (AudioListener.volume != 0 && GUI.Button(new Rect(0, Screen.height * 0.04f, Screen.width * 0.082f, Screen.height * 0.1f), string.Empty)) {
            AudioListener.volume = 0;
        }
        // The caption chosen here also decides, further down, which scene the same button loads.
        if (GameState.firstrun == 0) {
            this.tekst = "PLAY";
        }
        else {
            this.tekst = "CONTINUE";
        }
        // Each drop's y is its counter minus its delay, so it starts above the top edge and shows
        // only after the counter passes the delay.
        GUI.DrawTexture(new Rect(this.random1, this.Drop1Y - (0 + this.random2), Screen.width * 0.02f, Screen.height * 0.7f), this.fallingdot, ScaleMode.StretchToFill, true, 10);
        GUI.DrawTexture(new Rect(this.random3, this.Drop2Y - (0 + this.random4), Screen.width * 0.02f, Screen.height * 0.7f), this.fallingdot, ScaleMode.StretchToFill, true, 10);
        GUI.DrawTexture(new Rect(this.random5, this.Drop3Y - (0 + this.random6), Screen.width * 0.02f, Screen.height * 0.7f), this.fallingdot, ScaleMode.StretchToFill, true, 10);
        GUI.DrawTexture(new Rect(this.random7, this.Drop4Y - (0 + this.random8), Screen.width * 0.02f, Screen.height * 0.7f), this.fallingdot, ScaleMode.StretchToFill, true, 10);
        GUI.DrawTexture(new Rect(this.random9, this.Drop5Y - (0 + this.random10), Screen.width * 0.02f, Screen.height * 0.7f), this.fallingdot, ScaleMode.StretchToFill, true, 10);
        GUI.DrawTexture(new Rect(this.random11, this.Drop6Y - (0 + this.random12), Screen.width * 0.02f, Screen.height * 0.7f), this.fallingdot, ScaleMode.StretchToFill, true, 10);
        GUI.DrawTexture(new Rect(this.random13, this.Drop7Y - (0 + this.random14), Screen.width * 0.02f, Screen.height * 0.7f), this.fallingdot, ScaleMode.StretchToFill, true, 10);
        // Restores an opaque background so the styled buttons below draw normally.
        GUI.backgroundColor = new Color(1, 1, 1, 1);
        this.button.fontSize = (int)(Screen.width * 0.04f);
        if (GUI.Button(new Rect(Screen.width * 0.793f, Screen.height * 0.2f, Screen.width * 0.17f, Screen.height * 0.09f), "INFO", this.button)) {
            // Nothing in this class clears played, so the click sound plays only on the first
            // button press in this component's lifetime; later presses load silently.
            if (this.played != true) {
                GetComponent<AudioSource>().PlayOneShot(this.click);
                this.played = true;
            }
            Application.LoadLevel(9);
        }
        if (GUI.Button(new Rect(Screen.width * 0.793f, Screen.height * 0.35f, Screen.width * 0.17f, Screen.height * 0.09f), "NEW GAME", this.button)) {
            if (this.played != true) {
                GetComponent<AudioSource>().PlayOneShot(this.click);
                this.played = true;
            }
            Application.LoadLevel(2);
        }
        this.cont.fontSize = (int)(Screen.width * 0.08f);
        if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height / 1.4f, 300, 82), "" + this.tekst, this.cont)) {
            if (this.played != true) {
                GetComponent<AudioSource>().PlayOneShot(this.click);
                this.played = true;
            }
            // Loads the saved news lists and the x, y and name arrays for six regions into
            // GameState before the scene switch, so the next scene starts from the stored data.
            GameState.news = PlayerPrefsX.GetStringArray("news_list_txt");
            GameState.news_tittle = PlayerPrefsX.GetStringArray("news_list_titles");
            GameState.news_red = PlayerPrefsX.GetIntArray("news_list_red");
            GameState.SAmericaInf_x = PlayerPrefsX.GetFloatArray("PIKE0_x");
            GameState.SAmericaInf_y = PlayerPrefsX.GetFloatArray("PIKE0_y");
            GameState.SAmerica_n = PlayerPrefsX.GetStringArray("PIKE0_n");
            GameState.NAmericaInf_x = PlayerPrefsX.GetFloatArray("PIKE1_x");
            GameState.NAmericaInf_y = PlayerPrefsX.GetFloatArray("PIKE1_y");
            GameState.NAmerica_n = PlayerPrefsX.GetStringArray("PIKE1_n");
            GameState.AfricaInf_x = PlayerPrefsX.GetFloatArray("PIKE2_x");
            GameState.AfricaInf_y = PlayerPrefsX.GetFloatArray("PIKE2_y");
            GameState.Africa_n = PlayerPrefsX.GetStringArray("PIKE2_n");
            GameState.AustraliaInf_x = PlayerPrefsX.GetFloatArray("PIKE3_x");
            GameState.AustraliaInf_y = PlayerPrefsX.GetFloatArray("PIKE3_y");
            GameState.Australia_n = PlayerPrefsX.GetStringArray("PIKE3_n");
            GameState.AsiaInf_x = PlayerPrefsX.GetFloatArray("PIKE4_x");
            GameState.AsiaInf_y = PlayerPrefsX.GetFloatArray("PIKE4_y");
            GameState.Asia_n = PlayerPrefsX.GetStringArray("PIKE4_n");
            GameState.EUInf_x = PlayerPrefsX.GetFloatArray("PIKE5_x");
            GameState.EUInf_y = PlayerPrefsX.GetFloatArray("PIKE5_y");
            GameState.EU_n = PlayerPrefsX.GetStringArray("PIKE5_n");
            // PLAY (firstrun 0) goes to scene 2, the same scene as NEW GAME; CONTINUE goes to
            // scene 8.
            if (this.tekst == "PLAY") {
                Application.LoadLevel(2);
            }
            else {
                Application.LoadLevel(8);
            }
        }
        GUI.backgroundColor = new Color(0, 0, 0, 0);
        // While muted, draws the muted icon and places the unmute button over the same rect as the
        // mute button above, so one spot toggles the sound.
        if (AudioListener.volume == 0) {
            GUI.DrawTexture(new Rect(Screen.width * 0 - Screen.width * 0.003f, Screen.height * 0.019f, Screen.width * 0.087f, Screen.height * 0.15f), this.muted, ScaleMode.StretchToFill, true, 10);
            if (GUI.Button(new Rect(0, Screen.height * 0.04f, Screen.width * 0.082f, Screen.height * 0.1f), string.Empty)) {
                AudioListener.volume = 1;
            }
        }
        // StartCoroutine runs the routine up to its first yield at once, inside this OnGUI call,
        // so the popup is drawn here. Each pass while tekts is 1 starts another instance.
        if (this.tekts == 1) {
            StartCoroutine(NewsPopupRoutine());
        }
        this.pisava2.fontSize = (int)(Screen.width * 0.02f);
        GUI.Label(new Rect(0, Screen.height / 1.15f, Screen.width * 0.4f, Screen.height * 0.1f), "Note: Sharing will give you extra money", this.pisava2);
    }

    /// <summary>
    /// Only the code before the yield draws, so each instance draws the popup once. After two
    /// seconds it sets tekts back to 0, and OnGUI then stops starting new instances.
    /// </summary>
    public virtual IEnumerator NewsPopupRoutine() {
        GUI.DrawTexture(new Rect(Screen.width * 0.25f, Screen.height * 0.4f, Screen.width * 0.51f, Screen.height * 0.25f), this.news_boxB, ScaleMode.StretchToFill, true, 10);
        GUI.DrawTexture(new Rect(Screen.width * 0.26f, Screen.height * 0.42f, Screen.width * 0.49f, Screen.height * 0.2f), this.news_boxB2, ScaleMode.StretchToFill, true, 10);
        this.pisava.fontSize = (int)(Screen.width * 0.025f);
        GUI.Label(new Rect(Screen.width * 0.26f, (Screen.height / 2), Screen.width * 0.4f, Screen.width * 0.1f), "You must first create your Character", this.pisava);
        yield return new WaitForSeconds(2f);
        this.tekts = 0;
    }

    /// <summary>
    /// Per-drop counters, advanced by 2 per OnGUI call and reset to 0 once they reach 600 plus the
    /// drop's delay.
    /// </summary>
    public int Drop1Y;
    public int Drop2Y;
    public int Drop3Y;
    public int Drop4Y;
    public int Drop5Y;
    public int Drop6Y;
    public int Drop7Y;
    public Texture fallingdot;
    public Texture2D news_boxB;
    public Texture2D news_boxB2;
    public Texture back;
    public Texture2D cross;
    public Texture2D muted;
    public Texture facebook;
    public Texture twitter;
    public Texture continuee;
    /// <summary>
    /// A value of 1 makes OnGUI start NewsPopupRoutine, and the routine resets it to 0.
    /// </summary>
    public int tekts;
    public GUIStyle button;
    public GUIStyle cont;
    public GUIStyle pisava;
    public GUIStyle pisava2;
    /// <summary>
    /// random1-random14 come in pairs per drop. The odd one holds the x column across the screen
    /// width, and the even one holds the delay drawn from that drop's range in OnGUI.
    /// </summary>
    public int random1;
    public int random2;
    public int random3;
    public Texture loading;
    public int random4;
    public int random5;
    public string tekst;
    public int random6;
    public int random7;
    public int random8;
    public int random9;
    public int random10;
    public int random11;
    public int random12;
    public int random13;
    public int random14;
    public int IpPart1;
    public int IpPart2;
    public int IpPart3;
    public int IpPart4;
    public AudioClip click;
    private bool played;
    [NonSerialized]
    public static int AdCount;
    public int casovnik;
    public GUIStyle font1;
}
