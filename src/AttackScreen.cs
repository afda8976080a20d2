/*
 * Runs an attack screen for twelve targets: indices 0–9 are ordinary PCs and 10–11 are two bosses,
 * and the static clicked_AS chooses one. OnGUI draws the panel for that target. It works out the
 * success chance from GameState.Efficiency and the target's divisor, and it starts an attack when
 * the button is pressed while idle. Update then runs a countdown and fills HackProgress. When
 * progress reaches 1 it rolls the outcome, records a win in TargetInfiltrated and saves it under
 * "AS_inf", and sets end so OnGUI shows the result box. Pressing Ok on that box resets the state,
 * and each frame Update also greys out won targets and moves the selection marker.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class AttackScreen : MonoBehaviour {
	public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array();
	/// <summary>
	/// Display names indexed by clicked_AS. Main fills twelve entries, one for each target index
	/// 0–11, and OnGUI indexes this array directly with the selection.
	/// </summary>
	public UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array();
	/// <summary>
	/// Divisor for each target's success chance, indexed like pcs_name. OnGUI converts the entry to
	/// float and divides GameState.Efficiency by it, so a larger entry gives a lower chance.
	/// </summary>
	public UnityScript.Lang.Array TargetEfficiencies = new UnityScript.Lang.Array();
	
	/// <summary>
	/// Index of the selected target. Values 0–11 make Update enlarge that target and move the
	/// marker onto it. Any other value leaves every target at normal size and parks the marker off
	/// screen. OnGUI and Update also use it to index pcs_name, TargetEfficiencies and
	/// TargetInfiltrated.
	/// </summary>
	[NonSerialized]
	public static int clicked_AS;
	
	/// <summary>
	/// One flag per target: 1 when infiltrated, 0 otherwise. Start replaces this initial array with
	/// the one saved under "AS_inf". Each win writes 1 into the selected slot and saves the whole
	/// array again.
	/// </summary>
	[NonSerialized]
	public static int[] TargetInfiltrated = new int[13];
	
	/// <summary>
	/// idle is true while no attack runs and false from the press of the start button until Ok is pressed
	/// on the result box.
	/// </summary>
	[NonSerialized]
	public static bool idle = true;
	
	/// <summary>
	/// Length in seconds of the countdown between pressing the start button and the start of
	/// hacking progress.
	/// </summary>
	public int time = 3;
	public GUIStyle buttoni2;
	
	public object tekst;
	
	/// <summary>
	/// Seconds elapsed in the countdown. Only the Ok button resets it, so the first countdown
	/// relies on its default of 0.
	/// </summary>
	public float timer;
	/// <summary>
	/// Label of the start button. It becomes "initiating..." on press and "Hacking" while progress
	/// fills, and it returns to this text on Ok.
	/// </summary>
	public string b_txt = "Start the attack";
	public bool delay_over = true;
	public bool SA_flag2 = true;
	/// <summary>
	/// Attack progress from 0 to 1. Reaching 1 triggers the single outcome roll, and Update sets it
	/// back to 0 in that same frame once end is set.
	/// </summary>
	public float HackProgress;
	/// <summary>
	/// Success threshold as a percentage, derived from chance at the roll. It keeps its value until
	/// Ok, which lets the Ok handler tell whether a boss attack succeeded.
	/// </summary>
	public float _chance;
	/// <summary>
	/// Roll in the range 0–99; the attack succeeds when the roll is at most _chance.
	/// </summary>
	public int rand_chance;
	/// <summary>
	/// Fractional position in GameState.hack_txt_array. It is truncated to pick the scrolling line
	/// shown while hacking.
	/// </summary>
	public float hack_txt_n;
	public string hack_txt = string.Empty;
	/// <summary>
	/// Efficiency ratio that OnGUI recomputes on every pass. Update reads the latest value when it
	/// rolls, and OnGUI also uses it to choose the Low, Medium or High bar.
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
	/// True from the roll until Ok is pressed. It stops further progress and makes OnGUI draw the
	/// result box.
	/// </summary>
	public bool end;
	public float EfficiencyDivisor;
	public GUIStyle bossGui;
	public GUIStyle icon_bg;
	public Texture2D pc_icon;
	public Texture2D boss_icon;
	public Texture2D text_boss_off;
	public Texture2D text_pc_off;
	/// <summary>
	/// Marker that Update moves onto the selected target.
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
	public GameObject PcTarget9;
	public GameObject BossTarget1;
	public GameObject BossTarget2;
	public Sprite boss_off;
	public Sprite off_spr;
	public Texture2D bot_bar;
	public Texture2D money;
	public GUIStyle font3;
	public Texture b_back;
	public GUIStyle b_back_style;
	/// <summary>
	/// Normal scale of an unselected target; the selected target gets 0.23 instead.
	/// </summary>
	public Vector3 org = new Vector3(0.15f, 0.15f, 1f);
	
	/// <summary>
	/// Sets GameState.testingcont and loads the saved infiltration flags, so targets won earlier
	/// are shown as hacked from the first frame.
	/// </summary>
	public virtual void Start (){
		GameState.testingcont = 1;
		TargetInfiltrated = PlayerPrefsX.GetIntArray("AS_inf", 0, 12);
		return;
	}

	/// <summary>
	/// Each frame this restyles the targets and marker, then advances the countdown and progress.
	/// It rolls the outcome once and then holds the result until OnGUI's Ok button clears end.
	/// </summary>
	public virtual void Update (){
		// Once both bosses (slots 10 and 11) are infiltrated, a player still on the "Asia"
		// continent is moved to "EU".
		if (((TargetInfiltrated[10] == 1) && (TargetInfiltrated[11] == 1)) && (GameState.kontinent == "Asia")){
			GameState.kontinent = "EU";
		}
		int index;
		int slot;
		// Swaps the sprite of every infiltrated target for its off version. Slots 0–9 use off_spr
		// and slots 10–11 use boss_off; a slot past 11 matches no branch.
		for (index = 0; index < TargetInfiltrated.Length; index++){
			if (TargetInfiltrated[index] == 1){
				slot = index;
				if (slot == 0){
					PcTarget0.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (slot == 1){
					PcTarget1.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (slot == 2){
					PcTarget2.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (slot == 3){
					PcTarget3.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (slot == 4){
					PcTarget4.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (slot == 5){
					PcTarget5.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (slot == 6){
					PcTarget6.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (slot == 7){
					PcTarget7.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (slot == 8){
					PcTarget8.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (slot == 9){
					PcTarget9.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (slot == 10){
					BossTarget1.GetComponent<SpriteRenderer>().sprite = boss_off;
				}
				else if (slot == 11){
					BossTarget2.GetComponent<SpriteRenderer>().sprite = boss_off;
				}
			}
		}
		// Each branch enlarges the selected target to 0.23 and resets the other eleven to org. It
		// then centers the marker on the target by setting x and then y. Bosses get a marker scale
		// of 5 instead of 2.204443.
		if (clicked_AS == 0){
			PcTarget0.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			var targetX = PcTarget0.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = PcTarget0.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else if (clicked_AS == 1){
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			var targetX = PcTarget1.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = PcTarget1.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else if (clicked_AS == 2){
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			var targetX = PcTarget2.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = PcTarget2.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else if (clicked_AS == 3){
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			var targetX = PcTarget3.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = PcTarget3.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else if (clicked_AS == 4){
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			var targetX = PcTarget4.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = PcTarget4.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else if (clicked_AS == 5){
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			var targetX = PcTarget5.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = PcTarget5.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else if (clicked_AS == 6){
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			var targetX = PcTarget6.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = PcTarget6.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else if (clicked_AS == 7){
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			var targetX = PcTarget7.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = PcTarget7.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else if (clicked_AS == 8){
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcTarget9.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			var targetX = PcTarget8.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = PcTarget8.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else if (clicked_AS == 9){
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			var targetX = PcTarget9.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = PcTarget9.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else if (clicked_AS == 10){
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
			BossTarget1.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(5f, 5f, 1f);
			var targetX = BossTarget1.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = BossTarget1.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else if (clicked_AS == 11){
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
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			selected.transform.localScale = new Vector3(5f, 5f, 1f);
			var targetX = BossTarget2.transform.position.x;
			var posX = selected.transform.position;
			var newX = targetX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var targetY = BossTarget2.transform.position.y;
			var posY = selected.transform.position;
			var newY = targetY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		else {
			// No valid selection: all targets stay at org, and the marker is moved to -1000 in
			// both x and y. Its scale is left as it was.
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
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			var hiddenX = -1000;
			var posX = selected.transform.position;
			var newX = hiddenX;
			selected.transform.position = posX = new Vector3(newX, posX.y, posX.z);
			var hiddenY = -1000;
			var posY = selected.transform.position;
			var newY = hiddenY;
			selected.transform.position = posY = new Vector3(posY.x, newY, posY.z);
		}
		// delay_over is false only between pressing the start button and the end of the countdown.
		// The timer counts toward time, 3 seconds by default, before hacking progress begins.
		if (!delay_over){
			timer += 1 * Time.deltaTime;
		}
		// The timer is not reset here, so delay_over stays true until Ok zeroes the timer and the
		// next press clears delay_over again.
		if (timer >= time){
			delay_over = true;
		}
		// Progress advances only after the countdown, during an attack, before progress reaches 1
		// and while no result is showing.
		if ((delay_over && !idle) && ((!(HackProgress >= 1)) && (!end))){
			b_txt = "Hacking";
			HackingSound.playhack = 1;
			// Bosses fill at 0.02 per second, which takes about 50 seconds. Ordinary targets fill
			// at 0.01 / 0.1 = 0.1 per second, which takes about 10 seconds.
			if (clicked_AS > 9){
				HackProgress += 0.02f * Time.deltaTime;
			}
			else {
				HackProgress += (((0.01f * Time.deltaTime) / 0.1f));
			}
			// The counter rises at 20 per second and wraps to 0 before it would pass the last entry
			// of hack_txt_array.
			if (hack_txt_n + 20 * Time.deltaTime >= GameState.hack_txt_array.Length){
				hack_txt_n = 0;
			}
			else {
				hack_txt_n += 20 * Time.deltaTime;
			}
			// At 60 frames per second the counter gains about 0.33 per frame, so each line stays
			// on screen for about three frames.
			hack_txt = GameState.hack_txt_array[(int)hack_txt_n];
		}
		// Runs in only one frame per attack. End is set below and HackProgress is zeroed in the
		// same frame, so the next frame cannot roll again.
		if (HackProgress >= 1){
			_chance = chance*100f;
			// Thresholds above 90 become 90 and those below 10 become 0; values from 10 to 90 pass
			// through unchanged.
			if (_chance > 90){
				_chance = 90;
			}
			if (_chance < 10){
				_chance = 0;
			}
			// Range with two int arguments excludes the upper bound, so the roll is 0–99.
			rand_chance = UnityEngine.Random.Range(0, 100);
			// With chance 0.5, _chance is 50 and rolls 0–50 win, 51 of the 100 possible values.
			// With _chance 0, a roll of 0 still wins.
			if (rand_chance <= _chance){
				TargetInfiltrated[clicked_AS] = 1;
				// The whole array is saved on each win, and Start reloads it, so the win remains
				// after the scene is loaded again.
				PlayerPrefsX.SetIntArray("AS_inf", TargetInfiltrated);
				// Boss wins add 10 to GameState.fbi and ordinary wins add 7. Only boss wins raise
				// boss_n_def.
				if (clicked_AS >= 10){
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					result_txt = "You have successfully infiltrated your target.\n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "\nFBI chances +10%";
					GameState.fbi += 10;
					GameState.boss_n_def++;
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
				else {
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					result_txt = "You have successfully hacked your target. You have gained more experience and knowledge, but you have also brought attention to your doing. \n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "\nFBI chances +7%";
					GameState.fbi += 7;
					// The defeated-boss count is saved on every win, although only boss wins
					// change it.
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
			}
			else {
				// A failed roll applies the penalty and adds 18 to GameState.fbi. No flag is set,
				// so the target stays open to another attack.
				Functions.Give_Penalty();
				HackingSound.playhack = 0;
				GameState.fbi += 18;
				result_txt = "You have failed at hacking a target. This will definitely set you back. \n\n" + GameState.txt_NOTaward + "\nFBI chances +18%";
			}
			end = true;
		}
		if (end){
			HackProgress = 0;
		}
		return;
	}
	
	/// <summary>
	/// Draws the panel for the selected target and handles the start, back and Ok buttons. It
	/// recomputes chance on every pass, and Update uses that value for the roll.
	/// </summary>
	public virtual void OnGUI (){
		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.5f, Screen.height * 0.2f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.37f, Screen.width * 0.5f, Screen.height * 0.4f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, icon_bg);
		// The icon shows the off texture for an infiltrated target and the normal icon otherwise.
		// Boss textures are used for 10–11 and PC textures for indices below 10.
		if (((clicked_AS == 10) && (TargetInfiltrated[10] == 1)) || ((clicked_AS == 11) && (TargetInfiltrated[11] == 1))){
			GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off, ScaleMode.StretchToFill);
		}
		else if ((clicked_AS == 10) || (clicked_AS == 11)){
			GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), boss_icon, ScaleMode.StretchToFill);
		}
		if (clicked_AS < 10){
			if (TargetInfiltrated[clicked_AS] == 1){
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_pc_off, ScaleMode.StretchToFill);
			}
			else {
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), pc_icon, ScaleMode.StretchToFill);
			}
		}
		font.fontSize = (int)(Screen.width * 0.03f);
		GUI.Label(new Rect(Screen.width * 0.68f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), pcs_name[clicked_AS].ToString(), font);
		// Example: target 1 has divisor 82, so with GameState.Efficiency at 41 the chance is 0.5.
		// That gives a Medium bar and a threshold of 50 at the roll.
		EfficiencyDivisor = System.Convert.ToSingle(TargetEfficiencies[clicked_AS]);
		chance = GameState.Efficiency / EfficiencyDivisor;
		if (TargetInfiltrated[clicked_AS] == 0){
			font2.fontSize = (int)(Screen.width * 0.022f);
			// The label reads chance_indicator before this pass updates it below, so it shows the
			// value from the previous pass. While an attack runs, the value is not updated at all.
			GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), ("Your chances of success are " + HackingPanel.chance_indicator)
			, font2);
			GUI.DrawTexture(new Rect(Screen.width * 0.62f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), bar_bg, ScaleMode.StretchToFill);
			// While idle, the bar shows one of three fixed widths: for chance below 0.25, from
			// 0.25 to 0.75, and above 0.75.
			if (idle){
				if (chance < 0.25f){
					GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill);
					HackingPanel.chance_indicator = "Low";
				}
				else if ((chance >= 0.25f) && (chance <= 0.75f)){
					GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill);
					HackingPanel.chance_indicator = "Medium";
				}
				else if (chance > 0.75f){
					GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill);
					HackingPanel.chance_indicator = "High";
				}
			}
			else {
				// During an attack the bar grows with HackProgress, up to 0.34 of the screen
				// width. The scrolling text appears only after the countdown ends.
				GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * (0.34f * HackProgress), Screen.height * 0.03f), bar, ScaleMode.StretchToFill);
				if (delay_over){
					pisava2.fontSize = (int)(Screen.width * 0.012f);
					GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.57f, Screen.width * 1, Screen.height * 0.03f), hack_txt, pisava2);
				}
			}
			button.fontSize = (int)(Screen.width * 0.02f);
			// The click counts only while idle, so presses during an attack do nothing. Clearing
			// delay_over starts the countdown in Update.
			if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.07f), b_txt, button) && idle){
				idle = false;
				delay_over = false;
				b_txt = "initiating...";
			}
		}
		else if (TargetInfiltrated[clicked_AS] == 1){
			font2.fontSize = (int)(Screen.width * 0.025f);
			GUI.Label(new Rect(Screen.width * 0.61f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "Target has already been hacked", font2);
		}
		else if (clicked_AS >= 10){
			font2.fontSize = (int)(Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), ("Protection is to strong \n" + "manual approach is required")
			, font2);
		}
		GUI.DrawTexture(new Rect(0, Screen.height - Screen.height * 0.088f, Screen.width, Screen.height * 2), bot_bar, ScaleMode.StretchToFill);
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height - Screen.height * 0.082f, Screen.width * 0.05f, Screen.height * 0.085f), money, ScaleMode.StretchToFill);
		font3.fontSize = (int)(Screen.width * 0.03f);
		// GameState.numberofchar decides which money value is shown; values other than 1 and 2
		// show none.
		if (GameState.numberofchar == 1){
			GUI.Label(new Rect(Screen.width * 0.083f, Screen.height - Screen.height * 0.078f, Screen.width * 0.3f, Screen.height * 0)
			, GameState.money + " $", font3);
		}
		else if (GameState.numberofchar == 2){
			GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), (GameState.money1 + " $")
			, font3);
		}
		// loadingbar is zeroed on every pass. The back button sets loadingbar1 and starts wait,
		// which changes the scene after one second.
		GameState.loadingbar = 0;
		if (GUI.Button(new Rect(Screen.width * 0.8f, Screen.height - Screen.height * 0.087f, Screen.width * 0.066f, Screen.height * 0.085f), b_back, b_back_style)){
			GameState.loadingbar1 = 1;
			StartCoroutine(wait());
		}
		// The result box is drawn on top of the panel for as long as end is true.
		if (end){
			GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), box, ScaleMode.StretchToFill);
			GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), bg_box, ScaleMode.StretchToFill);
			pisava2.fontSize = (int)(Screen.width * 0.025f);
			GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt, pisava2);
			if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.725f, Screen.width * 0.2f, Screen.height * 0.075f), "Ok", button)){
				// _chance and rand_chance still hold the roll here, which is how a boss win is
				// detected. Slot 10 gives bosslevel 9 and slot 11 gives 10.
				if ((clicked_AS >= 10) && (rand_chance <= _chance)){
					GameState.bosslevel = clicked_AS % 10 + 9;
				}
				// Resets every field the attack changed, so the next press starts a fresh
				// countdown from timer 0.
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
		return;
	}

	/// <summary>
	/// Waits one second, then loads scene index 1.
	/// </summary>
	public virtual IEnumerator wait (){
		yield return new WaitForSeconds(1);
		Application.LoadLevel(1);
		yield break;
	}

	/// <summary>
	/// Fills the target tables. pcs_name and TargetEfficiencies each have twelve entries, one per
	/// index 0–11, and the same position refers to the same target in both. Divisors rise from 80
	/// to 100, so at equal Efficiency later targets give a lower chance.
	/// </summary>
	public virtual void Main (){
		pcs_req = new int[]{-1, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9};
		pcs_name = new string[]{"Some hacker group", "Bank", "High security cloud", "High security\nwebsite", "Some hacker group", "High security server", "Online store", "Factory", "Rail transport\nsystem", "Institute\nof Asian research", "Kwangmyong", "Phone Network"};
		TargetEfficiencies = new int[]{80, 82, 83, 84, 86, 88, 89, 90, 91, 93, 95, 100};
		return;
	}
}
