/*
 * Shows the end-of-game screen, which OnGUI redraws on every GUI event: two full-screen boxes, a
 * tiled header strip, an outlined title, body text and one button. The texts depend on
 * GameState.win. After a win, the first button press switches to a credits page through
 * showingCredits. The next press, or the only press after a loss, resets the GameState statics and
 * stored PlayerPrefs and loads scene index 2.
 */
using System;
using UnityEngine;

[Serializable]
public class TehEnd : MonoBehaviour
{
	public GUIStyle endStyle_tittle;

	public GUIStyle endStyle;

	public Texture2D greenBox;

	public Texture2D greenerBox;

	public string tittle_text;

	public string end_text;

	public Texture2D back;

	public string btn_txt;

	public GUIStyle btn_style;

	/// <summary>
	/// Set by the first button press after a win. Nothing here clears it, so later frames after a
	/// win keep the credits text.
	/// </summary>
	public bool showingCredits;

	public TehEnd()
	{
		tittle_text = string.Empty;
		end_text = string.Empty;
		btn_txt = string.Empty;
	}

	/// <summary>
	/// The text is set again every frame from GameState.win. On a win, showingCredits keeps the
	/// credits text from being overwritten by the win text.
	/// </summary>
	public virtual void OnGUI()
	{
		// The greenerBox is inset 2.5% of the width and 3% of the height from the edges; on a
		// 1000x800 screen it covers 25,24 to 975,776.
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), greenBox, ScaleMode.StretchToFill, true, 10f);
		GUI.DrawTexture(new Rect(Screen.width * 0.025f, Screen.height * 0.03f, Screen.width * 0.95f, Screen.height * 0.94f), greenerBox, ScaleMode.StretchToFill, true, 10f);
		if (GameState.win && !showingCredits)
		{
			tittle_text = "Congratulations!";
			end_text = "You hacked some of the world's most protected networks and servers. You truly achieved a status of UL71M473 H4XX0R. \n\nIn other words you completed the game.";
			btn_txt = "Next";
		}
		else if (!GameState.win)
		{
			tittle_text = "Prison Life Begins";
			end_text = "You hear a loud knock on the door.\nWho could it be?\n\nFBI invaded your home and arrested you. Your career as a hacker is over and your prison life begins. Just remember do NOT drop the soap.";
			btn_txt = "Return to main menu";
		}
		// Repeat wrap lets texture coordinates past 1 tile the image. With a 1000x800 screen and a
		// 63x52 back texture, the UV rect is 10 by 2, so the 950x160 strip shows 10 copies across
		// and 2 down.
		back.wrapMode = TextureWrapMode.Repeat;
		GUI.DrawTextureWithTexCoords(new Rect(Screen.width * 0.025f, Screen.height * 0.03f, Screen.width * 0.95f, Screen.height * 0.2f), back, new Rect(0f, 0f, Screen.width * 0.63f / back.width, Screen.height * 0.13f / back.height));
		DrawOutline(new Rect(0f, Screen.height * 0.07f, Screen.width, 1000f), tittle_text, endStyle_tittle, Color.black);
		GUI.Label(new Rect(Screen.width * 0.15f, Screen.height * 0.35f, Screen.width * 0.7f, Screen.height), end_text, endStyle);
		// GUI.Button returns true only on the event of the click, so the code below runs once per
		// press.
		if (!GUI.Button(new Rect(Screen.width * 0.05f, Screen.height * 0.85f, Screen.width * 0.2f, Screen.height * 0.1f), btn_txt, btn_style))
		{
			return;
		}
		// After a win, the first press only swaps in the credits texts; the reset below runs on
		// the second press, or on the first press after a loss.
		if (GameState.win && !showingCredits)
		{
			showingCredits = true;
			btn_txt = "Return to main menu";
			tittle_text = "Game Credits";
			end_text = "\nProgramming: Alex Example\nPogramming: Sam Example\nGraphics: anonymous\n \n\nExample Studio|Example Media d.o.o";
		}
		else
		{
			// Puts the game statics back to their starting values, with the continent set to
			// SAmerica and win cleared.
			GameState.moneyreq = 1;
			GameState.moneyreq1 = 1;
			GameState.a = 5000;
			cpufan.bonus = 0;
			GameState.perksupgraded = 0;
			GameState.Traceability = 2;
			GameState.Detectability = 2;
			GameState.Spreadability = 2;
			GameState.Efficiency = 2;
			GameState.firstrun = 0;
			GameState.fbi = 0;
			GameState.progression1 = 0;
			GameState.progression = 0;
			GameState.mask = 0;
			GameState.news_notread = 0;
			GameState.money = 0;
			GameState.Num_Infected = 0;
			GameState.perk1prog = 0;
			GameState.perk2prog = 0;
			GameState.perk3prog = 0;
			GameState.perk4prog = 0;
			GameState.perk5prog = 0;
			GameState.perk6prog = 0;
			GameState.perk7prog = 0;
			GameState.perk8prog = 0;
			GameState.perk9prog = 0;
			GameState.perk10prog = 0;
			GameState.perk11prog = 0;
			GameState.kontinent = "SAmerica";
			GameState.boss_n_def = 0;
			GameState.dperk1prog = 0;
			GameState.dperk2prog = 0;
			GameState.dperk3prog = 0;
			GameState.dperk4prog = 0;
			GameState.dperk5prog = 0;
			GameState.dperk6prog = 0;
			GameState.dperk7prog = 0;
			GameState.dperk8prog = 0;
			GameState.win = false;
			// Writes cleared flags, empty news lists and zeroed per-continent infection arrays of
			// lengths 10, 15, 10, 10, 12 and 13, and deletes the PIKE0 to PIKE5 coordinates.
			PlayerPrefsX.SetBool("infected_0_bol", value: false);
			PlayerPrefsX.SetBool("infected_1_bol", value: false);
			PlayerPrefsX.SetBool("infected_2_bol", value: false);
			PlayerPrefsX.SetBool("infected_3_bol", value: false);
			PlayerPrefsX.SetBool("infected_4_bol", value: false);
			PlayerPrefsX.SetBool("infected_5_bol", value: false);
			PlayerPrefsX.SetBool("money_0_bol", value: false);
			PlayerPrefsX.SetBool("money_1_bol", value: false);
			PlayerPrefsX.SetBool("money_2_bol", value: false);
			PlayerPrefsX.SetBool("money_3_bol", value: false);
			PlayerPrefsX.SetBool("money_4_bol", value: false);
			PlayerPrefs.SetString("new_continent", "SAmerica");
			PlayerPrefsX.SetBool("hardware_0_bol", value: false);
			PlayerPrefsX.SetBool("rate_0_bol", value: false);
			PlayerPrefsX.SetBool("rate_1_bol", value: false);
			PlayerPrefsX.SetBool("fbi_news_0_bol", value: false);
			PlayerPrefsX.SetBool("fbi_news_1_bol", value: false);
			PlayerPrefsX.SetBool("fbi_news_2_bol", value: false);
			PlayerPrefsX.SetBool("fbi_news_3_bol", value: false);
			PlayerPrefsX.SetBool("fbi_news_4_bol", value: false);
			PlayerPrefsX.SetBool("fbi_news_5_bol", value: false);
			PlayerPrefsX.SetStringArray("news_list_txt", new string[0]);
			PlayerPrefsX.SetStringArray("news_list_titles", new string[0]);
			PlayerPrefsX.SetIntArray("news_list_red", new int[0]);
			PlayerPrefs.DeleteKey("PIKE0_x");
			PlayerPrefs.DeleteKey("PIKE0_y");
			PlayerPrefs.DeleteKey("PIKE1_x");
			PlayerPrefs.DeleteKey("PIKE1_y");
			PlayerPrefs.DeleteKey("PIKE2_x");
			PlayerPrefs.DeleteKey("PIKE2_y");
			PlayerPrefs.DeleteKey("PIKE3_x");
			PlayerPrefs.DeleteKey("PIKE3_y");
			PlayerPrefs.DeleteKey("PIKE4_x");
			PlayerPrefs.DeleteKey("PIKE4_y");
			PlayerPrefs.DeleteKey("PIKE5_x");
			PlayerPrefs.DeleteKey("PIKE5_y");
			int[] value = new int[10];
			int[] value2 = new int[15];
			int[] value3 = new int[10];
			int[] value4 = new int[10];
			int[] value5 = new int[12];
			int[] value6 = new int[13];
			PlayerPrefs.SetInt("unread_newsss", 0);
			PlayerPrefs.SetInt("bosses_defeated", 0);
			PlayerPrefsX.SetIntArray("SA_inf", value);
			PlayerPrefsX.SetIntArray("NA_inf", value2);
			PlayerPrefsX.SetIntArray("AF_inf", value3);
			PlayerPrefsX.SetIntArray("AU_inf", value4);
			PlayerPrefsX.SetIntArray("AS_inf", value5);
			PlayerPrefsX.SetIntArray("EU_inf", value6);
			// money ends at 150, replacing the 0 set above.
			GameState.money = 150;
			// Removes every PlayerPrefs key, including the ones just written, before scene index 2
			// is loaded.
			PlayerPrefs.DeleteAll();
			Application.LoadLevel(2);
		}
	}

	/// <summary>
	/// Draws text with a one-pixel outline: four labels in outColor shifted left, right, up and
	/// down, then the text at the original spot in the style's own color. Rect is a struct, so the
	/// caller's rect is not changed, and the style's color is restored before the last draw.
	/// </summary>
	public virtual void DrawOutline(Rect position, string text, GUIStyle style, Color outColor)
	{
		Color textColor = style.normal.textColor;
		style.normal.textColor = outColor;
		position.x -= 1f;
		GUI.Label(position, text, style);
		position.x += 2f;
		GUI.Label(position, text, style);
		// The steps undo each other: x goes -1, +1 and back to center, then y goes -1, +1 and
		// back, so the final label lands on the original position.
		position.x -= 1f;
		position.y -= 1f;
		GUI.Label(position, text, style);
		position.y += 2f;
		GUI.Label(position, text, style);
		position.y -= 1f;
		style.normal.textColor = textColor;
		GUI.Label(position, text, style);
	}
}
