/*
 * Runs a target-hacking screen with 13 slots: eleven PCs at indices 0 to 10 and two bosses at 11
 * and 12, all chosen through the static clicked_EU. Update marks infiltrated targets, highlights
 * the chosen one, and drives an attack through a start delay, a progress phase and one random roll
 * that rewards or penalises through Functions and saves the infiltrated flags. OnGUI draws the
 * side panel, computes the chance that Update later rolls against, and handles the start, Ok and
 * back buttons. The attack moves through idle, delay_over, timer, HackProgress and end, which the
 * start button sets going and the Ok button resets.
 */
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[System.Serializable]
public class HackAttack : MonoBehaviour
{
	/// <summary>
	/// Per-slot table, one entry per target index, replaced by Main when it runs.
	/// </summary>
	public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array();
	/// <summary>
	/// Display names, read in OnGUI by clicked_EU for the panel heading.
	/// </summary>
	public  UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array();
	/// <summary>
	/// Per-slot divisor for the success chance: OnGUI divides GameState.Efficiency by the entry at
	/// clicked_EU. A zero entry keeps the attack controls hidden for that slot.
	/// </summary>
	public  UnityScript.Lang.Array pcs_eff = new UnityScript.Lang.Array();
	/// <summary>
	/// One flag per slot, 1 once that target was infiltrated and 0 otherwise. It is static, so
	/// every instance shares it and it outlives scene loads; Start replaces it with the array saved
	/// under "AF_inf".
	/// </summary>
	[System.NonSerializedAttribute()]
	public static  int[] TargetInfiltrated = new int[13];
	/// <summary>
	/// Length in seconds of the start delay that timer counts up to.
	/// </summary>
	public  int time = 3;
	public  GUIStyle buttoni2;
	public  object tekst;
	/// <summary>
	/// True while no attack runs. The start button clears it and the Ok button sets it again; being
	/// static, it is shared by all instances.
	/// </summary>
	[System.NonSerializedAttribute()]
	public static  bool idle = true;
	/// <summary>
	/// Seconds counted since the start button was pressed; only the Ok button sets it back to 0.
	/// </summary>
	public  float timer;
	public string b_txt = "Start the attack";
	/// <summary>
	/// False only from the start press until timer reaches time.
	/// </summary>
	public  bool delay_over = true;
	public  bool SA_flag2 = true;
	/// <summary>
	/// Attack progress from 0 up to 1; reaching 1 triggers the roll in Update.
	/// </summary>
	public  float HackProgress;
	/// <summary>
	/// Success percentage made from chance, capped at 90.
	/// </summary>
	public  float _chance;
	/// <summary>
	/// The roll from 0 to 99, kept after the attack so the Ok button can tell whether it succeeded.
	/// </summary>
	public  int rand_chance;
	/// <summary>
	/// Fractional position in GameState.hack_txt_array, truncated to an index when read.
	/// </summary>
	public  float hack_txt_n;
	public string hack_txt = string.Empty;
	/// <summary>
	/// Efficiency-to-divisor ratio written by OnGUI and read by Update when the roll is made.
	/// </summary>
	public  float chance;
	public  GUIStyle font2;
	public  GUIStyle button;
	public  GUIStyle pisava2;
	public int target = -1;
	/// <summary>
	/// Message shown in the result overlay.
	/// </summary>
	public string result_txt = string.Empty;
	public  Texture2D bar_bg;
	public  Texture2D bar;
	public  GUIStyle font;
	public  Texture2D bg_box;
	public  Texture2D box;
	/// <summary>
	/// True while the result overlay is shown; it blocks the progress phase and holds HackProgress
	/// at 0.
	/// </summary>
	public  bool end;
	/// <summary>
	/// Copy of pcs_eff at clicked_EU, refreshed on each OnGUI call.
	/// </summary>
	public  float ChanceDivisor;
	public  GUIStyle bossGui;
	public  GUIStyle icon_bg;
	public  Texture2D pc_icon;
	public  Texture2D boss_icon;
	public  Texture2D text_boss_off;
	public  Texture2D text_pc_off;
	/// <summary>
	/// Marker object moved onto whichever target is chosen.
	/// </summary>
	public  GameObject selected;
	public  GameObject PcTarget0;
	public  GameObject PcTarget1;
	public  GameObject PcTarget2;
	public  GameObject PcTarget3;
	public  GameObject PcTarget4;
	public  GameObject PcTarget5;
	public  GameObject PcTarget6;
	public  GameObject PcTarget7;
	public  GameObject PcTarget8;
	public  GameObject PcTarget9;
	public  GameObject PcTarget10;
	public  GameObject BossTarget1;
	public  GameObject BossTarget2;
	public  Sprite boss_off;
	public  Sprite off_spr;
	/// <summary>
	/// Normal scale of every target sprite; the chosen target is drawn at 0.23 instead.
	/// </summary>
	public  Vector3 org = new Vector3(0.15f, 0.15f, 1);
	public  Texture2D bot_bar;
	public  Texture2D money;
	/// <summary>
	/// Index of the chosen slot. Values 0 to 12 pick a target; any other value makes Update hide
	/// the marker.
	/// </summary>
	[System.NonSerializedAttribute()]
	public static  int clicked_EU;
	public  GUIStyle font3;
	public  Texture b_back;
	public  GUIStyle b_back_style;
	/// <summary>
	/// Restores the infiltrated flags saved by earlier successes so the map and panel reflect them.
	/// </summary>
	public virtual  void  Start ()
	{
		GameState.testingcont = 1;
		TargetInfiltrated = PlayerPrefsX.GetIntArray("AF_inf", 0, 13);
	}
	
