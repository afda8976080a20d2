/*
 * Runs a Unity screen where the player picks one of twelve targets (ten PC slots and two boss
 * slots), sees an estimated success chance and starts a timed attack on it. Start loads the saved
 * per-slot flags, and Update marks flagged slots with the "off" sprites and moves the highlight
 * onto the selected slot. Update also counts down the start delay, fills the progress bar and,
 * once it is full, rolls the outcome, saves the flag and applies a reward or penalty. OnGUI draws
 * the details panel and the bottom bar, starts an attack on a button press and, when a roll has
 * finished, shows the result until Ok resets the attack state.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using System.Collections;
[Serializable]
public class HackingMinigame2 : MonoBehaviour
{
	/// <summary>
	/// Indexed by slot like the other per-slot arrays; Main fills it with eleven entries, and
	/// nothing in this class reads it.
	/// </summary>
	public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array();
	public UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array();
	/// <summary>
	/// Per-slot difficulty divided into the player's efficiency in OnGUI; a value of 0 means the
	/// slot can't be attacked from this screen.
	/// </summary>
	public UnityScript.Lang.Array TargetEfficiencies = new UnityScript.Lang.Array();
	/// <summary>
	/// Seconds the "initiating..." delay lasts before progress starts to move.
	/// </summary>
	public int time = 3;
	public GUIStyle buttoni2;

	public object tekst = null;

	public float timer;
	public string b_txt = "Start the attack";
	/// <summary>
	/// Selected slot index: 0 to 9 are the PC slots and 10 and 11 the bosses. Any other value
	/// leaves nothing highlighted. It is static, so it keeps its value across instances and scene
	/// loads, and Update and OnGUI both read it every frame.
	/// </summary>
	public static int clicked_AS;
	/// <summary>
	/// False only between the attack button press and the end of the delay; OnGUI shows the
	/// progress text only while it is true.
	/// </summary>
	public bool delay_over = true;
	public bool SA_flag2 = true;
	/// <summary>
	/// True when no attack is running. It is static, so a running attack keeps the flag false even
	/// if another instance reads it.
	/// </summary>
	public static bool idle = true;
	/// <summary>
	/// One flag per slot, 1 once that slot has been hacked and 0 otherwise, saved under "AS_inf".
	/// Start replaces this array with the loaded one.
	/// </summary>
	public static int[] InfectedFlags = new int[13];
	/// <summary>
	/// Runs from 0 to 1 while hacking; reaching 1 triggers the success roll in the same Update.
	/// </summary>
	public float HackProgress;
	public float _chance;
	public int rand_chance;
	/// <summary>
	/// Fractional index into GameState.hack_txt_array that picks the scrolling progress text; it is
	/// truncated to int when used.
	/// </summary>
	public float hack_txt_n;
	public string hack_txt = "";
	public float chance;
	public GUIStyle font2;
	public GUIStyle button;
	public GUIStyle pisava2;
	public int target = -1;
	public string result_txt = "";
	public Texture2D bar_bg;
	public Texture2D bar;
	public GUIStyle font;
	public Texture2D bg_box;
	public Texture2D box;
	public bool end;
	/// <summary>
	/// Difficulty of the current slot, copied from TargetEfficiencies on each OnGUI pass.
	/// </summary>
	public float Efficiency;
	public GUIStyle bossGui;
	public GUIStyle icon_bg;
	public Texture2D pc_icon;
	public Texture2D boss_icon;
	public Texture2D text_boss_off;
	public Texture2D text_pc_off;
	/// <summary>
	/// Highlight object that Update moves onto the selected slot and scales up to fit it.
	/// </summary>
	public GameObject selected;
	public GameObject PcSlot0;
	public GameObject PcSlot1;
	public GameObject PcSlot2;
	public GameObject PcSlot3;
	public GameObject PcSlot4;
	public GameObject PcSlot5;
	public GameObject PcSlot6;
	public GameObject PcSlot7;
	public GameObject PcSlot8;
	public GameObject PcSlot9;
	public GameObject BossSlot1;
	public GameObject BossSlot2;
	public Sprite boss_off;
	public Sprite off_spr;
	public Texture2D bot_bar;
	public Texture2D money;
	public GUIStyle font3;

	public GUIStyle b_back_style;

	public Texture b_back;

	/// <summary>
	/// Resting scale of every slot; the selected slot is drawn at 0.23 instead.
	/// </summary>
	public Vector3 org = new Vector3(0.15f, 0.15f, 1);
	
	public virtual void Start()
	{
		GameState.testingcont = 1;
		// Loads the saved flags, so slots hacked in earlier sessions already show as off on the
		// first Update.
		InfectedFlags = PlayerPrefsX.GetIntArray("AS_inf", 0, 12);
	}


	public virtual void Update()
	{
		// Each flag set to 1 swaps its slot to the off sprite. Indexes 0 to 9 map to the PC slots
		// and 10 and 11 to the boss slots, and any other index matches no slot. Sprites are never
		// swapped back here.
		for (int c1 = 0; c1 < InfectedFlags.Length; c1++)
		{
			
			if (InfectedFlags[c1] == 1)
			{
				int a = c1;
				if (a == 0)
				{
					PcSlot0.gameObject.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (a == 1)
				{
					PcSlot1.gameObject.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (a == 2)
				{
					PcSlot2.gameObject.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (a == 3)
				{
					PcSlot3.gameObject.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (a == 4)
				{
					PcSlot4.gameObject.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (a == 5)
				{
					PcSlot5.gameObject.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (a == 6)
				{
					PcSlot6.gameObject.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (a == 7)
				{
					PcSlot7.gameObject.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (a == 8)
				{
					PcSlot8.gameObject.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (a == 9)
				{
					PcSlot9.gameObject.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (a == 10)
				{
					BossSlot1.gameObject.GetComponent<SpriteRenderer>().sprite = boss_off;
				}
				else if (a == 11)
				{
					BossSlot2.gameObject.GetComponent<SpriteRenderer>().sprite = boss_off;
				}
			}
		}


		// One branch per selectable slot: the selected slot grows to 0.23, every other slot goes
		// back to org, and the highlight is moved onto the selected slot's x and y while its own z
		// is kept.
		if (clicked_AS == 0)
		{
			PcSlot0.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = org;
			// The highlight is scaled to 2.204443 for PC slots; the boss branches use 5 because
			// the boss sprites are larger.
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			// Position is copied in two steps, x then y, because a Vector3 from transform.position
			// is a copy and has to be written back.
			float b_x = PcSlot0.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;

			float b_y = PcSlot0.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;


		}
		else if (clicked_AS == 1)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float b_x = PcSlot1.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;

			float b_y = PcSlot1.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;
		}
		else if (clicked_AS == 2)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float b_x = PcSlot2.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;

			float b_y = PcSlot2.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;
		}
		else if (clicked_AS == 3)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float b_x = PcSlot3.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;
			float b_y = PcSlot3.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;
		}
		else if (clicked_AS == 4)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float b_x = PcSlot4.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;

			float b_y = PcSlot4.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;
		}
		else if (clicked_AS == 5)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float b_x = PcSlot5.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;

			float b_y = PcSlot5.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;
		}
		else if (clicked_AS == 6)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float b_x = PcSlot6.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;

			float b_y = PcSlot6.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;
		}
		else if (clicked_AS == 7)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float b_x = PcSlot7.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;

			float b_y = PcSlot7.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;
		}
		else if (clicked_AS == 8)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float b_x = PcSlot8.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;

			float b_y = PcSlot8.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;
		}
		else if (clicked_AS == 9)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float b_x = PcSlot9.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;
			float b_y = PcSlot9.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;
		}
		else if (clicked_AS == 10)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			BossSlot2.transform.localScale = org;
			// The boss highlight is larger than the PC highlight, which uses 2.204443.
			selected.transform.localScale = new Vector3(5, 5, 1);
			float b_x = BossSlot1.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;

			float b_y = BossSlot1.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;
		}
		else if (clicked_AS == 11)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			selected.transform.localScale = new Vector3(5, 5, 1);
			float b_x = BossSlot2.transform.position.x;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;

			float b_y = BossSlot2.transform.position.y;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;

		}
		else
		{
			// With no valid selection every slot returns to org and the highlight is parked at
			// (-1000, -1000), well away from the slot layout.
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			PcSlot9.transform.localScale = org;
			BossSlot1.transform.localScale = org;
			BossSlot2.transform.localScale = org;
			float b_x = -1000;
			Vector3 posnu = selected.transform.position;
			posnu.x = b_x;
			selected.transform.position = posnu;

			float b_y = -1000;
			Vector3 posnuy = selected.transform.position;
			posnuy.y = b_y;
			selected.transform.position = posnuy;
		}
		// After the attack button is pressed, delay_over stays false until timer reaches `time`
		// seconds. Progress only starts after that delay.
		if (!delay_over)
		{
			timer += 1 * Time.deltaTime;
		}
		// timer is not cleared when it passes `time`; only the Ok button resets it, so delay_over
		// stays true until the next press sets it false again.
		if (timer >= time)
		{
			delay_over = true;
		}


		// Progress advances only when the delay is over, an attack is running (idle false),
		// the bar is not yet full and no result is being shown.
		if (delay_over)
		{
			if (idle == false)
			{
				if (!(HackProgress >= 1))
				{
					if (end == false)
					{
						b_txt = "Hacking";

						// Adds 0.01/0.3, about 0.0333 per second, so the bar goes from 0 to 1 in
						// roughly 30 seconds after the 3-second delay.
						float nra = 0.01f * Time.deltaTime / 0.3f;
						HackProgress += nra;
						// Advances 20 units per second and goes back to 0 once past 40, cycling
						// about every 2 seconds; hack_txt_array needs an entry for every index
						// this reaches.
						if (hack_txt_n <= 40)
						{
							hack_txt_n += 20 * Time.deltaTime;
						}
						else
						{
							hack_txt_n = 0;
						}
						hack_txt = GameState.hack_txt_array[(int)hack_txt_n];
					}
				}
			}
		}
		// Runs once per finished bar, because the reset below puts HackProgress back to 0 in the
		// same frame.
		if (HackProgress >= 1)
		{
			// chance is the ratio that OnGUI computed on its last pass, converted to a percentage
			// and capped at 90. Example: player efficiency 20 against target 40 gives 0.5, so
			// _chance is 50.
			_chance = chance * 100;
			if (_chance > 90)
			{
				_chance = 90;
			}
			// Random.Range with int arguments returns 0 to 99, so with the comparison below a
			// _chance of 50 succeeds on 51 of 100 rolls and the 90 cap succeeds on 91.
			rand_chance = UnityEngine.Random.Range(0, 100);
			if (rand_chance <= (_chance))
			{
				// Sets the flag and writes the whole array at once, so the slot shows as off from
				// the next Update and stays off after a reload.
				InfectedFlags[clicked_AS] = 1;

				PlayerPrefsX.SetIntArray("AS_inf", InfectedFlags);
				// Slots 10 and above are the bosses and get the boss wording. Both branches give
				// the reward; only the bosses increment "bosses_defeated".
				if (clicked_AS >= 10)
				{
					Functions.Give_Reward();
					string txtt = ("You have successfully infiltrated your target." + "" + "\n" + "\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "");
					result_txt = txtt;
					GameState.boss_n_def = GameState.boss_n_def + 1;
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
				else
				{
					Functions.Give_Reward();
					result_txt = ("You have successfully hacked your target. You have gained more experience and knowledge, but you have also brought attention to your doing." + "" + "\n" + "\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "");
					// Writes the boss count unchanged, keeping the saved value in step with
					// GameState.
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
			}
			else
			{
				// A failed roll leaves the flag at 0, so the same target can be attacked again
				// after Ok.
				Functions.Give_Penalty();
				result_txt = ("You have failed at hacking a target. This will definitely set you back, let's just hope that FBI doesn't get involved." + "" + "\n" + "\n" + GameState.txt_NOTaward + "");
			}
			// end stops further progress in Update and opens the result box in OnGUI until Ok
			// clears it.
			end = true;
		}
		if (end)
		{
			// Keeping progress at 0 while end is set stops the success roll from running again on
			// later frames.
			HackProgress = 0;
		}

	}


	/// <summary>
	/// Draws the details panel for clicked_AS, then the bottom bar with the back button, and
	/// finally the result box when end is set. The result box is drawn last so it appears over the
	/// panel.
	/// </summary>
	public virtual void OnGUI()
	{

		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.5f, Screen.height * 0.2f), "", bossGui);
		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.37f, Screen.width * 0.5f, Screen.height * 0.4f), "", bossGui);
		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), "", icon_bg);
		// Boss slots show the boss icon, or the off texture once their flag is set.
		if (clicked_AS == 10 || clicked_AS == 11)
		{
			if (clicked_AS == 10 && InfectedFlags[10] == 1)
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off, ScaleMode.StretchToFill, true, 10);
			}
			else if (clicked_AS == 11 && InfectedFlags[11] == 1)
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off, ScaleMode.StretchToFill, true, 10);
			}
			else
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), boss_icon, ScaleMode.StretchToFill, true, 10);
			}

		}
		// The PC icon is drawn for indexes below 10; flagged PCs get the off texture.
		if(!(clicked_AS >= 10))
		{
			if (InfectedFlags[clicked_AS] == 1)
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_pc_off, ScaleMode.StretchToFill, true, 10);
			}
			else
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), pc_icon, ScaleMode.StretchToFill, true, 10);
			}
		}
		font.fontSize = (int)(Screen.width * 0.03f);
		// pcs_name, TargetEfficiencies and InfectedFlags are all read at clicked_AS, so each must
		// have an entry for every selectable index.
		GUI.Label(new Rect(Screen.width * 0.68f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), pcs_name[clicked_AS].ToString(), font);
		Efficiency = RuntimeServices.UnboxSingle(TargetEfficiencies[clicked_AS]);
		// Ratio of player efficiency to target difficulty; higher means easier. The float division
		// by a zero Efficiency does not throw, and the branch below hides the panel in that case.
		chance = GameState.Efficiency / Efficiency;
		// The attack controls appear only for slots that are not yet hacked and have a non-zero
		// difficulty; boss slots with 0 fall through to the "Protection" message.
		if (InfectedFlags[clicked_AS] == 0 && Efficiency != 0)
		{
			font2.fontSize = (int)(Screen.width * 0.022f);
			// The label is drawn before the bar code below assigns chance_indicator, so it shows
			// the value stored on the previous pass.
			GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), "Your chances of success are " + HackingPanel.chance_indicator, font2);

			GUI.DrawTexture(new Rect(Screen.width * 0.62f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), bar_bg, ScaleMode.StretchToFill, true, 10);
			// While idle the bar shows the estimated chance; during an attack it shows progress
			// instead.
			if (idle)
			{
				// Ratio bands: below 0.4 is Low, 0.4 to 0.75 Medium, above 0.75 High, drawn as
				// about a quarter, half and 0.84 of the full 0.34-screen-width bar.
				if (chance < 0.4f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10);
					HackingPanel.chance_indicator = "Low";
				}
				else if (chance >= 0.4f && chance <= 0.75f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10);
					HackingPanel.chance_indicator = "Medium";
				}
				else if (chance > 0.75f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10);
					HackingPanel.chance_indicator = "High";
				}
			}
			else
			{
				// Width grows from 0 to 0.34 of the screen as HackProgress goes from 0 to 1.
				GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * ((0.34f * HackProgress)), Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10);
				if (delay_over)
				{
					pisava2.fontSize = (int)(Screen.width * 0.012f);
					GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.57f, (Screen.width * 1), Screen.height * 0.03f), hack_txt, pisava2);
				}
			}
			button.fontSize = (int)(Screen.width * 0.02f);
			if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.05f), b_txt, button))
			{
				// Clicks while an attack is already running are ignored; the button text switches
				// to "Hacking" once Update sees the delay end.
				if (idle)
				{
					idle = false;
					delay_over = false;
					b_txt = "initiating...";
				}
			}
		}
		else if (InfectedFlags[clicked_AS] == 1)
		{
			// Already-hacked slots show only this message, with no button, so they can't be
			// attacked again.
			font2.fontSize = (int)(Screen.width * 0.025f);
			GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "The target has already been \nhacked", font2);
		}
		else if (clicked_AS >= 10)
		{

			font2.fontSize = (int)(Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "Protection is to strong \nManual approach is required", font2);
		}


		GUI.DrawTexture(new Rect(0, Screen.height - 50, Screen.width, 50), bot_bar, ScaleMode.StretchToFill, true, 10);
		GUI.DrawTexture(new Rect(20, Screen.height - 50, 50, 50), money, ScaleMode.StretchToFill, true, 10);
		font3.fontSize = (int)(Screen.width * 0.02f);
		// numberofchar selects which character's name and money to show; any value other than 1 or
		// 2 draws neither label.
		if (GameState.numberofchar == 1) GUI.Label(new Rect(Screen.width * 0.3f, Screen.height - 33, 400, 100), "Character Name : " + GameState.stringToEdit, font3);
		else if (GameState.numberofchar == 2) GUI.Label(new Rect(Screen.width * 0.3f, Screen.height - 33, 400, 100), "Character Name : " + GameState.stringToEdit1, font3);
		if (GameState.numberofchar == 1) GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), "" + GameState.money + " $", font3);
		else if (GameState.numberofchar == 2) GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), "" + GameState.money1 + " $", font3);
		// loadingbar is cleared on every OnGUI pass; only the back button sets loadingbar1.
		GameState.loadingbar = 0;
		// The back button starts the coroutine, which loads scene 1 after a one-second wait.
		if (GUI.Button(new Rect(Screen.width * 0.90f, Screen.height - 50, 50, 50), b_back, b_back_style))
		{
			GameState.loadingbar1 = 1;
			StartCoroutine(wait());
		}

		// The result box stays on screen until Ok, and progress stays frozen because end is true.
		if (end)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), box, ScaleMode.StretchToFill, true, 10);
			GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), bg_box, ScaleMode.StretchToFill, true, 10);
			pisava2.fontSize = (int)(Screen.width * 0.025f);
			GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt, pisava2);
			if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.75f, Screen.width * 0.2f, Screen.height * 0.05f), "Ok", button))
			{
				// The roll values are checked here before they are cleared below, so only a
				// successful boss attack changes bosslevel.
				if(clicked_AS >= 10)
				{
					if (rand_chance <= (_chance))
					{
						// Maps boss slot 10 to level 9 and slot 11 to level 10.
						GameState.bosslevel = (clicked_AS % 10) + 9;
					}
				}
				// Resets every attack value to its starting state, so the next button press begins
				// a fresh delay and a bar starting from zero.
				HackProgress = 0;
				timer = 0;

				idle = true;
				delay_over = true;
				b_txt = "Start the attack";
				_chance = 0;
				rand_chance = 0;

				end = false;
			}
		}
	}
	/// <summary>
	/// Waits one second of scaled time before loading scene index 1; it runs once for each
	/// back-button click.
	/// </summary>
	public virtual IEnumerator wait()
	{
		yield return new WaitForSeconds(1);
		Application.LoadLevel(1);
	}

	/// <summary>
	/// Fills the per-slot tables with twelve names and twelve difficulties. The last two
	/// difficulties are 0, so the boss slots show the "Protection" message instead of attack
	/// controls.
	/// </summary>
	public virtual void Main()
	{
		// Eleven entries, one fewer than the other per-slot tables.
		pcs_req = new int[]{-1, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9};
		pcs_name = new string[]{"asdf", "asdf",
			"asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf"};
		// Difficulty rises from 32 to 41 across PC slots 0 to 9. Example: a player efficiency of
		// 32 gives slot 0 a ratio of 1.0 (High) and slot 9 about 0.78, also High.
		TargetEfficiencies = new int[]{32, 33, 34, 35, 36, 37, 38,
			39, 40, 41, 0, 0};
	}
}
