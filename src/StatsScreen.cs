/*
 * Draws a two-panel statistics screen with Unity's immediate-mode GUI, reading every value from
 * static fields of GameState each time OnGUI runs. GameState.numberofchar picks which of two sets
 * of GameState fields feeds the left panel (four labelled bars) and the right panel (counters).
 * Start fills four static IP parts with random numbers, and OnGUI shows them instead of
 * GameState's own address when GameState.mask is 1. With numberofchar 1, the info buttons set
 * info_screen and GameState.slikaworldd, and a help overlay drawn later in the same pass shows
 * inf_txt until its back button clears both.
 */
using System;
using UnityEngine;
using UnityScript.Lang;


[System.Serializable()]
public class StatsScreen : MonoBehaviour
{
    /// <summary>
    /// Style for the full-screen backdrop drawn first, under everything else.
    /// </summary>
    public GUIStyle backg;
    /// <summary>
    /// Style for the two side-by-side panels, each 43% of the screen wide with a 2% gap between
    /// them.
    /// </summary>
    public GUIStyle transGreen;
    public GUIStyle font;
    /// <summary>
    /// Header strip texture. OnGUI sets its wrap mode to Repeat so that texture coordinates above 1
    /// tile it.
    /// </summary>
    public Texture2D back2;
    /// <summary>
    /// Outer frame of each stat bar, drawn before the fill so the fill sits on top.
    /// </summary>
    public Texture2D color;
    /// <summary>
    /// Inner fill of each stat bar, whose width scales with the stat value.
    /// </summary>
    public Texture2D color2;
	/// <summary>
	/// Set in Start from Range(0, 6), so it holds 0 to 5 because the int overload excludes the
	/// upper bound.
	/// </summary>
	public int random;
	public float width1;

	/// <summary>
	/// The four IP parts are static, so every instance shares them and any instance's Start
	/// overwrites them. They are typed object, so each holds a boxed int that string concatenation
	/// prints as a number.
	/// </summary>
	[NonSerialized()]
	public static object IpPart1;

	[NonSerialized()]
	public static object IpPart2;

	[NonSerialized()]
	public static object IpPart3;

	[NonSerialized()]
	public static object IpPart4;

	/// <summary>
	/// Style for the small info buttons beside each stat in the numberofchar 1 layout.
	/// </summary>
	public GUIStyle btn_inf;
	public GUIStyle btn_back;
	/// <summary>
	/// While true, OnGUI paints the help overlay over the screen on every pass.
	/// </summary>
	public bool info_screen = false;
	/// <summary>
	/// Help text shown in the overlay, replaced by whichever info button was last clicked.
	/// </summary>
	public string inf_txt = string.Empty;
	/// <summary>
	/// Full-screen layer under InfoPanel, which covers all but a 2% margin at the sides and 4% at
	/// the top and bottom.
	/// </summary>
	public Texture2D InfoBackground;
	public Texture2D InfoPanel;
	/// <summary>
	/// inf_font is sized from screen width in the overlay, while font is sized from screen height.
	/// </summary>
	public GUIStyle inf_font;
	public GUIStyle inf_back;
	
    /// <summary>
    /// Runs once when the component starts and picks the random address shown when GameState.mask
    /// is 1.
    /// </summary>
    public virtual void Start ()
	{
		// The int overload of Random.Range excludes its maximum, so each part is 0 to 254.
		IpPart1 = UnityEngine.Random.Range(0, 255);

		IpPart2 = UnityEngine.Random.Range(0, 255);

		IpPart3 = UnityEngine.Random.Range(0, 255);

		IpPart4 = UnityEngine.Random.Range(0, 255);

		random = UnityEngine.Random.Range(0, 6);
		
    }
	
