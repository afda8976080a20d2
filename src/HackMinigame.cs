/*
 * Runs a timed hacking minigame over thirteen map targets: eleven PCs at indices 0-10 and two
 * bosses at 11 and 12. Their hacked flags live in the static PcHacked array and are saved under
 * the key "EU_inf". OnGUI draws the side panel for the target at clicked_EU and, when the start
 * button is pressed, clears idle and delay_over. Update then counts the start delay, fills
 * HackProgress, and once it reaches 1 rolls a random number against the chance that OnGUI
 * computed. The roll either marks and saves the target or applies a penalty, raises GameState.fbi,
 * and sets end so OnGUI shows a result box whose Ok button restores the idle state. Each frame,
 * Update also swaps hacked targets to their off sprites, highlights the chosen one and sets the
 * win flag once both bosses are hacked.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Pc0-Pc10, Boss1, Boss2 and selected must all be assigned in the Inspector, because Update
/// dereferences every one of them each frame.
/// </summary>
[Serializable]
public class HackMinigame : MonoBehaviour
{
	public Array pcs_req;

	/// <summary>
	/// Display names indexed by target number; OnGUI prints pcs_name[clicked_EU] as the panel
	/// title.
	/// </summary>
	public Array pcs_name;

	/// <summary>
	/// Difficulty per target, indexed like pcs_name; OnGUI divides GameState.Efficiency by the
	/// entry to get chance.
	/// </summary>
	public Array PcEfficiencies;

	/// <summary>
	/// Length of the start delay in seconds; Update compares timer against it.
	/// </summary>
	public int time;

	public GUIStyle buttoni2;

	public object tekst;

	/// <summary>
	/// Seconds elapsed in the current start delay; only the Ok button sets it back to 0.
	/// </summary>
	public float timer;

	/// <summary>
	/// Caption of the start button: changed to "initiating..." on click and to "Hacking" once
	/// progress runs.
	/// </summary>
	public string b_txt;

	public bool delay_over;

	public bool SA_flag2;

	/// <summary>
	/// Fraction from 0 to 1 of the running attack; the result roll fires when it reaches 1, and it
	/// is held at 0 while end is true.
	/// </summary>
	public float HackProgress;

	/// <summary>
	/// Success chance in percent for the last roll, clamped so that anything above 90 becomes 90
	/// and anything below 10 becomes 0.
	/// </summary>
	public float _chance;

	/// <summary>
	/// The last roll, from 0 to 99; it is kept after the roll so the Ok button can tell a success
	/// from a failure.
	/// </summary>
	public int rand_chance;

	/// <summary>
	/// Fractional index into GameState.hack_txt_array, advanced by 20 entries per second during an
	/// attack.
	/// </summary>
	public float hack_txt_n;

	public string hack_txt;

	/// <summary>
	/// Ratio of GameState.Efficiency to Difficulty, recomputed on every OnGUI pass; for example 80
	/// / 100 gives 0.8, which is shown as High and rolled as 80 percent.
	/// </summary>
	public float chance;

	public GUIStyle font2;

	public GUIStyle button;

	public GUIStyle pisava2;

	public int target;

	public string result_txt;

	public Texture2D bar_bg;

	public Texture2D bar;

	public GUIStyle font;

	public Texture2D bg_box;

	public Texture2D box;

	/// <summary>
	/// True while the result box is shown; it blocks progress in Update until Ok clears it.
	/// </summary>
	public bool end;

	public float Difficulty;

	public GUIStyle bossGui;

	public GUIStyle icon_bg;

	public Texture2D pc_icon;

	public Texture2D boss_icon;

	public Texture2D text_boss_off;

	public Texture2D text_pc_off;

	/// <summary>
	/// Marker moved onto the chosen target and scaled to fit it, or parked at -1000,-1000 when no
	/// valid target is chosen.
	/// </summary>
	public GameObject selected;

	public GameObject Pc0;

	public GameObject Pc1;

	public GameObject Pc2;

	public GameObject Pc3;

	public GameObject Pc4;

	public GameObject Pc5;

	public GameObject Pc6;

	public GameObject Pc7;

	public GameObject Pc8;

	public GameObject Pc9;

	public GameObject Pc10;

	public GameObject Boss1;

	public GameObject Boss2;

	public Sprite boss_off;

	public Sprite off_spr;

	public Texture2D bot_bar;

	public Texture2D money;

	public GUIStyle font3;

	public Texture b_back;

	public GUIStyle b_back_style;

	/// <summary>
	/// Normal scale of every target; the chosen one is drawn at 0.23 instead.
	/// </summary>
	public Vector3 org;

	[NonSerialized]
	public static int clicked_EU;

	[NonSerialized]
	public static int[] PcHacked = new int[14];

	[NonSerialized]
	public static bool idle = true;

	/// <summary>
	/// Sets field defaults; the three target arrays stay empty here and get their contents in Main.
	/// </summary>
	public HackMinigame()
	{
		this.pcs_req = new Array();
		this.pcs_name = new Array();
		this.PcEfficiencies = new Array();
		this.time = 3;
		this.b_txt = "Start the attack";
		this.delay_over = true;
		this.SA_flag2 = true;
		this.hack_txt = string.Empty;
		this.target = -1;
		this.result_txt = string.Empty;
		this.org = new Vector3(0.15f, 0.15f, 1f);
	}

	/// <summary>
	/// Reloads the saved hacked flags so targets hacked earlier stay off; Update writes the same
	/// key after each successful hack.
	/// </summary>
	public new virtual void Start()
	{
		GameState.testingcont = 1;
		PcHacked = PlayerPrefsX.GetIntArray("EU_inf", 0, 13);
	}

	/// <summary>
	/// Every frame, in this order: refresh target sprites and the selection marker, advance the
	/// start delay and the attack, then resolve the attack once progress reaches 1.
	/// </summary>
	public virtual void Update()
	{
		// When both boss flags are set while the continent is Europe, the game state moves on to
		// Victorious.
		if (PcHacked[11] == 1 && PcHacked[12] == 1 && GameState.kontinent == "Europe")
		{
			GameState.kontinent = "Victorious";
		}
		// Indices 0-10 map to Pc0-Pc10 and indices 11-12 to the two bosses; any index past 12
		// matches no branch.
		for (int i = 0; i < PcHacked.Length; i++)
		{
			if (PcHacked[i] == 1)
			{
				if (i == 0)
				{
					Pc0.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (i == 1)
				{
					Pc1.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (i == 2)
				{
					Pc2.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (i == 3)
				{
					Pc3.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (i == 4)
				{
					Pc4.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (i == 5)
				{
					Pc5.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (i == 6)
				{
					Pc6.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (i == 7)
				{
					Pc7.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (i == 8)
				{
					Pc8.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (i == 9)
				{
					Pc9.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (i == 10)
				{
					Pc10.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (i == 11)
				{
					Boss1.GetComponent<SpriteRenderer>().sprite = boss_off;
				}
				else if (i == 12)
				{
					Boss2.GetComponent<SpriteRenderer>().sprite = boss_off;
				}
			}
		}
		// Each branch enlarges only the chosen target to 0.23, resets the rest to org and moves
		// the marker over it; bosses get a marker scale of 5 instead of 2.204443.
		if (clicked_EU == 0)
		{
			Pc0.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			// Only x and y are copied from the target, so the marker keeps its own z.
			Vector3 position = selected.transform.position;
			position.x = Pc0.transform.position.x;
			position.y = Pc0.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 1)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Pc1.transform.position.x;
			position.y = Pc1.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 2)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Pc2.transform.position.x;
			position.y = Pc2.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 3)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Pc3.transform.position.x;
			position.y = Pc3.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 4)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Pc4.transform.position.x;
			position.y = Pc4.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 5)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Pc5.transform.position.x;
			position.y = Pc5.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 6)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Pc6.transform.position.x;
			position.y = Pc6.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 7)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Pc7.transform.position.x;
			position.y = Pc7.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 8)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Pc8.transform.position.x;
			position.y = Pc8.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 9)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Pc9.transform.position.x;
			position.y = Pc9.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 10)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Pc10.transform.position.x;
			position.y = Pc10.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 11)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			Boss2.transform.localScale = org;
			selected.transform.localScale = new Vector3(5f, 5f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Boss1.transform.position.x;
			position.y = Boss1.transform.position.y;
			selected.transform.position = position;
		}
		else if (clicked_EU == 12)
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			selected.transform.localScale = new Vector3(5f, 5f, 1f);
			Vector3 position = selected.transform.position;
			position.x = Boss2.transform.position.x;
			position.y = Boss2.transform.position.y;
			selected.transform.position = position;
		}
		else
		{
			Pc0.transform.localScale = org;
			Pc1.transform.localScale = org;
			Pc2.transform.localScale = org;
			Pc3.transform.localScale = org;
			Pc4.transform.localScale = org;
			Pc5.transform.localScale = org;
			Pc6.transform.localScale = org;
			Pc7.transform.localScale = org;
			Pc8.transform.localScale = org;
			Pc9.transform.localScale = org;
			Pc10.transform.localScale = org;
			Boss1.transform.localScale = org;
			Boss2.transform.localScale = org;
			// With no valid target the marker is moved far away, and its scale is left as it was.
			Vector3 position = selected.transform.position;
			position.x = -1000f;
			position.y = -1000f;
			selected.transform.position = position;
		}
		// The win flag is set on every frame that both bosses are hacked, independent of the
		// continent check above.
		if (PcHacked[11] == 1 && PcHacked[12] == 1)
		{
			GameState.win = true;
		}
		// delay_over is false only during the start delay after the button is pressed. The timer
		// counts up until it reaches time, 3 seconds by default.
		if (!delay_over)
		{
			timer += 1f * Time.deltaTime;
		}
		// Ok resets the timer, so every attack waits the delay.
		if (!((double)timer < (double)time))
		{
			delay_over = true;
		}
		// Hacking advances only after the start button is pressed (idle false), the delay has
		// ended, progress is below 1, and no result is showing.
		if (delay_over && !idle && !(HackProgress >= 1f) && !end)
		{
			b_txt = "Hacking";
			// Keeps the hacking sound flag on for each frame of the attack; every result path sets
			// it back to 0.
			HackingSound.playhack = 1;
			// Bosses fill at 0.02 per second, about 50 seconds; PCs fill at 0.01 / 0.1 = 0.1 per
			// second, about 10 seconds, not counting the start delay.
			if (clicked_EU > 10)
			{
				HackProgress += 0.02f * Time.deltaTime;
			}
			else
			{
				HackProgress += 0.01f * Time.deltaTime / 0.1f;
			}
			// The scrolling text index cycles from 0 and wraps before it would pass the last entry
			// of GameState.hack_txt_array.
			if (!(hack_txt_n + 20f * Time.deltaTime < GameState.hack_txt_array.Length))
			{
				hack_txt_n = 0f;
			}
			else
			{
				hack_txt_n += 20f * Time.deltaTime;
			}
			// Truncating the float index picks the current line, and the wrap above keeps it below
			// Length.
			hack_txt = GameState.hack_txt_array[(int)hack_txt_n];
		}
		// Runs in the frame that progress reaches 1; because end then resets HackProgress to 0,
		// the roll happens once per attack.
		if (!(HackProgress < 1f))
		{
			// For example, chance 0.95 gives 95, clamped to 90; chance 0.08 gives 8, which drops
			// to 0.
			_chance = chance * 100f;
			if (!(_chance <= 90f))
			{
				_chance = 90f;
			}
			if (!(_chance >= 10f))
			{
				_chance = 0f;
			}
			// Random.Range with int bounds excludes the upper bound, so the roll is 0-99 and a
			// _chance of 60 passes on 61 of the 100 values.
			rand_chance = UnityEngine.Random.Range(0, 100);
			if (rand_chance <= _chance)
			{
				// The flag is saved at once, so the hack persists even if the result box is never
				// closed.
				PcHacked[clicked_EU] = 1;
				PlayerPrefsX.SetIntArray("EU_inf", PcHacked);
				// A boss raises fbi by 10 and increments the defeated-boss count, which is saved
				// to PlayerPrefs.
				if (clicked_EU >= 11)
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					result_txt = "You have successfully infiltrated your target.\n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "\nFBI chances +10%";
					GameState.fbi += 10;
					GameState.boss_n_def++;
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
				else
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					result_txt = "You have successfully hacked your target. You have gained more experience and knowledge, but you have also brought attention to your doing. \n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "\nFBI chances +7%";
					GameState.fbi += 7;
					// Stores the boss count unchanged on a PC hack.
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
			}
			else
			{
				// A failed roll leaves PcHacked untouched, so the same target can be attacked
				// again after Ok.
				Functions.Give_Penalty();
				HackingSound.playhack = 0;
				GameState.fbi += 18;
				result_txt = "You have failed at hacking a target. This will definitely set you back. \n\n" + GameState.txt_NOTaward + "\nFBI chances +18%";
			}
			// Blocks further progress and makes OnGUI draw the result box.
			end = true;
		}
		if (end)
		{
			// Held at 0 every frame while the result box is up, so the progress bar is drawn
			// empty.
			HackProgress = 0f;
		}
	}

	/// <summary>
	/// Draws the target panel, computes chance for the chosen target and handles the start button.
	/// It also draws the bottom bar with money and the back button, plus the result box; Unity may
	/// call it several times per frame.
	/// </summary>
	public virtual void OnGUI()
	{
		GUI.Box(new Rect(Screen.width * 0.57f, Screen.height * 0.15f, Screen.width * 0.5f, Screen.height * 0.2f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.57f, Screen.height * 0.37f, Screen.width * 0.5f, Screen.height * 0.4f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.57f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, icon_bg);
		// Boss icon: the off texture if the chosen boss is hacked, the normal icon otherwise; PCs
		// are handled just below.
		if (clicked_EU == 11 && PcHacked[11] == 1 || (clicked_EU == 12 && PcHacked[12] == 1))
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.57f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off, ScaleMode.StretchToFill, true, 10f);
		}
		else if (clicked_EU == 11 || clicked_EU == 12)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.57f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), boss_icon, ScaleMode.StretchToFill, true, 10f);
		}
		if (clicked_EU < 11)
		{
			if (PcHacked[clicked_EU] == 1)
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.57f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_pc_off, ScaleMode.StretchToFill, true, 10f);
			}
			else
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.57f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), pc_icon, ScaleMode.StretchToFill, true, 10f);
			}
		}
		// Font sizes scale with screen width; for example 3 percent of 1920 gives 57 px.
		font.fontSize = (int)(Screen.width * 0.03f);
		GUI.Label(new Rect(Screen.width * 0.645f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), pcs_name[clicked_EU].ToString(), font);
		// chance is refreshed on every pass, so Update's roll uses the current clicked_EU and
		// GameState.Efficiency; for example 52 against 104 gives 0.5.
		Difficulty = RuntimeServices.UnboxSingle(PcEfficiencies[clicked_EU]);
		chance = GameState.Efficiency / Difficulty;
		if (PcHacked[clicked_EU] == 0)
		{
			font2.fontSize = (int)(Screen.width * 0.022f);
			// The label reads chance_indicator before the idle branch below updates it. It
			// therefore shows the value from the previous pass, and during an attack the value
			// last set while idle.
			GUI.Label(new Rect(Screen.width * 0.595f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), "Your chances of success are " + HackingPanel.chance_indicator, font2);
			GUI.DrawTexture(new Rect(Screen.width * 0.595f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), bar_bg, ScaleMode.StretchToFill, true, 10f);
			// While idle, the bar shows the chance band; during an attack it shows HackProgress
			// instead.
			if (idle)
			{
				// Bands: below 0.25 is Low, 0.25 to 0.75 is Medium, above 0.75 is High. Each band
				// has a fixed bar width, not one proportional to chance.
				if (!(chance >= 0.25f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
					HackingPanel.chance_indicator = "Low";
				}
				else if (!(chance < 0.25f) && !(chance > 0.75f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
					HackingPanel.chance_indicator = "Medium";
				}
				else if (!(chance <= 0.75f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
					HackingPanel.chance_indicator = "High";
				}
			}
			else
			{
				// Full width is 0.34 of the screen, so progress 0.5 gives a bar 0.17 of the screen
				// wide.
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.51f, Screen.width * (0.34f * HackProgress), Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
				if (delay_over)
				{
					pisava2.fontSize = (int)(Screen.width * 0.012f);
					// The scrolling text appears only after the start delay.
					GUI.Label(new Rect(Screen.width * 0.595f, Screen.height * 0.57f, Screen.width * 1, Screen.height * 0.03f), hack_txt, pisava2);
				}
			}
			button.fontSize = (int)(Screen.width * 0.02f);
			// The click is ignored while an attack is running, because idle is already false.
			if (GUI.Button(new Rect(Screen.width * 0.67f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.07f), b_txt, button) && idle)
			{
				// Clearing delay_over starts the delay timer in Update before progress begins.
				idle = false;
				delay_over = false;
				b_txt = "initiating...";
			}
		}
		else if (PcHacked[clicked_EU] == 1)
		{
			// Hacked targets show this message in place of the chance bar and start button.
			font2.fontSize = (int)(Screen.width * 0.025f);
			GUI.Label(new Rect(Screen.width * 0.58f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "Target has already been hacked", font2);
		}
		else if (clicked_EU >= 11)
		{
			font2.fontSize = (int)(Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.625f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "Protection is to strong \nmanual approach is required", font2);
		}
		GUI.DrawTexture(new Rect(0f, Screen.height - Screen.height * 0.088f, Screen.width, Screen.height * 2f), bot_bar, ScaleMode.StretchToFill, true, 10f);
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height - Screen.height * 0.082f, Screen.width * 0.05f, Screen.height * 0.085f), money, ScaleMode.StretchToFill, true, 10f);
		font3.fontSize = (int)(Screen.width * 0.03f);
		// GameState.numberofchar picks which money field is shown: 1 shows money, 2 shows money1,
		// and other values show no amount.
		if (GameState.numberofchar == 1)
		{
			GUI.Label(new Rect(Screen.width * 0.083f, Screen.height - Screen.height * 0.078f, Screen.width * 0.3f, Screen.height * 0), GameState.money + " $", font3);
		}
		else if (GameState.numberofchar == 2)
		{
			GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), GameState.money1 + " $", font3);
		}
		// GameState.loadingbar is set to 0 on every pass; the back button sets loadingbar1
		// instead.
		GameState.loadingbar = 0;
		if (GUI.Button(new Rect(Screen.width * 0.8f, Screen.height - Screen.height * 0.087f, Screen.width * 0.066f, Screen.height * 0.085f), b_back, b_back_style))
		{
			GameState.loadingbar1 = 1;
			// The coroutine delays the scene load by one second, so the click returns at once and
			// OnGUI keeps drawing in the meantime.
			StartCoroutine_Auto(LoadMenuAfterDelay());
		}
		if (end)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), box, ScaleMode.StretchToFill, true, 10f);
			GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), bg_box, ScaleMode.StretchToFill, true, 10f);
			pisava2.fontSize = (int)(Screen.width * 0.025f);
			// The value returned by TextField is discarded, so anything the player types is not
			// kept and result_txt shows unchanged.
			GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt, pisava2);
			if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.725f, Screen.width * 0.2f, Screen.height * 0.075f), "Ok", button))
			{
				// Reads rand_chance and _chance before they are cleared below; a successful boss
				// hack sets bosslevel to 5 for index 11 and to 6 for index 12.
				if (clicked_EU >= 11 && !(rand_chance > _chance))
				{
					GameState.bosslevel = clicked_EU % 11 + 5;
				}
				// Restores every field that the start button and Update changed, so the next click
				// begins a fresh attack with the full start delay.
				HackProgress = 0f;
				timer = 0f;
				idle = true;
				delay_over = true;
				b_txt = "Start the attack";
				_chance = 0f;
				rand_chance = 0;
				end = false;
			}
		}
	}

	/// <summary>
	/// Waits one second, then loads scene index 1 through Application.LoadLevel.
	/// </summary>
	public virtual IEnumerator LoadMenuAfterDelay()
	{
		yield return new WaitForSeconds(1f);
		Application.LoadLevel(1);
	}

	/// <summary>
	/// Fills the target tables; all three have 13 entries in matching order, so index i names,
	/// rates and lists the same target. OnGUI indexes them by clicked_EU, so they must be filled
	/// first.
	/// </summary>
	public virtual void Main()
	{
		pcs_req = (Array)(System.Array)new int[] { -1, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };
		pcs_name = (Array)(System.Array)new string[] { "Server farm", "SuperComputer", "Airport system", "European studies", "PayPal", "Switzerland Bank", "EU Elections", "CERN", "Court of Justice", "European Data\nProtection Supervisor", "NATO", "European central Bank", "The internet" };
		// Higher entries mean a lower chance: with Efficiency 117, a PC at 100 gives 1.17 (High),
		// while a boss at 123 gives about 0.95.
		PcEfficiencies = (Array)(System.Array)new int[] { 100, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 117, 123 };
	}
}
