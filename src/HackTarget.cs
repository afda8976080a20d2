/*
 * Runs a hacking screen for ten targets: nine PCs in slots 0 to 8 and a boss in slot 9. Update
 * highlights the target chosen in the static clicked_AF, fills the progress bar once an attack
 * starts, and rolls once for success or failure when the bar is full. OnGUI reads the chosen
 * target's efficiency to compute chance, which Update uses in that roll. OnGUI also starts the
 * attack and clears the result with its Ok button. Per-target success flags are shared through the
 * static TargetInfiltrated array and saved under the "AF_inf" key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class HackTarget : MonoBehaviour
{
	/// <summary>
	/// Filled by Main with ten entries, one per target slot.
	/// </summary>
	public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array();

	/// <summary>
	/// Display names indexed by clicked_AF; Main fills ten, matching the ten slots of
	/// TargetInfiltrated.
	/// </summary>
	public UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array();

	/// <summary>
	/// Per-target efficiency divided into GameState.Efficiency to get chance; Main fills ints from
	/// 46 for slot 0 up to 60 for the boss.
	/// </summary>
	public UnityScript.Lang.Array TargetEfficiencies = new UnityScript.Lang.Array();

	/// <summary>
	/// Seconds the bar waits after the start button before it begins to fill.
	/// </summary>
	public int time = 3;

	public GUIStyle buttoni2;

	public object tekst;

	/// <summary>
	/// Seconds counted since the start button; cleared again by the Ok button.
	/// </summary>
	public float timer;

	public string b_txt = "Start the attack";

	/// <summary>
	/// False from the start button until timer reaches time; while false the bar neither fills nor
	/// shows hack_txt.
	/// </summary>
	public bool delay_over = true;

	public bool SA_flag2 = true;

	[NonSerialized]
	public static int clicked_AF = default(int);

	/// <summary>
	/// Bar fill from 0 to 1; reaching 1 triggers the single success roll in Update.
	/// </summary>
	public float HackProgress;

	/// <summary>
	/// Success chance as a whole percent, clamped to at most 90 and forced to 0 below 10.
	/// </summary>
	public float _chance;

	/// <summary>
	/// Roll from 0 to 99; success when it is not above _chance.
	/// </summary>
	public int rand_chance;

	/// <summary>
	/// Fractional position in GameState.hack_txt_array, truncated to pick the line shown.
	/// </summary>
	public float hack_txt_n;

	public string hack_txt = string.Empty;

	/// <summary>
	/// Ratio GameState.Efficiency / Efficiency, recomputed by OnGUI each pass for the chosen
	/// target.
	/// </summary>
	public float chance;

	public GUIStyle font2;

	public GUIStyle button;

	public GUIStyle pisava2;

	public int target = -1;

	public string result_txt = string.Empty;

	public Texture2D bar_bg;

	public Texture2D bar;

	public GUIStyle font;

	public Texture2D bg_box;

	public Texture2D box;

	/// <summary>
	/// True from the roll until Ok is pressed; it freezes filling, keeps HackProgress at 0 and
	/// shows the result box.
	/// </summary>
	public bool end;

	/// <summary>
	/// Efficiency of the chosen target, read from TargetEfficiencies each OnGUI pass.
	/// </summary>
	public float Efficiency;

	public GUIStyle bossGui;

	public GUIStyle icon_bg;

	public Texture2D pc_icon;

	public Texture2D boss_icon;

	public Texture2D text_boss_off;

	public Texture2D text_pc_off;

	[NonSerialized]
	public static int[] TargetInfiltrated = new int[10];

	/// <summary>
	/// Marker object moved onto the chosen target and enlarged around it.
	/// </summary>
	public GameObject selected;

	public GameObject PcTarget0;

	public GameObject PcTarget1;

	public GameObject PcTarget2;

	public GameObject PcTarget3;

	public GameObject PcTarget4;

	public GameObject PcTarget5;

	public GameObject PcTarget6;

	public GameObject PcTarget7;

	public GameObject PcTarget8;

	public GameObject BossTarget;

	public Texture2D bot_bar;

	public Texture2D money;

	public GUIStyle font3;

	[NonSerialized]
	public static bool idle = true;

	public Texture b_back;

	public GUIStyle b_back_style;

	public Sprite boss_off;

	public Sprite off_spr;

	/// <summary>
	/// Resting scale for targets that are not chosen; the chosen one is drawn at 0.23.
	/// </summary>
	public Vector3 org = new Vector3(0.15f, 0.15f, 1);

	public virtual void Start()
	{
		// Static flags idle and clicked_AF carry over between scene loads, since only instance
		// fields are set up again on load.
		GameState.testingcont = 1;
		// Reloads the ten flags that Update saves under "AF_inf" after each success, so hacked
		// targets stay marked.
		TargetInfiltrated = PlayerPrefsX.GetIntArray("AF_inf", 0, 10);
	}

	public virtual void Update()
	{
		// Once the boss is hacked, GameState.kontinent moves from "Africa" to "Australia"; any
		// other value is left alone.
		if (TargetInfiltrated[9] == 1)
		{
			if (GameState.kontinent == "Africa")
			{
				GameState.kontinent = "Australia";
			}
		}
		// Swaps the sprite of each hacked target to its off image every frame, using boss_off for
		// slot 9 and off_spr for the rest.
		for (int index = 0; index < TargetInfiltrated.Length; index++)
		{
			if (TargetInfiltrated[index] == 1)
			{
				if (index == 0)
				{
					PcTarget0.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else
				{
					if (index == 1)
					{
						PcTarget1.GetComponent<SpriteRenderer>().sprite = off_spr;
					}
					else
					{
						if (index == 2)
						{
							PcTarget2.GetComponent<SpriteRenderer>().sprite = off_spr;
						}
						else
						{
							if (index == 3)
							{
								PcTarget3.GetComponent<SpriteRenderer>().sprite = off_spr;
							}
							else
							{
								if (index == 4)
								{
									PcTarget4.GetComponent<SpriteRenderer>().sprite = off_spr;
								}
								else
								{
									if (index == 5)
									{
										PcTarget5.GetComponent<SpriteRenderer>().sprite = off_spr;
									}
									else
									{
										if (index == 6)
										{
											PcTarget6.GetComponent<SpriteRenderer>().sprite = off_spr;
										}
										else
										{
											if (index == 7)
											{
												PcTarget7.GetComponent<SpriteRenderer>().sprite = off_spr;
											}
											else
											{
												if (index == 8)
												{
													PcTarget8.GetComponent<SpriteRenderer>().sprite = off_spr;
												}
												else
												{
													if (index == 9)
													{
														BossTarget.GetComponent<SpriteRenderer>().sprite = boss_off;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// Each branch enlarges the chosen target, resets the other nine to org and places the
		// marker on it; a value outside 0 to 9 resets all ten and parks the marker at -1000,
		// -1000.
		if (HackTarget.clicked_AF == 0)
		{
			PcTarget0.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			BossTarget.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			// Transform.position returns a Vector3 copy, so each coordinate is changed on a local
			// copy and written back.
			Vector3 vector = selected.transform.position;
			vector.x = PcTarget0.transform.position.x;
			selected.transform.position = vector;
			Vector3 vector2 = selected.transform.position;
			vector2.y = PcTarget0.transform.position.y;
			selected.transform.position = vector2;
		}
		else
		{
			if (HackTarget.clicked_AF == 1)
			{
				PcTarget0.transform.localScale = org;
				PcTarget1.transform.localScale = new Vector3(0.23f, 0.23f, 1);
				PcTarget2.transform.localScale = org;
				PcTarget3.transform.localScale = org;
				PcTarget4.transform.localScale = org;
				PcTarget5.transform.localScale = org;
				PcTarget6.transform.localScale = org;
				PcTarget7.transform.localScale = org;
				PcTarget8.transform.localScale = org;
				BossTarget.transform.localScale = org;
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
				Vector3 vector3 = selected.transform.position;
				vector3.x = PcTarget1.transform.position.x;
				selected.transform.position = vector3;
				Vector3 vector4 = selected.transform.position;
				vector4.y = PcTarget1.transform.position.y;
				selected.transform.position = vector4;
			}
			else
			{
				if (HackTarget.clicked_AF == 2)
				{
					PcTarget0.transform.localScale = org;
					PcTarget1.transform.localScale = org;
					PcTarget2.transform.localScale = new Vector3(0.23f, 0.23f, 1);
					PcTarget3.transform.localScale = org;
					PcTarget4.transform.localScale = org;
					PcTarget5.transform.localScale = org;
					PcTarget6.transform.localScale = org;
					PcTarget7.transform.localScale = org;
					PcTarget8.transform.localScale = org;
					BossTarget.transform.localScale = org;
					selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					Vector3 vector5 = selected.transform.position;
					vector5.x = PcTarget2.transform.position.x;
					selected.transform.position = vector5;
					Vector3 vector6 = selected.transform.position;
					vector6.y = PcTarget2.transform.position.y;
					selected.transform.position = vector6;
				}
				else
				{
					if (HackTarget.clicked_AF == 3)
					{
						PcTarget0.transform.localScale = org;
						PcTarget1.transform.localScale = org;
						PcTarget2.transform.localScale = org;
						PcTarget3.transform.localScale = new Vector3(0.23f, 0.23f, 1);
						PcTarget4.transform.localScale = org;
						PcTarget5.transform.localScale = org;
						PcTarget6.transform.localScale = org;
						PcTarget7.transform.localScale = org;
						PcTarget8.transform.localScale = org;
						BossTarget.transform.localScale = org;
						selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
						Vector3 vector7 = selected.transform.position;
						vector7.x = PcTarget3.transform.position.x;
						selected.transform.position = vector7;
						Vector3 vector8 = selected.transform.position;
						vector8.y = PcTarget3.transform.position.y;
						selected.transform.position = vector8;
					}
					else
					{
						if (HackTarget.clicked_AF == 4)
						{
							PcTarget0.transform.localScale = org;
							PcTarget1.transform.localScale = org;
							PcTarget2.transform.localScale = org;
							PcTarget3.transform.localScale = org;
							PcTarget4.transform.localScale = new Vector3(0.23f, 0.23f, 1);
							PcTarget5.transform.localScale = org;
							PcTarget6.transform.localScale = org;
							PcTarget7.transform.localScale = org;
							PcTarget8.transform.localScale = org;
							BossTarget.transform.localScale = org;
							selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
							Vector3 vector9 = selected.transform.position;
							vector9.x = PcTarget4.transform.position.x;
							selected.transform.position = vector9;
							Vector3 vector10 = selected.transform.position;
							vector10.y = PcTarget4.transform.position.y;
							selected.transform.position = vector10;
						}
						else
						{
							if (HackTarget.clicked_AF == 5)
							{
								PcTarget0.transform.localScale = org;
								PcTarget1.transform.localScale = org;
								PcTarget2.transform.localScale = org;
								PcTarget3.transform.localScale = org;
								PcTarget4.transform.localScale = org;
								PcTarget5.transform.localScale = new Vector3(0.23f, 0.23f, 1);
								PcTarget6.transform.localScale = org;
								PcTarget7.transform.localScale = org;
								PcTarget8.transform.localScale = org;
								BossTarget.transform.localScale = org;
								selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
								Vector3 vector11 = selected.transform.position;
								vector11.x = PcTarget5.transform.position.x;
								selected.transform.position = vector11;
								Vector3 vector12 = selected.transform.position;
								vector12.y = PcTarget5.transform.position.y;
								selected.transform.position = vector12;
							}
							else
							{
								if (HackTarget.clicked_AF == 6)
								{
									PcTarget0.transform.localScale = org;
									PcTarget1.transform.localScale = org;
									PcTarget2.transform.localScale = org;
									PcTarget3.transform.localScale = org;
									PcTarget4.transform.localScale = org;
									PcTarget5.transform.localScale = org;
									PcTarget6.transform.localScale = new Vector3(0.23f, 0.23f, 1);
									PcTarget7.transform.localScale = org;
									PcTarget8.transform.localScale = org;
									BossTarget.transform.localScale = org;
									selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
									Vector3 vector13 = selected.transform.position;
									vector13.x = PcTarget6.transform.position.x;
									selected.transform.position = vector13;
									Vector3 vector14 = selected.transform.position;
									vector14.y = PcTarget6.transform.position.y;
									selected.transform.position = vector14;
								}
								else
								{
									if (HackTarget.clicked_AF == 7)
									{
										PcTarget0.transform.localScale = org;
										PcTarget1.transform.localScale = org;
										PcTarget2.transform.localScale = org;
										PcTarget3.transform.localScale = org;
										PcTarget4.transform.localScale = org;
										PcTarget5.transform.localScale = org;
										PcTarget6.transform.localScale = org;
										PcTarget7.transform.localScale = new Vector3(0.23f, 0.23f, 1);
										PcTarget8.transform.localScale = org;
										BossTarget.transform.localScale = org;
										selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
										Vector3 vector15 = selected.transform.position;
										vector15.x = PcTarget7.transform.position.x;
										selected.transform.position = vector15;
										Vector3 vector16 = selected.transform.position;
										vector16.y = PcTarget7.transform.position.y;
										selected.transform.position = vector16;
									}
									else
									{
										if (HackTarget.clicked_AF == 8)
										{
											PcTarget0.transform.localScale = org;
											PcTarget1.transform.localScale = org;
											PcTarget2.transform.localScale = org;
											PcTarget3.transform.localScale = org;
											PcTarget4.transform.localScale = org;
											PcTarget5.transform.localScale = org;
											PcTarget6.transform.localScale = org;
											PcTarget7.transform.localScale = org;
											PcTarget8.transform.localScale = new Vector3(0.23f, 0.23f, 1);
											BossTarget.transform.localScale = org;
											selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
											Vector3 vector17 = selected.transform.position;
											vector17.x = PcTarget8.transform.position.x;
											selected.transform.position = vector17;
											Vector3 vector18 = selected.transform.position;
											vector18.y = PcTarget8.transform.position.y;
											selected.transform.position = vector18;
										}
										else
										{
											if (HackTarget.clicked_AF == 9)
											{
												PcTarget0.transform.localScale = org;
												PcTarget1.transform.localScale = org;
												PcTarget2.transform.localScale = org;
												PcTarget3.transform.localScale = org;
												PcTarget4.transform.localScale = org;
												PcTarget5.transform.localScale = org;
												PcTarget6.transform.localScale = org;
												PcTarget7.transform.localScale = org;
												PcTarget8.transform.localScale = org;
												BossTarget.transform.localScale = new Vector3(0.23f, 0.23f, 1);
												// The boss gets a larger marker, 5 against 2.204443
												// for a PC.
												selected.transform.localScale = new Vector3(5, 5, 1);
												Vector3 vector19 = selected.transform.position;
												vector19.x = BossTarget.transform.position.x;
												selected.transform.position = vector19;
												Vector3 vector20 = selected.transform.position;
												vector20.y = BossTarget.transform.position.y;
												selected.transform.position = vector20;
											}
											else
											{
												PcTarget0.transform.localScale = org;
												PcTarget1.transform.localScale = org;
												PcTarget2.transform.localScale = org;
												PcTarget3.transform.localScale = org;
												PcTarget4.transform.localScale = org;
												PcTarget5.transform.localScale = org;
												PcTarget6.transform.localScale = org;
												PcTarget7.transform.localScale = org;
												PcTarget8.transform.localScale = org;
												BossTarget.transform.localScale = org;
												Vector3 vector21 = selected.transform.position;
												vector21.x = -1000;
												selected.transform.position = vector21;
												Vector3 vector22 = selected.transform.position;
												vector22.y = -1000;
												selected.transform.position = vector22;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// Once the button sets delay_over false, the timer counts up and the bar waits "time"
		// seconds before filling. The timer is never cleared, so after the first attack this delay
		// is skipped.
		if (!delay_over)
		{
			// Example: with time 3, delay_over turns true once the summed frame times reach 3
			// seconds.
			timer += 1 * Time.deltaTime;
		}
		if (!(timer < time))
		{
			delay_over = true;
		}
		// Filling needs an attack started (idle false), the start delay over, the bar not yet
		// full and no result on screen.
		if (delay_over)
		{
			if (idle == false)
			{
				if (!(HackProgress >= 1))
				{
					if (!end)
					{
						b_txt = "Hacking";
						// Sets the static playhack flag in HackingSound to 1 while the bar fills;
						// each result branch sets it back to 0.
						HackingSound.playhack = 1;
						if (HackTarget.clicked_AF == 9)
						{
							// The boss fills at 0.02 per second, so a full bar takes 50 seconds.
							HackProgress += 0.02f * Time.deltaTime;
						}
						else
						{
							// 0.01 / 0.1 is 0.1 per second, so a PC bar fills in 10 seconds.
							HackProgress += 0.01f * Time.deltaTime / 0.1f;
						}
						// hack_txt_n steps through GameState.hack_txt_array at 20 entries per
						// second and wraps to 0 before it would pass the last entry.
						if (!(hack_txt_n + 20 * Time.deltaTime < GameState.hack_txt_array.Length))
						{
							hack_txt_n = 0;
						}
						else
						{
							hack_txt_n += 20 * Time.deltaTime;
						}
						hack_txt = GameState.hack_txt_array[(int)hack_txt_n];
					}
				}
			}
		}
		// Runs in the same frame the bar reaches 1; setting end and zeroing HackProgress below
		// keeps it from running again until Ok clears end.
		if (!(HackProgress < 1))
		{
			// Example: chance 0.5 gives 50; 1.2 gives 120, clamped to 90; 0.08 gives 8, which
			// becomes 0.
			_chance = chance * 100;
			if (!(_chance <= 90))
			{
				_chance = 90;
			}
			if (!(_chance >= 10))
			{
				_chance = 0;
			}
			// The int overload of Random.Range excludes 100, so values run 0 to 99. With _chance
			// 50, rolls 0 to 50 succeed, which is 51 of 100. With _chance 0, only a roll of 0
			// succeeds.
			rand_chance = UnityEngine.Random.Range(0, 100);
			if (!(rand_chance > _chance))
			{
				// Saves the whole flag array at once, so the hacked target stays marked after the
				// scene reloads.
				TargetInfiltrated[HackTarget.clicked_AF] = 1;
				PlayerPrefsX.SetIntArray("AF_inf", TargetInfiltrated);
				if (HackTarget.clicked_AF == 9)
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					// A boss success raises GameState.fbi by 10, counts one more defeated boss and
					// saves that count.
					result_txt = "You have successfully infiltrated your target.\n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "\nFBI chances +10%";
					GameState.fbi += 10;
					GameState.boss_n_def += 1;
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
				else
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					// A PC success raises GameState.fbi by 7; the saved boss count is written back
					// unchanged.
					result_txt = "You have successfully hacked your target. You have gained more experience and knowledge, but you have also brought attention to your doing. \n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "\nFBI chances +7%";
					GameState.fbi += 7;
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
			}
			else
			{
				// A failure raises GameState.fbi by 18, saves nothing and leaves the target
				// unhacked, so it can be tried again.
				Functions.Give_Penalty();
				HackingSound.playhack = 0;
				GameState.fbi += 18;
				result_txt = "You have failed at hacking a target. This will definitely set you back. \n\n" + GameState.txt_NOTaward + "\nFBI chances +18%";
			}
			end = true;
		}
		if (end)
		{
			HackProgress = 0;
		}
	}

	public virtual void OnGUI()
	{
		// The panel is laid out in fractions of the screen, so it scales with resolution; these
		// two boxes frame the header and the attack area.
		GUI.Box(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.425f, Screen.height * 0.2f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.55f, Screen.height * 0.37f, Screen.width * 0.425f, Screen.height * 0.4f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, icon_bg);
		if (HackTarget.clicked_AF == 9)
		{
			if (TargetInfiltrated[9] == 1)
			{
				// Icon choice: boss or PC image, switched to its off version once that slot is
				// hacked.
				GUI.DrawTexture(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off, ScaleMode.StretchToFill, true, 10f);
			}
			else
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), boss_icon, ScaleMode.StretchToFill, true, 10f);
			}
		}
		else
		{
			if (TargetInfiltrated[HackTarget.clicked_AF] == 1)
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_pc_off, ScaleMode.StretchToFill, true, 10f);
			}
			else
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), pc_icon, ScaleMode.StretchToFill, true, 10f);
			}
		}
		// Example: at a width of 1280 the name font is 38 points, since the int cast drops the
		// fraction of 38.4.
		font.fontSize = (int)(Screen.width * 0.03f);
		GUI.Label(new Rect(Screen.width * 0.63f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), ((object)pcs_name[HackTarget.clicked_AF]).ToString(), font);
		// Reads the chosen target's stored efficiency as a float so the division below is not
		// integer division.
		Efficiency = RuntimeServices.UnboxSingle(TargetEfficiencies[HackTarget.clicked_AF]);
		// Example: GameState.Efficiency 30 against the boss's 60 gives 0.5, which is Medium below
		// and 50 percent in the roll.
		chance = GameState.Efficiency / Efficiency;
		if (TargetInfiltrated[HackTarget.clicked_AF] == 0)
		{
			font2.fontSize = (int)(Screen.width * 0.022f);
			// chance_indicator is set lower in this same pass, so this label shows the value from
			// the previous pass; while an attack runs it keeps the last value set while idle.
			GUI.Label(new Rect(Screen.width * 0.57f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), "Your chances of success are " + HackingPanel.chance_indicator, font2);
			GUI.DrawTexture(new Rect(Screen.width * 0.57f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), bar_bg, ScaleMode.StretchToFill, true, 10f);
			// While idle, the bar shows a fixed length for the chance band; during an attack it
			// shows HackProgress instead.
			if (idle)
			{
				// Bands: below 0.25 is Low, 0.25 to 0.75 inclusive is Medium, above 0.75 is High.
				if (!(chance >= 0.25f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.575f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
					HackingPanel.chance_indicator = "Low";
				}
				else
				{
					if (chance >= 0.25f && chance <= 0.75f)
					{
						GUI.DrawTexture(new Rect(Screen.width * 0.575f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
						HackingPanel.chance_indicator = "Medium";
					}
					else
					{
						if (chance > 0.75f)
						{
							GUI.DrawTexture(new Rect(Screen.width * 0.575f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
							HackingPanel.chance_indicator = "High";
						}
					}
				}
			}
			else
			{
				// Full progress is 0.34 of the screen width, starting just inside the background
				// bar.
				GUI.DrawTexture(new Rect(Screen.width * 0.575f, Screen.height * 0.51f, Screen.width * (0.34f * HackProgress), Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
				if (delay_over)
				{
					pisava2.fontSize = (int)(Screen.width * 0.012f);
					GUI.Label(new Rect(Screen.width * 0.57f, Screen.height * 0.57f, Screen.width * 1, Screen.height * 0.03f), hack_txt, pisava2);
				}
			}
			button.fontSize = (int)(Screen.width * 0.02f);
			if (GUI.Button(new Rect(Screen.width * 0.645f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.07f), b_txt, button))
			{
				// Presses during an attack are ignored. Starting clears idle and delay_over, and
				// Update then waits out timer before filling.
				if (idle)
				{
					idle = false;
					delay_over = false;
					b_txt = "initiating...";
				}
			}
		}
		else
		{
			// Hacked targets show a notice in place of the chance bar and start button, so they
			// cannot be attacked again.
			if (TargetInfiltrated[HackTarget.clicked_AF] == 1)
			{
				font2.fontSize = (int)(Screen.width * 0.025f);
				GUI.Label(new Rect(Screen.width * 0.56f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "Target has already been hacked", font2);
			}
			else
			{
				if (HackTarget.clicked_AF >= 8)
				{
					font2.fontSize = (int)(Screen.width * 0.022f);
					GUI.Label(new Rect(Screen.width * 0.57f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "Protection is to strong \nmanual approach is required", font2);
				}
			}
		}
		GUI.DrawTexture(new Rect(0, Screen.height - Screen.height * 0.088f, Screen.width, Screen.height * 2), bot_bar, ScaleMode.StretchToFill, true, 10f);
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height - Screen.height * 0.082f, Screen.width * 0.05f, Screen.height * 0.085f), this.money, ScaleMode.StretchToFill, true, 10f);
		font3.fontSize = (int)(Screen.width * 0.03f);
		// The money label depends on GameState.numberofchar: 1 shows money, 2 shows money1, and
		// any other value shows none.
		if (GameState.numberofchar == 1)
		{
			GUI.Label(new Rect(Screen.width * 0.083f, Screen.height - Screen.height * 0.078f, Screen.width * 0.3f, Screen.height * 0.06f), GameState.money + " $", font3);
		}
		else
		{
			if (GameState.numberofchar == 2)
			{
				GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), GameState.money1 + " $", font3);
			}
		}
		// Cleared on every pass, so loadingbar stays 0 while this panel is shown.
		GameState.loadingbar = 0;
		if (GUI.Button(new Rect(Screen.width * 0.8f, Screen.height - Screen.height * 0.087f, Screen.width * 0.066f, Screen.height * 0.085f), b_back, b_back_style))
		{
			GameState.loadingbar1 = 1;
			// The scene change is delayed by the wait coroutine, so OnGUI keeps drawing for about
			// one second after the press.
			StartCoroutine_Auto(wait());
		}
		// The result box draws over the whole panel; the returned TextField text is discarded, so
		// result_txt stays as Update set it.
		if (end)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), box, ScaleMode.StretchToFill, true, 10f);
			GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), bg_box, ScaleMode.StretchToFill, true, 10f);
			pisava2.fontSize = (int)(Screen.width * 0.025f);
			GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt, pisava2);
			if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.725f, Screen.width * 0.2f, Screen.height * 0.075f), "Ok", button))
			{
				// This check must come before _chance and rand_chance are cleared below, because
				// it compares the same roll that produced the result; only a boss success sets
				// GameState.bosslevel to 8.
				if (HackTarget.clicked_AF == 9)
				{
					if (!(rand_chance > _chance))
					{
						GameState.bosslevel = 8;
					}
				}
				// Brings the panel back to its idle state, including timer, so the next attack
				// waits the full start delay again.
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

	public virtual IEnumerator wait()
	{
		// Waits one second of scaled time, then loads the scene with build index 1.
		yield return new WaitForSeconds(1);
		Application.LoadLevel(1);
	}

	public virtual void Main()
	{
		// The three arrays line up by slot: index i gives the name, efficiency and flag of one
		// target, and slot 9 is the boss.
		pcs_req = (UnityScript.Lang.Array)new int[] { -1, 0, 1, 2, 3, 4, 5, 6, 7, 8 };
		pcs_name = (UnityScript.Lang.Array)new string[] { "Medium secured\ncloud", "Some hacker's PC", "Library", "Medium security\ncloud", "African Travel inc", "High security\nwebsite", "Bank", "Police station", "High security cloud", "Africa Research\ninstitute" };
		TargetEfficiencies = (UnityScript.Lang.Array)new int[] { 46, 47, 48, 50, 51, 52, 54, 55, 57, 60 };
	}
}