	/// <summary>
	/// Unity may call this several times per frame, once per GUI event, so the layout and button
	/// checks are rebuilt on each call. Nothing is drawn unless GameState.slikaworld is 1.
	/// </summary>
	public virtual void OnGUI ()
	{
		if (GameState.slikaworld == 1)
		{
			GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, backg);
			GUI.Box(new Rect(Screen.width * 0.06f, Screen.height * 0.1f, Screen.width * 0.43f, Screen.height * 0.8f), string.Empty, transGreen);
			GUI.Box(new Rect(Screen.width * 0.51f, Screen.height * 0.1f, Screen.width * 0.43f, Screen.height * 0.8f), string.Empty, transGreen);
			// Set on every pass before the tiled draws below, which depend on Repeat to tile
			// instead of stretching edge pixels.
			back2.wrapMode = UnityEngine.TextureWrapMode.Repeat;
			// The texture-coordinate rect spans several texture widths, so back2 repeats across
			// the header. For example, on a 1000×500 screen with a 100×50 texture, u runs 0 to 6
			// and v runs 0 to 1.5 inside a 430×50 px strip.
			GUI.DrawTextureWithTexCoords(new Rect(Screen.width * 0.06f, Screen.height * 0.1f, Screen.width * 0.43f, Screen.height * 0.1f), back2, new Rect(0, 0, Screen.width * 0.6f / back2.width, Screen.height * 0.15f / back2.height));
			GUI.DrawTextureWithTexCoords(new Rect(Screen.width * 0.51f, Screen.height * 0.1f, Screen.width * 0.43f, Screen.height * 0.1f), back2, new Rect(0, 0, Screen.width * 0.6f / back2.width, Screen.height * 0.15f / back2.height));
			// The headings use 10% of screen height. The stat rows lower this to 5% further down,
			// and the right-panel labels use that smaller size too because they share this same
			// style.
			font.fontSize = (int)(Screen.height * 0.1f);
			GUI.Label(new Rect(Screen.width * 0.07f, Screen.height * 0.1f, Screen.width * 0.43f, Screen.height * 0.8f), "Your malware", font);
			GUI.Label(new Rect(Screen.width * 0.52f, Screen.height * 0.1f, Screen.width * 0.43f, Screen.height * 0.8f), "Statistic", font);
		

			// numberofchar 1 reads Efficiency, Spreadability, Detectability and Traceability.
			// numberofchar 2 reads the same names suffixed with 1. For any other value, neither
			// panel's contents are drawn.
			if (GameState.numberofchar == 1)
			{
				font.fontSize = (int)(Screen.height * 0.05f);

				GUI.Label(new Rect(Screen.width * 0.08f, Screen.height * 0.25f, Screen.width * 0.43f, Screen.height * 0.8f), "Effectivity: " + GameState.Efficiency, font);

				// Each bar is a frame 35% of screen width wide, with a fill inset by 0.3% of width
				// on the left and 0.5% of height on top. On a 1000 px wide screen, the frame spans
				// x 80 to 430 and a full fill (value 100) spans x 83 to 428.
				GUI.DrawTexture(new Rect(Screen.width * 0.08f, Screen.height * 0.31f, Screen.width * 0.35f, Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);

				GUI.DrawTexture(new Rect(Screen.width * 0.083f, Screen.height * 0.315f, Screen.width * (0.345f * (GameState.Efficiency / 100)), Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);

				// Each info button sits at x 40% of the width, level with its stat's label row
				// (25%, 40%, 55%, 70% of height). Clicking it opens the overlay with the matching
				// text. The first button belongs to the Effectivity row.
				if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.25f, Screen.width * 0.025f, Screen.height * 0.05f), string.Empty, btn_inf))
				{
					// Raised while the overlay is open and reset to 0 by the overlay's back
					// button.
					GameState.slikaworldd = 1;
					info_screen = true;
					inf_txt = "Effectivity represents how effective are your hacking skills and how effective is your malware that you write. More effectivity you have better you will be at infiltrating large clouds and servers. Those are found by clicking on continents.";
				}

				if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.4f, Screen.width * 0.025f, Screen.height * 0.05f), string.Empty, btn_inf))
				{
					GameState.slikaworldd = 1;
					info_screen = true;
					inf_txt = "Spreadability represents how effectively does your malware spread to other computers. More spreadability you have quicker you will infect new targets and indirectly make more money. You get money quicker if you have a lot of infected targets. Infected computers are represented as red dots on main screen.";
				}

				if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.55f, Screen.width * 0.025f, Screen.height * 0.05f), string.Empty, btn_inf))
				{
					GameState.slikaworldd = 1;
					info_screen = true;
					inf_txt = "Detectability represents how quickly does various anti-malware programs detect your malware. In other words you want to have detectabiliy as low as possible or at least have it lower than spreadability, otherwise you will begin to lose computers and indirectly lose money. More infected computers you have under your control more quickly you get money.";
				}

				if (GUI.Button(new Rect(Screen.width * 0.4f, Screen.height * 0.7f, Screen.width * 0.025f, Screen.height * 0.05f), string.Empty, btn_inf))
				{
					GameState.slikaworldd = 1;
					info_screen = true;
					inf_txt = "Traceability represents how traceable you are by various people who want to trace your geographical location. Mostly its FBI, because you are stealing money from other people through your malware. If your traceability reaches 100, you will be immediately tracked down by FBI and lose the game. In other words you want to have this as low as possible if you don't want to lose the game.";
				}

				GUI.Label(new Rect(Screen.width * 0.08f, Screen.height * 0.4f, Screen.width * 0.43f, Screen.height * 0.8f), "Spreadability: " + GameState.Spreadability, font);

				GUI.DrawTexture(new Rect(Screen.width * 0.08f, Screen.height * 0.46f, Screen.width * 0.35f, Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);

				GUI.DrawTexture(new Rect(Screen.width * 0.083f, Screen.height * 0.465f, Screen.width * (0.345f * (GameState.Spreadability / 100)), Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);

				GUI.Label(new Rect(Screen.width * 0.08f, Screen.height * 0.55f, Screen.width * 0.43f, Screen.height * 0.8f), "Detectability: " + GameState.Detectability, font);

				GUI.DrawTexture(new Rect(Screen.width * 0.08f, Screen.height * 0.61f, Screen.width * 0.35f, Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);

				GUI.DrawTexture(new Rect(Screen.width * 0.083f, Screen.height * 0.615f, Screen.width * (0.345f * (GameState.Detectability / 100)), Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);

				GUI.Label(new Rect(Screen.width * 0.08f, Screen.height * 0.7f, Screen.width * 0.43f, Screen.height * 0.8f), "Traceability: " + GameState.Traceability, font);

				GUI.DrawTexture(new Rect(Screen.width * 0.08f, Screen.height * 0.76f, Screen.width * 0.35f, Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);

				GUI.DrawTexture(new Rect(Screen.width * 0.083f, Screen.height * 0.765f, Screen.width * (0.345f * (GameState.Traceability / 100)), Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
			}
			else
			{
				// This layout has no info buttons, and the overlay block is only reached in the
				// numberofchar 1 branch below.
				if (GameState.numberofchar == 2)
				{
					font.fontSize = (int)(Screen.height * 0.05f);

					GUI.Label(new Rect(Screen.width * 0.08f, Screen.height * 0.25f, Screen.width * 0.43f, Screen.height * 0.8f), "Effectivity: " + GameState.Efficiency1, font);

					GUI.DrawTexture(new Rect(Screen.width * 0.08f, Screen.height * 0.31f, Screen.width * 0.35f, Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);

					GUI.DrawTexture(new Rect(Screen.width * 0.083f, Screen.height * 0.315f, Screen.width * (0.345f * (GameState.Efficiency1 / 100)), Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);

					GUI.Label(new Rect(Screen.width * 0.08f, Screen.height * 0.4f, Screen.width * 0.43f, Screen.height * 0.8f), "Spreadability: " + GameState.Spreadability1, font);

					GUI.DrawTexture(new Rect(Screen.width * 0.08f, Screen.height * 0.46f, Screen.width * 0.35f, Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);

					GUI.DrawTexture(new Rect(Screen.width * 0.083f, Screen.height * 0.465f, Screen.width * (0.345f * (GameState.Spreadability1 / 100)), Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);

					GUI.Label(new Rect(Screen.width * 0.08f, Screen.height * 0.55f, Screen.width * 0.43f, Screen.height * 0.8f), "Detectability: " + GameState.Detectability1, font);

					GUI.DrawTexture(new Rect(Screen.width * 0.08f, Screen.height * 0.61f, Screen.width * 0.35f, Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);

					GUI.DrawTexture(new Rect(Screen.width * 0.083f, Screen.height * 0.615f, Screen.width * (0.345f * (GameState.Detectability1 / 100)), Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);

					GUI.Label(new Rect(Screen.width * 0.08f, Screen.height * 0.7f, Screen.width * 0.43f, Screen.height * 0.8f), "Traceability: " + GameState.Traceability1, font);

					GUI.DrawTexture(new Rect(Screen.width * 0.08f, Screen.height * 0.76f, Screen.width * 0.35f, Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);

					GUI.DrawTexture(new Rect(Screen.width * 0.083f, Screen.height * 0.765f, Screen.width * (0.345f * (GameState.Traceability1 / 100)), Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
				}
			}
	
			// The right panel repeats the numberofchar check, so both panels always show the same
			// set.
			if (GameState.numberofchar == 1)
			{
				// Money row, spaced 8% of height from its neighbours. The IP row takes the 25%
				// slot above it.
				GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.33f, Screen.width * 0.43f, Screen.height * 0.8f), "Money:  " + GameState.money + "$", font);

				// The infected count goes through parseInt, so it is shown as a whole number.
				GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.41f, Screen.width * 0.43f, Screen.height * 0.8f), "Infected:  " + UnityBuiltins.parseInt(GameState.Num_Infected), font);

				GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.49f, Screen.width * 0.43f, Screen.height * 0.8f), "Coins: " + GameState.coin, font);

				GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.57f, Screen.width * 0.43f, Screen.height * 0.8f), "Continents unlocked: " + Core.num, font);

				GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.65f, Screen.width * 0.43f, Screen.height * 0.8f), "Bosses defeated: " + GameState.boss_n_def, font);

				GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.73f, Screen.width * 0.43f, Screen.height * 0.8f), "Perks upgraded: " + GameState.perksupgraded, font);

				// mask 0 shows the address built from GameState's four parts, and mask 1 shows the
				// random parts from Start. Any other value leaves the IP row empty.
				if (GameState.mask == 0)
				{
					GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.25f, Screen.width * 0.43f, Screen.height * 0.8f), "IP adress:  " + GameState.ipadress1 + "." + GameState.ipadress2 + "." + GameState.ipadress3 + "." + GameState.ipadress4, font);
				}
				else
				{
					if (GameState.mask == 1)
					{
						GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.25f, Screen.width * 0.43f, Screen.height * 0.8f), "IP adress:  " + IpPart1 + "." + IpPart2 + "." + IpPart3 + "." + IpPart4, font);
					}
				}
	
				// The overlay is drawn after every other label on the screen, so it paints
				// over them; moving this block earlier would let the stats show through on top of
				// the help panel.
				if (info_screen)
				{
					GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), InfoBackground, UnityEngine.ScaleMode.StretchToFill, true, 10f);

					GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height * 0.04f, Screen.width * 0.96f, Screen.height * 0.92f), InfoPanel, UnityEngine.ScaleMode.StretchToFill, true, 10f);

					// The help text scales with width (3.5%), and its label is a full screen tall,
					// so long text runs down from 17.5% of the height.
					inf_font.fontSize = (int)(Screen.width * 0.035f);

					GUI.Label(new Rect(Screen.width * 0.07f, Screen.height * 0.175f, Screen.width * 0.85f, Screen.height), inf_txt, inf_font);

					// Closing resets both flags. The overlay then stops drawing on the next pass,
					// and the stats underneath show again.
					if (GUI.Button(new Rect(Screen.width * 0.07f, Screen.height * 0.85f, Screen.width * 0.15f, Screen.height * 0.08f), "back", inf_back))
					{
						GameState.slikaworldd = 0;
						info_screen = false;
					}
				}
			}
			else
			{
				// The numberofchar 2 rows are spaced 7% of height apart, from 25% down to the
				// level1 row at 81%.
				if (GameState.numberofchar == 2)
				{
					GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.81f, Screen.width * 0.43f, Screen.height * 0.8f), "level1:  " + GameState.level1, font);

					GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.25f, Screen.width * 0.43f, Screen.height * 0.8f), "Money:  " + GameState.money1, font);

					GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.32f, Screen.width * 0.43f, Screen.height * 0.8f), "Infected:  " + GameState.infectedall, font);

					GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.39f, Screen.width * 0.43f, Screen.height * 0.8f), "Not Infected:  " + GameState.not_infected, font);

					GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.46f, Screen.width * 0.43f, Screen.height * 0.8f), "Infected/min:  " + GameState.infectedpermin, font);

					GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.53f, Screen.width * 0.43f, Screen.height * 0.8f), "Money/min:  " + GameState.moneypermin, font);

					GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.6f, Screen.width * 0.43f, Screen.height * 0.8f), "Money/infected:  " + GameState.moneyperinfection, font);

					// These two rows print only their captions, with no value after them.
					GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.67f, Screen.width * 0.43f, Screen.height * 0.8f), "Bosses defeated:", font);

					GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.74f, Screen.width * 0.43f, Screen.height * 0.8f), "Perks upgraded:", font);
				}
			}
		}
	}
	
}
