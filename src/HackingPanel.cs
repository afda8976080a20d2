/*
 * Runs a hacking screen with ten targets: nine PC slots at indexes 0–8 and a boss at index 9, with
 * the current target held in the static clicked index. Main fills the name and efficiency tables,
 * and all of them are indexed by clicked. OnGUI draws the target's details and works out the
 * success chance as GameState.Efficiency divided by the target's requirement. Its button starts an
 * attack by clearing idle and delay_over. Update then waits three seconds and advances
 * HackProgress; when progress reaches 1 it rolls the outcome once, updates GameState and sets end,
 * and OnGUI's Ok button returns everything to idle.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;
[Serializable]
public class HackingPanel : MonoBehaviour
{
	/// <summary>
	/// One flag per target: 1 means infiltrated, 0 means not. Index 9 is the boss. Start loads it
	/// from "SA_inf" and a successful attack saves it back there.
	/// </summary>
	public static int[] PcInfiltrated = new int[10];
	/// <summary>
	/// Index of the selected target, shared by Update and OnGUI. OnGUI indexes PcInfiltrated,
	/// pcs_name and PcEfficiencies with it, so it must stay within 0–9 while this panel draws.
	/// </summary>
	public static int clicked;
	public Array pcs_req = new Array();
	/// <summary>
	/// Display names, kept in the same order as PcInfiltrated and PcEfficiencies.
	/// </summary>
	public Array pcs_name = new Array();
	/// <summary>
	/// Efficiency each target needs, filled with ints by Main. OnGUI divides GameState.Efficiency
	/// by the entry, so none of them may be zero.
	/// </summary>
	public Array PcEfficiencies = new Array();
	public int target = -1;
	/// <summary>
	/// True while no attack is running. The start button clears it and the Ok button on the result
	/// dialog sets it again.
	/// </summary>
	public static bool idle = true;
	public Texture2D news_boxB;
	public Texture2D news_boxB2;
	public GUIStyle buttoni2;
	public object tekst;
	public int dontlower;
	public Sprite boss_off;
	/// <summary>
	/// Sprite that Update puts on each infiltrated PC slot. The boss gets boss_off instead.
	/// </summary>
	public Sprite off_spr;
	public GameObject PcSlot0;
	public GameObject PcSlot1;
	public GameObject PcSlot2;
	public GameObject PcSlot3;
	public GameObject PcSlot4;
	public GameObject PcSlot5;
	public GameObject PcSlot6;
	public GameObject PcSlot7;
	public GameObject PcSlot8;
	public GameObject boss;
	public GUIStyle bossGui;
	public GUIStyle icon_bg;
	public AudioClip sound;
	public bool played;
	public GUIStyle button;
	public Texture2D bar_bg;
	public Texture2D bar;
	public GUIStyle font;
	public GUIStyle font2;
	public Texture2D pc_icon;
	public Texture2D boss_icon;
	public GameObject selected;
	public Texture2D text_boss_off;
	public Texture2D text_pc_off;
	/// <summary>
	/// Shown next to "Your chances of success are". OnGUI sets it to Low, Medium or High only while
	/// idle, so during an attack it keeps the last rating.
	/// </summary>
	public static string chance_indicator = string.Empty;
	/// <summary>
	/// Recomputed on every OnGUI pass. Update reads its latest value when the hack completes.
	/// </summary>
	public float chance;
	/// <summary>
	/// Seconds counted since an attack started. It only grows while delay_over is false and is
	/// reset to zero only by the Ok button.
	/// </summary>
	public float timer = 0f;
	public Texture2D bot_bar;
	public Texture2D money;
	public GUIStyle font3;
	public Texture b_back;
	public GUIStyle b_back_style;
	public GUIStyle pisava2;
	public Texture2D bg_box;
	public Texture2D box;
	public string b_txt = "Start the attack";
	/// <summary>
	/// False during the three-second warm-up after the start button. Update sets it back to true
	/// once timer reaches 3.
	/// </summary>
	public bool delay_over = true;
	public bool SA_flag2 = true;
	/// <summary>
	/// Attack progress from 0 to 1. It drives the progress bar width in OnGUI, and reaching 1
	/// triggers the outcome roll in Update.
	/// </summary>
	public static float HackProgress = 0f;
	/// <summary>
	/// Success chance as a whole percentage clamped to 10–90. It is kept after the roll so the Ok
	/// button can tell whether the boss attack succeeded.
	/// </summary>
	public float _chance = 0f;
	/// <summary>
	/// Last roll, from 0 to 99. A roll at or below _chance is a success.
	/// </summary>
	public int rand_chance = 0;
	/// <summary>
	/// Fractional position in GameState.hack_txt_array. It is cast to int to pick the line shown
	/// during hacking.
	/// </summary>
	public float hack_txt_n = 0f;
	public string hack_txt = string.Empty;
	/// <summary>
	/// Scale for every slot that is not selected. The selected slot is drawn at 0.23 instead.
	/// </summary>
	public Vector3 org = new Vector3(0.15f, 0.15f, 1f);
	/// <summary>
	/// Set when an attack's outcome is decided. While it is true Update stops the hacking step and
	/// OnGUI shows the result dialog.
	/// </summary>
	public bool end = false;
	public float EfficiencyRequirement;
	/// <summary>
	/// Outcome message built in Update and shown by OnGUI in the result dialog.
	/// </summary>
	public string result_txt = string.Empty;
	public virtual void Start()
	{
		// Reloads the infiltrated flags from saved prefs, reading 10 entries with a default of 0.
		// Without this, a new scene would forget earlier hacks.
		GameState.testingcont = 1;
		HackingPanel.PcInfiltrated = PlayerPrefsX.GetIntArray("SA_inf", 0, 10);
	}
	/// <summary>
	/// Each frame this greys out infiltrated targets, highlights the selected one, runs the attack
	/// timer and progress, and settles the outcome once progress reaches 1.
	/// </summary>
	public virtual void Update()
	{
		// Only infiltrated entries are changed and nothing is ever switched back. The off sprites
		// therefore stay until the scene reloads.
		for (int i = 0; i < HackingPanel.PcInfiltrated.Length; i++)
		{
			if (HackingPanel.PcInfiltrated[i] == 1)
			{
				switch (i)
				{
				case 0:
					this.PcSlot0.GetComponent<SpriteRenderer>().sprite = this.off_spr;
					break;
				case 1:
					this.PcSlot1.GetComponent<SpriteRenderer>().sprite = this.off_spr;
					break;
				case 2:
					this.PcSlot2.GetComponent<SpriteRenderer>().sprite = this.off_spr;
					break;
				case 3:
					this.PcSlot3.GetComponent<SpriteRenderer>().sprite = this.off_spr;
					break;
				case 4:
					this.PcSlot4.GetComponent<SpriteRenderer>().sprite = this.off_spr;
					break;
				case 5:
					this.PcSlot5.GetComponent<SpriteRenderer>().sprite = this.off_spr;
					break;
				case 6:
					this.PcSlot6.GetComponent<SpriteRenderer>().sprite = this.off_spr;
					break;
				case 7:
					this.PcSlot7.GetComponent<SpriteRenderer>().sprite = this.off_spr;
					break;
				case 8:
					this.PcSlot8.GetComponent<SpriteRenderer>().sprite = this.off_spr;
					break;
				case 9:
					this.boss.GetComponent<SpriteRenderer>().sprite = this.boss_off;
					break;
				}
			}
		}
		// Each branch enlarges the selected target, resets the other nine to org and moves the
		// selected marker onto the target's x and y. For example, clicked 3 scales PcSlot3 to 0.23
		// and centres the marker on it. Any value outside 0–9 resets every slot and moves the
		// marker to (-1000, -1000), off screen.
		if (HackingPanel.clicked == 0)
		{
			this.PcSlot0.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			this.PcSlot1.transform.localScale = this.org;
			this.PcSlot2.transform.localScale = this.org;
			this.PcSlot3.transform.localScale = this.org;
			this.PcSlot4.transform.localScale = this.org;
			this.PcSlot5.transform.localScale = this.org;
			this.PcSlot6.transform.localScale = this.org;
			this.PcSlot7.transform.localScale = this.org;
			this.PcSlot8.transform.localScale = this.org;
			this.boss.transform.localScale = this.org;
			this.selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = this.selected.transform.position;
			position.x = this.PcSlot0.transform.position.x;
			this.selected.transform.position = position;
			position = this.selected.transform.position;
			position.y = this.PcSlot0.transform.position.y;
			this.selected.transform.position = position;
		}
		else if (HackingPanel.clicked == 1)
		{
			this.PcSlot0.transform.localScale = this.org;
			this.PcSlot1.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			this.PcSlot2.transform.localScale = this.org;
			this.PcSlot3.transform.localScale = this.org;
			this.PcSlot4.transform.localScale = this.org;
			this.PcSlot5.transform.localScale = this.org;
			this.PcSlot6.transform.localScale = this.org;
			this.PcSlot7.transform.localScale = this.org;
			this.PcSlot8.transform.localScale = this.org;
			this.boss.transform.localScale = this.org;
			this.selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = this.selected.transform.position;
			position.x = this.PcSlot1.transform.position.x;
			this.selected.transform.position = position;
			position = this.selected.transform.position;
			position.y = this.PcSlot1.transform.position.y;
			this.selected.transform.position = position;
		}
		else if (HackingPanel.clicked == 2)
		{
			this.PcSlot0.transform.localScale = this.org;
			this.PcSlot1.transform.localScale = this.org;
			this.PcSlot2.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			this.PcSlot3.transform.localScale = this.org;
			this.PcSlot4.transform.localScale = this.org;
			this.PcSlot5.transform.localScale = this.org;
			this.PcSlot6.transform.localScale = this.org;
			this.PcSlot7.transform.localScale = this.org;
			this.PcSlot8.transform.localScale = this.org;
			this.boss.transform.localScale = this.org;
			this.selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = this.selected.transform.position;
			position.x = this.PcSlot2.transform.position.x;
			this.selected.transform.position = position;
			position = this.selected.transform.position;
			position.y = this.PcSlot2.transform.position.y;
			this.selected.transform.position = position;
		}
		else if (HackingPanel.clicked == 3)
		{
			this.PcSlot0.transform.localScale = this.org;
			this.PcSlot1.transform.localScale = this.org;
			this.PcSlot2.transform.localScale = this.org;
			this.PcSlot3.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			this.PcSlot4.transform.localScale = this.org;
			this.PcSlot5.transform.localScale = this.org;
			this.PcSlot6.transform.localScale = this.org;
			this.PcSlot7.transform.localScale = this.org;
			this.PcSlot8.transform.localScale = this.org;
			this.boss.transform.localScale = this.org;
			this.selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = this.selected.transform.position;
			position.x = this.PcSlot3.transform.position.x;
			this.selected.transform.position = position;
			position = this.selected.transform.position;
			position.y = this.PcSlot3.transform.position.y;
			this.selected.transform.position = position;
		}
		else if (HackingPanel.clicked == 4)
		{
			this.PcSlot0.transform.localScale = this.org;
			this.PcSlot1.transform.localScale = this.org;
			this.PcSlot2.transform.localScale = this.org;
			this.PcSlot3.transform.localScale = this.org;
			this.PcSlot4.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			this.PcSlot5.transform.localScale = this.org;
			this.PcSlot6.transform.localScale = this.org;
			this.PcSlot7.transform.localScale = this.org;
			this.PcSlot8.transform.localScale = this.org;
			this.boss.transform.localScale = this.org;
			this.selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = this.selected.transform.position;
			position.x = this.PcSlot4.transform.position.x;
			this.selected.transform.position = position;
			position = this.selected.transform.position;
			position.y = this.PcSlot4.transform.position.y;
			this.selected.transform.position = position;
		}
		else if (HackingPanel.clicked == 5)
		{
			this.PcSlot0.transform.localScale = this.org;
			this.PcSlot1.transform.localScale = this.org;
			this.PcSlot2.transform.localScale = this.org;
			this.PcSlot3.transform.localScale = this.org;
			this.PcSlot4.transform.localScale = this.org;
			this.PcSlot5.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			this.PcSlot6.transform.localScale = this.org;
			this.PcSlot7.transform.localScale = this.org;
			this.PcSlot8.transform.localScale = this.org;
			this.boss.transform.localScale = this.org;
			this.selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = this.selected.transform.position;
			position.x = this.PcSlot5.transform.position.x;
			this.selected.transform.position = position;
			position = this.selected.transform.position;
			position.y = this.PcSlot5.transform.position.y;
			this.selected.transform.position = position;
		}
		else if (HackingPanel.clicked == 6)
		{
			this.PcSlot0.transform.localScale = this.org;
			this.PcSlot1.transform.localScale = this.org;
			this.PcSlot2.transform.localScale = this.org;
			this.PcSlot3.transform.localScale = this.org;
			this.PcSlot4.transform.localScale = this.org;
			this.PcSlot5.transform.localScale = this.org;
			this.PcSlot6.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			this.PcSlot7.transform.localScale = this.org;
			this.PcSlot8.transform.localScale = this.org;
			this.boss.transform.localScale = this.org;
			this.selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = this.selected.transform.position;
			position.x = this.PcSlot6.transform.position.x;
			this.selected.transform.position = position;
			position = this.selected.transform.position;
			position.y = this.PcSlot6.transform.position.y;
			this.selected.transform.position = position;
		}
		else if (HackingPanel.clicked == 7)
		{
			this.PcSlot0.transform.localScale = this.org;
			this.PcSlot1.transform.localScale = this.org;
			this.PcSlot2.transform.localScale = this.org;
			this.PcSlot3.transform.localScale = this.org;
			this.PcSlot4.transform.localScale = this.org;
			this.PcSlot5.transform.localScale = this.org;
			this.PcSlot6.transform.localScale = this.org;
			this.PcSlot7.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			this.PcSlot8.transform.localScale = this.org;
			this.boss.transform.localScale = this.org;
			this.selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = this.selected.transform.position;
			position.x = this.PcSlot7.transform.position.x;
			this.selected.transform.position = position;
			position = this.selected.transform.position;
			position.y = this.PcSlot7.transform.position.y;
			this.selected.transform.position = position;
		}
		else if (HackingPanel.clicked == 8)
		{
			this.PcSlot0.transform.localScale = this.org;
			this.PcSlot1.transform.localScale = this.org;
			this.PcSlot2.transform.localScale = this.org;
			this.PcSlot3.transform.localScale = this.org;
			this.PcSlot4.transform.localScale = this.org;
			this.PcSlot5.transform.localScale = this.org;
			this.PcSlot6.transform.localScale = this.org;
			this.PcSlot7.transform.localScale = this.org;
			this.PcSlot8.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			this.boss.transform.localScale = this.org;
			this.selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = this.selected.transform.position;
			position.x = this.PcSlot8.transform.position.x;
			this.selected.transform.position = position;
			position = this.selected.transform.position;
			position.y = this.PcSlot8.transform.position.y;
			this.selected.transform.position = position;
		}
		else if (HackingPanel.clicked == 9)
		{
			this.PcSlot0.transform.localScale = this.org;
			this.PcSlot1.transform.localScale = this.org;
			this.PcSlot2.transform.localScale = this.org;
			this.PcSlot3.transform.localScale = this.org;
			this.PcSlot4.transform.localScale = this.org;
			this.PcSlot5.transform.localScale = this.org;
			this.PcSlot6.transform.localScale = this.org;
			this.PcSlot7.transform.localScale = this.org;
			this.PcSlot8.transform.localScale = this.org;
			this.boss.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			// The marker is scaled to 5 here instead of 2.204443, so it frames the larger boss
			// sprite.
			this.selected.transform.localScale = new Vector3(5f, 5f, 1f);
			Vector3 position = this.selected.transform.position;
			position.x = this.boss.transform.position.x;
			this.selected.transform.position = position;
			position = this.selected.transform.position;
			position.y = this.boss.transform.position.y;
			this.selected.transform.position = position;
		}
		else
		{
			this.PcSlot0.transform.localScale = this.org;
			this.PcSlot1.transform.localScale = this.org;
			this.PcSlot2.transform.localScale = this.org;
			this.PcSlot3.transform.localScale = this.org;
			this.PcSlot4.transform.localScale = this.org;
			this.PcSlot5.transform.localScale = this.org;
			this.PcSlot6.transform.localScale = this.org;
			this.PcSlot7.transform.localScale = this.org;
			this.PcSlot8.transform.localScale = this.org;
			this.boss.transform.localScale = this.org;
			Vector3 position = this.selected.transform.position;
			position.x = -1000f;
			this.selected.transform.position = position;
			position = this.selected.transform.position;
			position.y = -1000f;
			this.selected.transform.position = position;
		}
		int delay = 3;
		Debug.Log("_chance: " + this._chance);
		Debug.Log("rand_chance: " + this.rand_chance);
		// timer only counts during the warm-up. Once it reaches 3 seconds delay_over stays true
		// until a new attack clears it.
		if (!this.delay_over)
		{
			this.timer += 1f * Time.deltaTime;
		}
		if (this.timer >= delay)
		{
			this.delay_over = true;
		}
		// Hacking advances only after the warm-up, while an attack is running, before completion,
		// and while no result is pending.
		if (this.delay_over && !HackingPanel.idle && HackingPanel.HackProgress < 1f && !this.end)
		{
			this.b_txt = "Hacking";
			HackingSound.playhack = 1;
			// The boss gains 0.02 per second and takes about 50 seconds. Other targets gain
			// 0.01/0.1 = 0.1 per second and take about 10 seconds.
			if (HackingPanel.clicked == 9)
			{
				HackingPanel.HackProgress += 0.02f * Time.deltaTime;
			}
			else
			{
				HackingPanel.HackProgress += 0.01f * Time.deltaTime / 0.1f;
			}
			// The scrolling text index grows by 20 per second and wraps to 0 before it would pass the
			// last entry of GameState.hack_txt_array.
			if (this.hack_txt_n + 20f * Time.deltaTime >= GameState.hack_txt_array.Length)
			{
				this.hack_txt_n = 0f;
			}
			else
			{
				this.hack_txt_n += 20f * Time.deltaTime;
			}
			this.hack_txt = GameState.hack_txt_array[(int)this.hack_txt_n];
		}
		// Example: chance 0.5 gives _chance 50. Range(0,100) returns 0–99, and success needs a
		// roll of 0–50, so 51 of the 100 rolls succeed. The clamp keeps the odds between 11% and
		// 91%.
		if (HackingPanel.HackProgress >= 1f)
		{
			this._chance = this.chance * 100f;
			if (this._chance > 90f)
			{
				this._chance = 90f;
			}
			if (this._chance < 10f)
			{
				this._chance = 10f;
			}
			this.rand_chance = UnityEngine.Random.Range(0, 100);
			if (this.rand_chance <= this._chance)
			{
				// The flag is saved before the reward is given. A success is therefore remembered
				// even if the scene is left before Ok is pressed.
				HackingPanel.PcInfiltrated[HackingPanel.clicked] = 1;
				PlayerPrefsX.SetIntArray("SA_inf", HackingPanel.PcInfiltrated);
				// The boss grants a bigger outcome: FBI +10, kontinent is set and the boss counter
				// is saved. Ordinary targets add +7.
				if (HackingPanel.clicked == 9)
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					this.result_txt = "You have successfully infiltrated your target.\n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "\nFBI chances +10%";
					GameState.fbi += 10;
					GameState.kontinent = "NAmerica";
					GameState.boss_n_def++;
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
				else
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					this.result_txt = "You have successfully hacked your target. You have gained more experience and knowledge, but you have also brought attention to your doing.\n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "\nFBI chances +7%";
					GameState.fbi += 7;
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
			}
			else
			{
				// On failure the target's flag stays 0, so the same target can be attacked again.
				Functions.Give_Penalty();
				HackingSound.playhack = 0;
				GameState.fbi += 18;
				this.result_txt = "You have failed at hacking a target. This will definitely set you back. \n\n" + GameState.txt_NOTaward + "\nFBI chances +18%";
			}
			// Update resets HackProgress to 0 in this same frame because end is set. That keeps
			// the outcome from being rolled again on later frames.
			this.end = true;
		}
		if (this.end)
		{
			HackingPanel.HackProgress = 0f;
		}
	}
	/// <summary>
	/// Draws the target card, chance or progress bar, start button, money bar, back button, result
	/// dialog and tutorial overlay. It also recomputes chance, which Update relies on.
	/// </summary>
	public virtual void OnGUI()
	{
		GUI.Box(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.45f, Screen.height * 0.2f), string.Empty, this.bossGui);
		GUI.Box(new Rect(Screen.width * 0.5f, Screen.height * 0.37f, Screen.width * 0.45f, Screen.height * 0.4f), string.Empty, this.bossGui);
		GUI.Box(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, this.icon_bg);
		// The icon is chosen by boss or PC, and then by whether that target is infiltrated.
		if (HackingPanel.clicked == 9 && HackingPanel.PcInfiltrated[9] == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), this.text_boss_off, ScaleMode.StretchToFill, true, 10f);
		}
		else if (HackingPanel.clicked == 9)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), this.boss_icon, ScaleMode.StretchToFill, true, 10f);
		}
		else if (HackingPanel.PcInfiltrated[HackingPanel.clicked] == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), this.text_pc_off, ScaleMode.StretchToFill, true, 10f);
		}
		else
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), this.pc_icon, ScaleMode.StretchToFill, true, 10f);
		}
		this.font.fontSize = (int)(Screen.width * 0.03f);
		GUI.Label(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), this.pcs_name[HackingPanel.clicked].ToString(), this.font);
		this.EfficiencyRequirement = RuntimeServices.UnboxSingle(this.PcEfficiencies[HackingPanel.clicked]);
		// Example: Efficiency 6 against a requirement of 12 gives 0.5, which is rated Medium.
		this.chance = GameState.Efficiency / this.EfficiencyRequirement;
		if (HackingPanel.PcInfiltrated[HackingPanel.clicked] == 0)
		{
			this.font2.fontSize = (int)(Screen.width * 0.022f);
			// The label is drawn before chance_indicator is updated further down. It therefore
			// shows the rating from the previous GUI pass.
			GUI.Label(new Rect(Screen.width * 0.55f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), "Your chances of success are " + HackingPanel.chance_indicator, this.font2);
			GUI.DrawTexture(new Rect(Screen.width * 0.55f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), this.bar_bg, ScaleMode.StretchToFill, true, 10f);
			if (HackingPanel.idle)
			{
				// Below 0.25 is Low, 0.25 to 0.75 inclusive is Medium, and above 0.75 is High.
				// Each rating draws a bar of fixed length.
				if (this.chance < 0.25f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.555f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), this.bar, ScaleMode.StretchToFill, true, 10f);
					HackingPanel.chance_indicator = "Low";
				}
				else if (this.chance >= 0.25f && this.chance <= 0.75f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.555f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), this.bar, ScaleMode.StretchToFill, true, 10f);
					HackingPanel.chance_indicator = "Medium";
				}
				else if (this.chance > 0.75f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.555f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), this.bar, ScaleMode.StretchToFill, true, 10f);
					HackingPanel.chance_indicator = "High";
				}
			}
			else
			{
				// During an attack the bar grows with progress and spans its full 0.34 of screen
				// width at 1.
				GUI.DrawTexture(new Rect(Screen.width * 0.555f, Screen.height * 0.51f, Screen.width * (0.34f * HackingPanel.HackProgress), Screen.height * 0.03f), this.bar, ScaleMode.StretchToFill, true, 10f);
				// The scrolling hack text appears only after the warm-up, once Update has begun
				// filling hack_txt.
				if (this.delay_over)
				{
					this.pisava2.fontSize = (int)(Screen.width * 0.012f);
					GUI.Label(new Rect(Screen.width * 0.55f, Screen.height * 0.57f, Screen.width * 1, Screen.height * 0.03f), this.hack_txt, this.pisava2);
				}
			}
			this.button.fontSize = (int)(Screen.width * 0.02f);
			// The button is drawn every pass, but a click only counts while idle. Pressing it
			// during an attack does nothing.
			if (GUI.Button(new Rect(Screen.width * 0.625f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.07f), this.b_txt, this.button) && HackingPanel.idle)
			{
				// Clearing both flags starts the attack: idle marks it as running and delay_over
				// starts the 3-second delay in Update.
				HackingPanel.idle = false;
				this.delay_over = false;
				this.b_txt = "initiating...";
			}
		}
		else if (HackingPanel.PcInfiltrated[HackingPanel.clicked] == 1)
		{
			this.font2.fontSize = (int)(Screen.width * 0.02f);
			GUI.Label(new Rect(Screen.width * 0.55f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "The target has already been hacked!", this.font2);
		}
		else if (HackingPanel.clicked == 9)
		{
			this.font2.fontSize = (int)(Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.55f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "Protection is to strong \nmanual approach is required", this.font2);
		}
		GUI.DrawTexture(new Rect(0, Screen.height - Screen.height * 0.088f, Screen.width, Screen.height * 2), this.bot_bar, ScaleMode.StretchToFill, true, 10f);
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height - Screen.height * 0.082f, Screen.width * 0.05f, Screen.height * 0.085f), this.money, ScaleMode.StretchToFill, true, 10f);
		this.font3.fontSize = (int)(Screen.width * 0.03f);
		// The money label reads GameState.money when numberofchar is 1 and GameState.money1 when
		// it is 2. Any other value shows no amount.
		if (GameState.numberofchar == 1)
		{
			GUI.Label(new Rect(Screen.width * 0.083f, Screen.height - Screen.height * 0.078f, Screen.width * 0.3f, Screen.height * 0.06f), GameState.money + " $", this.font3);
		}
		else if (GameState.numberofchar == 2)
		{
			GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), GameState.money1 + " $", this.font3);
		}
		GameState.loadingbar = 0;
		// Flags the loading bar and then loads scene 1 after a one-second wait in the wait
		// coroutine.
		if (GUI.Button(new Rect(Screen.width * 0.8f, Screen.height - Screen.height * 0.087f, Screen.width * 0.066f, Screen.height * 0.085f), this.b_back, this.b_back_style))
		{
			GameState.loadingbar1 = 1;
			this.StartCoroutine_Auto(this.wait());
		}
		// The result dialog covers the panel until Ok is pressed.
		if (this.end)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), this.box, ScaleMode.StretchToFill, true, 10f);
			GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), this.bg_box, ScaleMode.StretchToFill, true, 10f);
			this.pisava2.fontSize = (int)(Screen.width * 0.025f);
			GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), this.result_txt, this.pisava2);
			if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.725f, Screen.width * 0.2f, Screen.height * 0.075f), "Ok", this.button))
			{
				// rand_chance and _chance still hold the roll from Update. This reopens that check
				// to set bosslevel only after a boss success.
				if (HackingPanel.clicked == 9 && this.rand_chance <= this._chance)
				{
					GameState.bosslevel = 1;
				}
				// Restores the same values the fields start with, so the next attack begins from
				// idle.
				HackingPanel.HackProgress = 0f;
				this.timer = 0f;
				HackingPanel.idle = true;
				this.delay_over = true;
				this.b_txt = "Start the attack";
				this.end = false;
			}
		}
		// The tutorial overlay shows while firstrun is 0.
		if (GameState.firstrun == 0)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.18f, Screen.height * 0.15f, Screen.width * 0.66f, Screen.height * 0.7f), this.news_boxB, ScaleMode.StretchToFill, true, 10f);
			GUI.DrawTexture(new Rect(Screen.width * 0.2015f, Screen.height * 0.172f, Screen.width * 0.615f, Screen.height * 0.65f), this.news_boxB2, ScaleMode.StretchToFill, true, 10f);
			GUI.DrawTexture(new Rect(Screen.width * 0.375f, Screen.height * 0.08f, Screen.width * 0.25f, Screen.height * 0.16f), this.news_boxB, ScaleMode.StretchToFill, true, 10f);
			GUI.DrawTexture(new Rect(Screen.width * 0.385f, Screen.height * 0.09f, Screen.width * 0.23f, Screen.height * 0.14f), this.news_boxB2, ScaleMode.StretchToFill, true, 10f);
			this.pisava2.fontSize = (int)(Screen.width * 0.025f);
			this.buttoni2.fontSize = (int)(Screen.height * 0.04f);
			GUI.Label(new Rect(Screen.width * 0.43f, Screen.height * 0.13f, Screen.width * 0.4f, Screen.height * 0.1f), "Tutorial", this.pisava2);
			if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.15f, Screen.width * 0.12f, Screen.height * 0.07f), "Next", this.buttoni2))
			{
				GameState.scena++;
				// Reaching step 9 ends the tutorial and saves firstrun, so it does not show again
				// on the next run.
				if (GameState.scena == 9)
				{
					GameState.firstrun++;
					GameState.tuthelp = 0;
					PlayerPrefs.SetInt("firstrun", GameState.firstrun);
				}
			}
			// Skip increments firstrun but does not save it here.
			if (GUI.Button(new Rect(Screen.width * 0.2f, Screen.height * 0.15f, Screen.width * 0.12f, Screen.height * 0.07f), "Skip", this.buttoni2))
			{
				GameState.scena--;
				this.tekst = string.Empty;
				GameState.firstrun++;
			}
			this.pisava2.fontSize = (int)(Screen.width * 0.02f);
			GUI.TextField(new Rect(Screen.width * 0.22f, Screen.height * 0.3f, Screen.width * 0.5f, Screen.height * 0.5f), string.Empty + this.tekst, this.pisava2);
		}
		// The text for steps 7 and 8 is set after the TextField above has drawn. It appears on the
		// next GUI pass.
		int scena = GameState.scena;
		if (scena == 7)
		{
			this.tekst = "With each boss it gets tougher. Your chances of success are written on each boss and depend on your efficiency. The smartest thing is to attack bosses with high chance of success but you can also take a risk and skip a few bosses by attacking low chance target. Start of attack is initiated when you press button -start hacking- ";
		}
		else if (scena == 8)
		{
			this.tekst = "After killing the last boss you will be granted access to new continent. \n \n May the odds be ever in your favour.";
		}
	}
	/// <summary>
	/// Coroutine that waits one second before loading scene index 1, started by the back button.
	/// </summary>
	public virtual IEnumerator wait()
	{
		yield return new WaitForSeconds(1f);
		Application.LoadLevel(1);
		yield break;
	}
	/// <summary>
	/// Fills the three tables in target order, index 0 to 9, matching PcInfiltrated and clicked.
	/// </summary>
	public virtual void Main()
	{
		this.pcs_req = (Array)(System.Array)new int[]
		{
			-1,
			0,
			1,
			2,
			3,
			4,
			5,
			6,
			7,
			8
		};
		// The requirement rises from 1 to 18. Index 9, the boss, needs 18, so reaching a High
		// rating against it takes an Efficiency above 13.5.
		this.PcEfficiencies = (Array)(System.Array)new int[]
		{
			1,
			3,
			5,
			6,
			7,
			9,
			10,
			12,
			13,
			18
		};
		// Index 9 is the name shown for the boss target.
		this.pcs_name = (Array)(System.Array)new string[]
		{
			"My test server",
			"Neighbour's PC",
			"Low security website",
			"Local Library",
			"Your friend's PC",
			"Local HighSchool",
			"Low Security server",
			"General Store",
			"Small local business",
			"Local police station"
		};
	}
}
