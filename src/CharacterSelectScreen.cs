/*
 * Draws a character selection menu with Unity's immediate-mode GUI and, once a hero is picked,
 * wipes saved progress and loads the game scene. OnGUI scales fonts to the screen and draws a
 * tiled panel. While checking is 0, it also shows three hero buttons with fixed stat labels. A
 * click stores the choice in the static herostyle and sets test to 1. The same pass sees test and
 * resets GameState statics and PlayerPrefs keys before calling Application.LoadLevel(1).
 * ShowNameWarning is a coroutine that OnGUI starts while tekts is 1, and it clears tekts after two
 * seconds.
 */
using System;

[Serializable]
public class CharacterSelectScreen : UnityEngine.MonoBehaviour
{
	public UnityEngine.GUIStyle buttoni2;
	
	public UnityEngine.GUIStyle button35;
	
	public int test1;
	
	/// <summary>
	/// Set to 1 by any hero button. Later in that same OnGUI pass, the value 1 triggers the
	/// new-game reset, and at the top of OnGUI it draws the name prompt.
	/// </summary>
	public int test;
	
	public UnityEngine.Texture buttonback;
	
	public UnityEngine.Texture newchar;
	
	public UnityEngine.Texture delete;
	
	public UnityEngine.Texture inputbar;
	
	public UnityEngine.GUIStyle pisava;
	
	public UnityEngine.GUIStyle inputbarus;
	
	public UnityEngine.GUIStyle pisava2;
	
	public UnityEngine.GUIStyle pisava3;
	
	public UnityEngine.GUIStyle pisava4;
	
	public UnityEngine.GUIStyle pisava5;
	
	/// <summary>
	/// Holds the "policaj" value stored before OnGUI writes GameState.policaj over that key.
	/// </summary>
	public int policajjj;
	
	/// <summary>
	/// Static, so other scripts can read the chosen hero without a reference to this component. It
	/// is "trojan", "worm" or "creeper" after a click and empty before one.
	/// </summary>
	[System.NonSerialized]
	public static System.String herostyle = string.Empty;
	
	public UnityEngine.Texture buttonselect;
	
	public UnityEngine.Texture barbar;
	
	public UnityEngine.Texture bar;
	
	/// <summary>
	/// Only the value 0 shows the hero grid and enables the reset block.
	/// </summary>
	public int checking;
	
	public UnityEngine.Texture cancel;
	
	public UnityEngine.Texture back;
	
	/// <summary>
	/// Refreshed from PlayerPrefs on every OnGUI pass but typed as object, so readers must cast it
	/// back to string.
	/// </summary>
	[System.NonSerialized]
	public static System.Object pname;
	
	[System.NonSerialized]
	public static System.Object pname1;
	
	public UnityEngine.Texture izberi;
	
	public UnityEngine.Texture izberi1;
	
	public UnityEngine.Texture hero1;
	
	public UnityEngine.Texture hero2;
	
	public UnityEngine.Texture background;
	
	public UnityEngine.Texture back2;
	
	public UnityEngine.Texture locked;
	
	public UnityEngine.Texture play;
	
	public UnityEngine.Texture goback;
	
	public UnityEngine.Texture charnamescreen;
	
	public UnityEngine.Texture redcross;
	
	/// <summary>
	/// While this is 1, every OnGUI pass starts a new ShowNameWarning coroutine.
	/// </summary>
	public int tekts;
	
	public UnityEngine.GUIStyle pisava87;
	
	public int jure;
	
	public int x;
	
	public UnityEngine.Texture hero3;
	
	public UnityEngine.Texture virus1;
	
	public UnityEngine.Texture virus2;
	
	public UnityEngine.Texture virus3;
	
	public UnityEngine.GUIStyle font1;
	
	public UnityEngine.GUIStyle font2;
	
	public UnityEngine.GUIStyle font3;
	