	/// <summary>
	/// Each frame this updates the map sprites and marker first, then advances the attack and, once
	/// progress reaches 1, makes the single roll.
	/// </summary>
	public virtual  void  Update ()
	{
		 int index;
		// Only switches infiltrated targets to their off sprites; nothing here ever switches a
		// sprite back.
		for (index = 0; index < TargetInfiltrated.Length; index++)
		{
			if (TargetInfiltrated[index] == 1)
			{
				if (index == 0)
				{
					PcTarget0.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (index == 1)
				{
					PcTarget1.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (index == 2)
				{
					PcTarget2.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (index == 3)
				{
					PcTarget3.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (index == 4)
				{
					PcTarget4.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (index == 5)
				{
					PcTarget5.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (index == 6)
				{
					PcTarget6.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (index == 7)
				{
					PcTarget7.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (index == 8)
				{
					PcTarget8.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (index == 9)
				{
					PcTarget9.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (index == 10)
				{
					PcTarget10.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (index == 11)
				{
					BossTarget1.GetComponent<SpriteRenderer>().sprite = boss_off;
				}
				else if (index == 12)
				{
					BossTarget2.GetComponent<SpriteRenderer>().sprite = boss_off;
				}
			}
		}
		// Each branch first resets every target to org and then enlarges the chosen one. Resetting
		// all of them is what shrinks the previously chosen target when the choice changes.
		if (clicked_EU == 0)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			// The marker is scaled to 2.204443 over PC slots; the two boss branches use 5 instead.
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			 // Only x and y are copied from the target, so the marker keeps its own z.
			 float newX = PcTarget0.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = PcTarget0.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 1)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			 float newX = PcTarget1.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = PcTarget1.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 2)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			 float newX = PcTarget2.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = PcTarget2.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 3)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			 float newX = PcTarget3.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = PcTarget3.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 4)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			 float newX = PcTarget4.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = PcTarget4.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 5)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			 float newX = PcTarget5.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = PcTarget5.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 6)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			 float newX = PcTarget6.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = PcTarget6.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 7)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			 float newX = PcTarget7.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = PcTarget7.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 8)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			 float newX = PcTarget8.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = PcTarget8.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 9)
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
			PcTarget9.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			 float newX = PcTarget9.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = PcTarget9.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 10)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			 float newX = PcTarget10.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = PcTarget10.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 11)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(5, 5, 1);
			 float newX = BossTarget1.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = BossTarget1.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
		}
		else if (clicked_EU == 12)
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			selected.transform.localScale = new Vector3(5, 5, 1);
			 float newX = BossTarget2.transform.position.x;
			 Vector3 posX = selected.transform.position;
			posX.x = newX;
			selected.transform.position = posX;
			 float newY = BossTarget2.transform.position.y;
			 Vector3 posY = selected.transform.position;
			posY.y = newY;
			selected.transform.position = posY;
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			 // Any clicked_EU outside 0 to 12, such as -1, leaves all targets at org and parks the
			 // marker at -1000, -1000, well away from the targets.
			 int hiddenX = -1000;
			 Vector3 posX = selected.transform.position;
			posX.x = hiddenX;
			selected.transform.position = posX;
			 int hiddenY = -1000;
			 Vector3 posY = selected.transform.position;
			posY.y = hiddenY;
			selected.transform.position = posY;
		}
		if (!delay_over)
		{
			// The timer only advances after the start button clears delay_over. When it reaches time
			// (3 seconds by default), delay_over turns back on and the progress phase below may
			// begin. This gives the "initiating..." delay before "Hacking".
			timer += 1 * Time.deltaTime;
		}
		// timer is not cleared here, so once it passes time, delay_over stays true on every frame
		// until the Ok button resets timer.
		if (timer >= time)
		{
			delay_over = true;
		}
		// Progress runs only when all of these hold: the delay has finished, an attack was started
		// (idle false), progress has not yet reached 1, and no result is being shown.
		if (delay_over && !idle && HackProgress < 1 && !end)
		{
			// Replaces the "initiating..." label shown on the button during the delay.
			b_txt = "Hacking";
			// Adds 0.01 / 0.3, about 0.0333, per second, so progress goes from 0 to 1 in roughly
			// 30 seconds whatever the frame rate.
			HackProgress += 0.01f * Time.deltaTime / 0.3f;
			// hack_txt_n grows by 20 per second and drops to 0 once above 40, so the index cycles
			// from 0 up to about 40 in roughly two seconds; a value of 27.6, for example, reads
			// entry 27.
			if (hack_txt_n > 40)
			{
				hack_txt_n = 0;
			}
			else
			{
				hack_txt_n += 20 * Time.deltaTime;
			}
			hack_txt = GameState.hack_txt_array[(int) hack_txt_n];
		}
		// This can run in the same frame that progress reaches 1. Because end is set and
		// HackProgress is zeroed below, the roll happens only once per attack.
		if (HackProgress >= 1)
		{
			// Example: chance 0.5 becomes 50. With ints, Random.Range(0, 100) returns 0 to 99, and
			// rolls 0 to 50 succeed, so 51 of 100 outcomes win. At the cap of 90, 91 of 100
			// outcomes win.
			_chance = chance * 100;
			if (_chance > 90)
			{
				_chance = 90;
			}
			rand_chance = Random.Range(0, 100);
			if (rand_chance <= _chance)
			{
				// The whole array is saved at once so the new flag survives a restart.
				TargetInfiltrated[clicked_EU] = 1;
				PlayerPrefsX.SetIntArray("AF_inf", TargetInfiltrated);
				// Slots 11 and 12 are the two bosses; slots 0..10 are PCs. The branches differ
				// in the result text and the boss count.
				if (clicked_EU >= 11)
				{
					Functions.Give_Reward();
					result_txt = "You have successfully infiltrated your target.\n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward;
					// The boss count rises only in this branch and is stored under
					// "bosses_defeated".
					GameState.boss_n_def++;
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
				else
				{
					Functions.Give_Reward();
					result_txt = "You have successfully hacked your target. You have gained more experience and knowledge, but you have also brought attention to your doing.\n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward;
					// The PC branch writes the boss count back unchanged.
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
			}
			else
			{
				// A failure leaves the flags untouched, so the same target can be attacked again
				// after Ok.
				Functions.Give_Penalty();
				result_txt = "You have failed at hacking a target. This will definitely set you back, let's just hope that FBI doesn't get involved.\n\n" + GameState.txt_NOTaward;
			}
			end = true;
		}
		// Zeroing progress keeps the roll block above from firing on the next frame, and makes the
		// bar draw empty while the overlay is up.
		if (end)
		{
			HackProgress = 0;
		}
	}
	
	/// <summary>
	/// Unity can call this several times per frame. Every rectangle is a fraction of Screen width
	/// and height, so the panel scales with the window.
	/// </summary>
	public virtual  void  OnGUI ()
	{
		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.5f, Screen.height * 0.2f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.37f, Screen.width * 0.5f, Screen.height * 0.4f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, icon_bg);
		// && binds tighter than ||, so a chosen boss that is already infiltrated gets the off
		// texture, and any other chosen boss gets the normal boss icon.
		if (clicked_EU == 11 && TargetInfiltrated[11] == 1 || clicked_EU == 12 && TargetInfiltrated[12] == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off);
		}
		else if (clicked_EU == 11 || clicked_EU == 12)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), boss_icon);
		}
		// PC slots show the off icon or the normal icon according to their flag.
		if (clicked_EU < 11)
		{
			if (TargetInfiltrated[clicked_EU] == 1)
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_pc_off);
			}
			else
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), pc_icon);
			}
		}
		// Font sizes are recomputed on each call from the screen width; a width of 1920 gives
		// 57.6, truncated to 57.
		font.fontSize = (int) (Screen.width * 0.03f);
		GUI.Label(new Rect(Screen.width * 0.675f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), pcs_name[clicked_EU].ToString(), font);
		// The divisor and chance are recomputed on every call and left in fields. Update reads
		// chance when it rolls, so the roll uses the last value computed here.
		ChanceDivisor = RuntimeServices.UnboxSingle(pcs_eff[clicked_EU]);
		chance = GameState.Efficiency / ChanceDivisor;
		// With the values Main sets, slots 11 and 12 have divisor 0, so a boss that is not yet
		// infiltrated falls through to the manual-approach message.
		if (TargetInfiltrated[clicked_EU] == 0 && ChanceDivisor != 0)
		{
			font2.fontSize = (int) (Screen.width * 0.022f);
			// The label reads chance_indicator before the branches below set it, so it shows the
			// value from the previous call. During an attack it keeps the last value set while
			// idle.
			GUI.Label(new Rect(Screen.width * 0.625f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), "Your chances of success are " + HackingPanel.chance_indicator, font2);
			GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), bar_bg);
			if (idle)
			{
				// Below 0.4 is Low, 0.4 to 0.75 is Medium, above 0.75 is High. Example: Efficiency
				// 26 over divisor 52 gives 0.5, so the bar is drawn Medium at 0.179 of the screen
				// width.
				if (chance < 0.4f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.63f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), bar);
					HackingPanel.chance_indicator = "Low";
				}
				else if (chance >= 0.4f && chance <= 0.75f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.63f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), bar);
					HackingPanel.chance_indicator = "Medium";
				}
				else if (chance > 0.75f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.63f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), bar);
					HackingPanel.chance_indicator = "High";
				}
			}
			else
			{
				// The bar grows with HackProgress to 0.34 of the width at 1, spanning 0.63 to 0.97
				// inside the 0.625 to 0.975 background. During the delay HackProgress is still 0,
				// so the bar is empty.
				GUI.DrawTexture(new Rect(Screen.width * 0.63f, Screen.height * 0.51f, Screen.width * (0.34f * HackProgress), Screen.height * 0.03f), bar);
				// The scrolling text appears only once the delay is over.
				if (delay_over)
				{
					pisava2.fontSize = (int) (Screen.width * 0.012f);
					GUI.Label(new Rect(Screen.width * 0.625f, Screen.height * 0.57f, Screen.width * 1, Screen.height * 0.03f), hack_txt, pisava2);
				}
			}
			button.fontSize = (int) (Screen.width * 0.02f);
			// The click is honoured only when idle. This keeps a second click
			// during a running attack from restarting the delay.
			if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.05f), b_txt, button) && idle)
			{
				// Clearing delay_over starts Update's timer. timer must already be 0 here, which
				// the Ok button ensures; otherwise the delay would end at once.
				idle = false;
				delay_over = false;
				b_txt = "initiating...";
			}
		}
		else if (TargetInfiltrated[clicked_EU] == 1)
		{
			font2.fontSize = (int) (Screen.width * 0.025f);
			GUI.Label(new Rect(Screen.width * 0.57f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "The target has already been \nhacked", font2);
		}
		else if (clicked_EU >= 11)
		{
			font2.fontSize = (int) (Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.57f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "Protection is to strong \nManual approach is required", font2);
		}
		// The bottom bar uses fixed 50-pixel heights rather than screen fractions.
		GUI.DrawTexture(new Rect(0, Screen.height - 50, Screen.width, 50), bot_bar);
		GUI.DrawTexture(new Rect(20, Screen.height - 50, 50, 50), this.money);
		font3.fontSize = (int) (Screen.width * 0.02f);
		// numberofchar chooses which character's name and money are shown; values other than 1 and
		// 2 draw neither.
		if (GameState.numberofchar == 1)
		{
			GUI.Label(new Rect(Screen.width * 0.3f, Screen.height - 33, 400, 100), "Character Name : " + GameState.stringToEdit, font3);
		}
		else if (GameState.numberofchar == 2)
		{
			GUI.Label(new Rect(Screen.width * 0.3f, Screen.height - 33, 400, 100), "Character Name : " + GameState.stringToEdit1, font3);
		}
		if (GameState.numberofchar == 1)
		{
			GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), GameState.money + " $", font3);
		}
		else if (GameState.numberofchar == 2)
		{
			GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), GameState.money1 + " $", font3);
		}
		// loadingbar is zeroed on every call. The back button sets loadingbar1 and starts wait,
		// which changes the scene after one second.
		GameState.loadingbar = 0;
		if (GUI.Button(new Rect(Screen.width * 0.9f, Screen.height - 50, 50, 50), b_back, b_back_style))
		{
			GameState.loadingbar1 = 1;
			StartCoroutine(wait());
		}
		// IMGUI draws in call order, so drawing the overlay last puts it on top of the panel.
		if (end)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), box);
			GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), bg_box);
			pisava2.fontSize = (int) (Screen.width * 0.025f);
			// The TextField's return value is not stored, so result_txt is redrawn unchanged on
			// every call.
			GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt, pisava2);
			if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.75f, Screen.width * 0.2f, Screen.height * 0.05f), "Ok", button))
			{
				// Only a boss success sets bosslevel: slot 11 gives 11 % 11 + 5 = 5 and slot 12
				// gives 6. rand_chance and _chance still hold the roll here because they are
				// cleared after this check.
				if (clicked_EU >= 11 && rand_chance <= _chance)
				{
					GameState.bosslevel = clicked_EU % 11 + 5;
				}
				// Restores the same values the fields start with, so the next press begins a fresh
				// delay. Clearing end lets the progress phase run again.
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
	/// Waits one second of scaled time, then loads the scene at build index 1.
	/// </summary>
	public virtual  IEnumerator wait ()
	{
		yield return new WaitForSeconds(1);
		Application.LoadLevel(1);
	}
	
	/// <summary>
	/// When called, replaces the three tables with 13 entries each, one per slot. pcs_eff gives PCs
	/// divisors from 52 to 62 and both bosses 0.
	/// </summary>
	public virtual  void  Main ()
	{
		pcs_req = (UnityScript.Lang.Array) (System.Array)new int[] {-1, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11};
		pcs_name = (UnityScript.Lang.Array) (System.Array)new string[] {"asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf"};
		pcs_eff = (UnityScript.Lang.Array) (System.Array)new int[] {52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 0, 0};
	}
}