	/// <summary>
	/// Unity can call OnGUI several times per frame, once per GUI event such as layout, repaint or
	/// input. Every statement here, including the PlayerPrefs writes, repeats on each call.
	/// </summary>
	public virtual void  OnGUI ()
	{
		if (test == 1)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, UnityEngine.Screen.width, UnityEngine.Screen.height), back, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.33f), (UnityEngine.Screen.height / 3), (UnityEngine.Screen.width * 0.4f), (UnityEngine.Screen.height * 0.2f)), "<size=30>Type in your character name !</size>", pisava4);
			// TextField caps input at 8 characters. Assigning the result back to
			// GameState.stringToEdit on every pass is what keeps the typed text between calls.
			GameState.stringToEdit = UnityEngine.GUI.TextField(new UnityEngine.Rect((UnityEngine.Screen.width * 0.3f), (UnityEngine.Screen.height / 2.7f), (UnityEngine.Screen.width * 0.4f), (UnityEngine.Screen.height * 0.15f)), GameState.stringToEdit, 8);
		}
		// The read comes before the write, so policajjj gets the stored value rather than the one
		// just copied from GameState.
		policajjj = UnityEngine.PlayerPrefs.GetInt("policaj");
		UnityEngine.PlayerPrefs.SetInt("policaj", GameState.policaj);
		// Fonts are resized every pass so text tracks the window size. At 1920x1080, pisava5 gets
		// 134 (1920*0.07 = 134.4, truncated by the int cast), pisava and pisava87 get 54, and
		// pisava3 and pisava4 get 32.
		pisava5.fontSize = (int) (UnityEngine.Screen.width * 0.07f);
		pisava2.fontSize = UnityEngine.Screen.width * 2;
		// pisava2 ends up sized from screen height, so at 1080 pixels high it is 75.
		pisava2.fontSize = (int) (UnityEngine.Screen.height * 0.07f);
		pisava.fontSize = (int) (UnityEngine.Screen.height * 0.05f);
		pisava3.fontSize = (int) (UnityEngine.Screen.height * 0.03f);
		pisava4.fontSize = (int) (UnityEngine.Screen.height * 0.03f);
		pisava87.fontSize = (int) (UnityEngine.Screen.height * 0.05f);
		UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 0f, UnityEngine.Screen.width, UnityEngine.Screen.height), background, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
		// Repeat wrapping is needed so that texture coordinates above 1 in the next call tile
		// back2 instead of clamping its edge pixels.
		back2.wrapMode = UnityEngine.TextureWrapMode.Repeat;
		// The panel is 0.7 of the screen wide and 0.8 high, and its UV span is 1.4 screen widths
		// over the texture width. Each tile therefore comes out at half the texture's width
		// whatever the screen size. For example, at 1920 wide with a 256-pixel texture, the span
		// is 10.5, so tiles are 1344/10.5 = 128 pixels. Vertically, each tile is about 0.53 of the
		// texture height.
		UnityEngine.GUI.DrawTextureWithTexCoords(new UnityEngine.Rect((UnityEngine.Screen.width * 0.17f), (UnityEngine.Screen.height * 0.1f), (UnityEngine.Screen.width * 0.7f), (UnityEngine.Screen.height * 0.8f)), back2, new UnityEngine.Rect(0f, 0f, ((UnityEngine.Screen.width * 1.4f) / back2.width), ((UnityEngine.Screen.height * 1.5f) / back2.height)));
		if (checking == 0)
		{
			// A fully transparent background hides the default button frame, so only the hero
			// textures show as buttons.
			UnityEngine.GUI.backgroundColor = new UnityEngine.Color(0f, 0f, 0f, 0f);
			// GUI.Button returns true only on the event pass that completes the click, so the
			// assignments inside run once per click.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width * 0.2f), (UnityEngine.Screen.height / 4.2f), (UnityEngine.Screen.width * 0.2f), (UnityEngine.Screen.height * 0.56f)), hero1))
			{
				herostyle = "trojan";
				test = 1;
			}
			// Drawn after its button, so the virus image sits on top of the button's hero texture
			// inside the same column.
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.22f), (UnityEngine.Screen.height / 3.4f), (UnityEngine.Screen.width * 0.15f), (UnityEngine.Screen.height * 0.35f)), virus1, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width * 0.42f), (UnityEngine.Screen.height / 4.2f), (UnityEngine.Screen.width * 0.2f), (UnityEngine.Screen.height * 0.56f)), hero2))
			{
				test = 1;
				herostyle = "worm";
			}
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.44f), (UnityEngine.Screen.height / 3.4f), (UnityEngine.Screen.width * 0.15f), (UnityEngine.Screen.height * 0.35f)), virus2, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width * 0.65f), (UnityEngine.Screen.height / 4.2f), (UnityEngine.Screen.width * 0.2f), (UnityEngine.Screen.height * 0.56f)), hero3))
			{
				test = 1;
				herostyle = "creeper";
			}
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.67f), (UnityEngine.Screen.height / 3.4f), (UnityEngine.Screen.width * 0.15f), (UnityEngine.Screen.height * 0.35f)), virus3, UnityEngine.ScaleMode.StretchToFill, true, 10.0f);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.28f), (UnityEngine.Screen.height * 0.12f), (UnityEngine.Screen.width * 0.3f), (UnityEngine.Screen.height * 0.3f)), "Character selection screen ", pisava2);
			// Scaled from width, so at 1920 pixels wide the hero names use size 38. The stat label
			// rects below have fixed 400x100 sizes and only their positions scale.
			font3.fontSize = (int) (UnityEngine.Screen.width * 0.02f);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.24f), (UnityEngine.Screen.height * 0.27f), 400, 100), "Trojan Horse", font3);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.23f), (UnityEngine.Screen.height * 0.62f), 400, 100), "Spreadability: ", font1);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.23f), (UnityEngine.Screen.height * 0.66f), 400, 100), "Efficiency: ", font1);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.23f), (UnityEngine.Screen.height * 0.7f), 400, 100), "Detectability: ", font1);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.23f), (UnityEngine.Screen.height * 0.74f), 400, 100), "Traceability: ", font1);
			// The stat numbers are literal display strings. The reset block sets all four
			// GameState stats to 2 whichever hero was chosen, and herostyle alone records the
			// choice.
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.35f), (UnityEngine.Screen.height * 0.625f), 400, 100), "2 ", font2);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.35f), (UnityEngine.Screen.height * 0.66f), 400, 100), "3", font2);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.35f), (UnityEngine.Screen.height * 0.7f), 400, 100), "2", font2);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.35f), (UnityEngine.Screen.height * 0.74f), 400, 100), "1 ", font2);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.5f), (UnityEngine.Screen.height * 0.27f), 400, 100), "Worm", font3);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.45f), (UnityEngine.Screen.height * 0.62f), 400, 100), "Spreadability: ", font1);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.45f), (UnityEngine.Screen.height * 0.66f), 400, 100), "Efficiency: ", font1);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.45f), (UnityEngine.Screen.height * 0.7f), 400, 100), "Detectability: ", font1);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.45f), (UnityEngine.Screen.height * 0.74f), 400, 100), "Traceability: ", font1);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.57f), (UnityEngine.Screen.height * 0.625f), 400, 100), "1 ", font2);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.57f), (UnityEngine.Screen.height * 0.66f), 400, 100), "5", font2);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.57f), (UnityEngine.Screen.height * 0.7f), 400, 100), "3", font2);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.57f), (UnityEngine.Screen.height * 0.74f), 400, 100), "1 ", font2);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.71f), (UnityEngine.Screen.height * 0.27f), 400, 100), "Creeper", font3);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.68f), (UnityEngine.Screen.height * 0.62f), 400, 100), "Spreadability: ", font1);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.68f), (UnityEngine.Screen.height * 0.66f), 400, 100), "Efficiency: ", font1);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.68f), (UnityEngine.Screen.height * 0.7f), 400, 100), "Detectability: ", font1);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.68f), (UnityEngine.Screen.height * 0.74f), 400, 100), "Traceability: ", font1);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.8f), (UnityEngine.Screen.height * 0.625f), 400, 100), "6 ", font2);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.8f), (UnityEngine.Screen.height * 0.66f), 400, 100), "2", font2);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.8f), (UnityEngine.Screen.height * 0.7f), 400, 100), "2", font2);
			UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.8f), (UnityEngine.Screen.height * 0.74f), 400, 100), "2 ", font2);
			// Because test is set by the buttons above, this block runs in the same OnGUI pass as
			// the click. It sets money, perk and infection counters to their starting values and
			// the continent to "SAmerica".
			if (test == 1)
			{
				(global::GameState.moneyreq) = 1;
				(global::GameState.moneyreq1) = 1;
				(global::GameState.a) = 5000;
				(global::cpufan.bonus) = 0;
				(global::GameState.perksupgraded) = 0;
				(global::GameState.Traceability) = 2;
				(global::GameState.Detectability) = 2;
				(global::GameState.Spreadability) = 2;
				(global::GameState.Efficiency) = 2;
				(global::GameState.firstrun) = 0;
				(global::GameState.progression1) = 0;
				(global::GameState.progression) = 0;
				(global::GameState.money) = 0;
				(global::GameState.Num_Infected) = 0;
				(global::GameState.perk1prog) = 0;
				(global::GameState.perk2prog) = 0;
				(global::GameState.perk3prog) = 0;
				(global::GameState.perk4prog) = 0;
				(global::GameState.perk5prog) = 0;
				(global::GameState.perk6prog) = 0;
				(global::GameState.perk7prog) = 0;
				(global::GameState.perk8prog) = 0;
				(global::GameState.perk9prog) = 0;
				(global::GameState.perk10prog) = 0;
				(global::GameState.perk11prog) = 0;
				(global::GameState.kontinent) = "SAmerica";
				(global::GameState.boss_n_def) = 0;
				(global::GameState.dperk1prog) = 0;
				(global::GameState.dperk2prog) = 0;
				(global::GameState.dperk3prog) = 0;
				(global::GameState.dperk4prog) = 0;
				(global::GameState.dperk5prog) = 0;
				(global::GameState.dperk6prog) = 0;
				(global::GameState.dperk7prog) = 0;
				(global::GameState.dperk8prog) = 0;
				// These flags are cleared so that per-save triggers in the new game start unfired.
				PlayerPrefsX.SetBool("infected_0_bol", false);
				PlayerPrefsX.SetBool("infected_1_bol", false);
				PlayerPrefsX.SetBool("infected_2_bol", false);
				PlayerPrefsX.SetBool("infected_3_bol", false);
				PlayerPrefsX.SetBool("infected_4_bol", false);
				PlayerPrefsX.SetBool("infected_5_bol", false);
				PlayerPrefsX.SetBool("money_0_bol", false);
				PlayerPrefsX.SetBool("money_1_bol", false);
				PlayerPrefsX.SetBool("money_2_bol", false);
				PlayerPrefsX.SetBool("money_3_bol", false);
				// Matches the GameState.kontinent value set above, so both the static and the
				// saved key name the same starting continent.
				UnityEngine.PlayerPrefs.SetString("new_continent", "SAmerica");
				PlayerPrefsX.SetBool("rate_0_bol", false);
				PlayerPrefsX.SetBool("rate_1_bol", false);
				PlayerPrefsX.SetBool("fbi_news_0_bol", false);
				PlayerPrefsX.SetBool("fbi_news_1_bol", false);
				PlayerPrefsX.SetBool("fbi_news_2_bol", false);
				PlayerPrefsX.SetBool("fbi_news_3_bol", false);
				PlayerPrefsX.SetBool("fbi_news_4_bol", false);
				PlayerPrefsX.SetBool("fbi_news_5_bol", false);
				// Zero-length arrays replace any saved news entries, titles and their int list.
				PlayerPrefsX.SetStringArray("news_list_txt", new System.String[0]);
				PlayerPrefsX.SetStringArray("news_list_titles", new System.String[0]);
				PlayerPrefsX.SetIntArray("news_list_red", new int[0]);
				// One zero-length array is reused for the x and y lists of PIKE0 through PIKE5.
				System.Single[] emptyCoordinates = new System.Single[0];
				PlayerPrefsX.SetFloatArray("PIKE0_x", emptyCoordinates);
				PlayerPrefsX.SetFloatArray("PIKE0_y", emptyCoordinates);
				PlayerPrefsX.SetFloatArray("PIKE1_x", emptyCoordinates);
				PlayerPrefsX.SetFloatArray("PIKE1_y", emptyCoordinates);
				PlayerPrefsX.SetFloatArray("PIKE2_x", emptyCoordinates);
				PlayerPrefsX.SetFloatArray("PIKE2_y", emptyCoordinates);
				PlayerPrefsX.SetFloatArray("PIKE3_x", emptyCoordinates);
				PlayerPrefsX.SetFloatArray("PIKE3_y", emptyCoordinates);
				PlayerPrefsX.SetFloatArray("PIKE4_x", emptyCoordinates);
				PlayerPrefsX.SetFloatArray("PIKE4_y", emptyCoordinates);
				PlayerPrefsX.SetFloatArray("PIKE5_x", emptyCoordinates);
				PlayerPrefsX.SetFloatArray("PIKE5_y", emptyCoordinates);
				// New int arrays are zero-filled, so every slot starts at 0. Lengths per key are
				// SA 10, NA 15, AF 10, AU 10, AS 12 and EU 13, and each key receives the array of
				// its own length.
				int[] southAmericaInfected = new int[10];
				int[] northAmericaInfected = new int[15];
				int[] africaInfected = new int[10];
				int[] australiaInfected = new int[10];
				int[] otherInfected = new int[12];
				int[] europeInfected = new int[13];
				UnityEngine.PlayerPrefs.SetInt("unread_newsss", 0);
				UnityEngine.PlayerPrefs.SetInt("bosses_defeated", 0);
				PlayerPrefsX.SetIntArray("SA_inf", southAmericaInfected);
				PlayerPrefsX.SetIntArray("NA_inf", northAmericaInfected);
				PlayerPrefsX.SetIntArray("AF_inf", africaInfected);
				PlayerPrefsX.SetIntArray("AU_inf", australiaInfected);
				PlayerPrefsX.SetIntArray("AS_inf", otherInfected);
				PlayerPrefsX.SetIntArray("EU_inf", europeInfected);
				// Loads the scene at build index 1 only after every reset write above has been
				// issued.
				UnityEngine.Application.LoadLevel(1);
			}
			// Restores opaque white so that controls drawn after the hero grid get normal
			// backgrounds.
			UnityEngine.GUI.backgroundColor = new UnityEngine.Color(1f, 1f, 1f, 1f);
		}
		// Both names are reloaded from PlayerPrefs on every pass, so changes saved elsewhere show
		// up without restarting this screen.
		pname = UnityEngine.PlayerPrefs.GetString("name");
		pname1 = UnityEngine.PlayerPrefs.GetString("name1");
		UnityEngine.GUI.backgroundColor = new UnityEngine.Color(1f, 1f, 1f, 1f);
		buttoni2.fontSize = (int) (UnityEngine.Screen.width * 0.018f);
		// Each pass while tekts is 1 starts another instance, and the first one to finish its wait
		// sets tekts back to 0.
		if (tekts == 1)
			StartCoroutine(ShowNameWarning());
	}
	
	/// <summary>
	/// Coroutine that draws the warning label, waits two seconds, and then sets tekts to 0 so OnGUI
	/// stops starting new instances.
	/// </summary>
	public virtual System.Collections.IEnumerator ShowNameWarning ()
	{
		UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width * 0.4f), (UnityEngine.Screen.height / 1.7f), 400, 100), "<color=white><size=30>You must first create your Character</size></color>");
		// WaitForSeconds uses scaled game time, so the two-second delay stretches or shrinks with
		// Time.timeScale.
		yield return new UnityEngine.WaitForSeconds(2);
		tekts = 0;
	}
}
