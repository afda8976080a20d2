/*
 * Runs a hacking-attack screen over ten targets: indices 0–8 are PC slots and index 9 is the boss
 * slot. Start loads the saved per-target infiltration flags. Each Update marks infiltrated slots,
 * highlights the target chosen through the static clicked_AF, advances a running attack and, once
 * progress reaches 1, rolls against the success chance. OnGUI computes that chance as
 * GameState.Efficiency divided by the target's PcEfficiencies entry, draws the panel and the start
 * button, and shows the result box. The two methods share state through fields: idle and
 * delay_over gate progress, HackProgress reaching 1 triggers the roll, and end holds the result
 * until Ok resets everything.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class HackAttackController : MonoBehaviour {
	public UnityScript.Lang.Array pcs_req = new int[] {-1,0,1,2,3,4,5,6,7,8};
	/// <summary>
	/// Display name for each target, indexed by clicked_AF and drawn as the panel title in OnGUI.
	/// </summary>
	public UnityScript.Lang.Array pcs_name = new string[] {"asdf","asdf","asdf","asdf","asdf","asdf","asdf","asdf","asdf","asdf"};
	/// <summary>
	/// Divisor in the success ratio. The last entry is 0: the boss shows its protection instead of
	/// an attack.
	/// </summary>
	public UnityScript.Lang.Array PcEfficiencies = new int[] {21,22,23,24,25,26,27,28,29,0};
	/// <summary>
	/// One flag per target, where 1 means infiltrated and 0 means not. It is loaded from and saved
	/// to the PlayerPrefsX key "AF_inf", and it is indexed up to 9, so it needs ten entries. Being
	/// static, it is shared by every instance of this class.
	/// </summary>
	[System.NonSerialized]
	static public int[] PcInfiltrated = new int[10];
	/// <summary>
	/// Seconds of the "initiating..." phase before progress starts; timer is compared against it.
	/// </summary>
	public int time = 3;
	public GUIStyle buttoni2;
	public object tekst;
	/// <summary>
	/// Accumulates Time.deltaTime while delay_over is false. Only the Ok button sets it back to 0.
	/// </summary>
	public float timer = 0;
	/// <summary>
	/// Button label. It moves from "Start the attack" to "initiating..." when clicked, then to
	/// "Hacking" once the delay ends, and Ok restores it.
	/// </summary>
	public string b_txt = "Start the attack";
	/// <summary>
	/// False from the start click until timer reaches time; progress and the scrolling hack text
	/// wait for it.
	/// </summary>
	public bool delay_over = true;
	/// <summary>
	/// True while no attack is running. The start button clears it and Ok sets it back, and the
	/// button only acts while it is true.
	/// </summary>
	[System.NonSerialized]
	static public bool idle = true;
	public bool SA_flag2 = true;
	/// <summary>
	/// Attack progress from 0 to 1. At 0.01/0.3 per second it rises about 0.033 per second, so a
	/// full attack takes about 30 seconds after the delay.
	/// </summary>
	public float HackProgress = 0;
	/// <summary>
	/// Success chance as a percentage, capped at 90. It is kept after the roll so that Ok can
	/// re-check the outcome.
	/// </summary>
	public float _chance = 0;
	/// <summary>
	/// The integer roll, from 0 to 99, compared against _chance.
	/// </summary>
	public int rand_chance = 0;
	/// <summary>
	/// Fractional index into GameState.hack_txt_array that cycles while hacking.
	/// </summary>
	public float hack_txt_n = 0;
	public string hack_txt = "";
	/// <summary>
	/// Ratio of GameState.Efficiency to the target's divisor, recomputed on each OnGUI pass and
	/// read by Update when the roll happens.
	/// </summary>
	public float chance = 0;
	public GUIStyle font2;
	public GUIStyle button;
	public GUIStyle pisava2;
	public int target = -1;
	/// <summary>
	/// Message shown in the result box, built from the roll's outcome.
	/// </summary>
	public string result_txt = "";
	public Texture2D bar_bg;
	public Texture2D bar;
	public GUIStyle font;
	public Texture2D bg_box;
	public Texture2D box;
	[System.NonSerialized]
	static public int clicked_AF;
	/// <summary>
	/// True from the roll until Ok is pressed. While it is set, progress stops and the result box
	/// covers the screen.
	/// </summary>
	public bool end = false;
	public float PcEfficiency;
	public GUIStyle bossGui;
	public GUIStyle icon_bg;
	public Texture2D pc_icon;
	public Texture2D boss_icon;
	public Texture2D text_boss_off;
	public Texture2D text_pc_off;
	/// <summary>
	/// Marker object moved onto the chosen slot and scaled to fit it.
	/// </summary>
	public GameObject selected;
	/// <summary>
	/// Nine PC slots matched to PcInfiltrated indices 0–8.
	/// </summary>
	public GameObject PcSlot0;
	public GameObject PcSlot1;
	public GameObject PcSlot2;
	public GameObject PcSlot3;
	public GameObject PcSlot4;
	public GameObject PcSlot5;
	public GameObject PcSlot6;
	public GameObject PcSlot7;
	public GameObject PcSlot8;
	/// <summary>
	/// Slot for index 9, which gets boss_off instead of off_spr when infiltrated.
	/// </summary>
	public GameObject BossSlot1;
            public Texture2D bot_bar;
            public Texture2D money;
            public GUIStyle font3;
            public Texture b_back;
            public GUIStyle b_back_style;
            public Sprite boss_off;
            public Sprite off_spr;
            /// <summary>
            /// Resting scale for every slot that is not chosen; the chosen one is enlarged to 0.23.
            /// </summary>
            public Vector3 org = new Vector3(0.15f,0.15f,1);
	/// <summary>
	/// Assigns the stored flags to PcInfiltrated before the first Update reads them.
	/// </summary>
	public void Start () {
		GameState.testingcont = 1;
		PcInfiltrated=PlayerPrefsX.GetIntArray("AF_inf",0,10);
	}
	/// <summary>
	/// Runs in order: sprites for infiltrated slots, selection highlight, delay timer, progress,
	/// and finally the one-time roll.
	/// </summary>
	public void Update () {
		// Infiltrating the boss sets GameState.kontinent to "Australia" on every frame from then
		// on.
		if(PcInfiltrated[9]==1){
			GameState.kontinent = "Australia";
		}
		// Only swaps in the "off" sprite. Slots whose flag is 0 keep whatever sprite they already
		// have.
		for(var i=0;i<PcInfiltrated.Length;i++){
                            if(PcInfiltrated[i]==1){
                                var slot=i;
                                    if(slot==0){
                        PcSlot0.GetComponent<SpriteRenderer>().sprite = off_spr;
            }
            else if(slot==1){
                        PcSlot1.GetComponent<SpriteRenderer>().sprite = off_spr;
            }
            else if(slot==2){
                        PcSlot2.GetComponent<SpriteRenderer>().sprite = off_spr;
            }
            else if(slot==3){
                        PcSlot3.GetComponent<SpriteRenderer>().sprite = off_spr;
            }
            else if(slot==4){
                        PcSlot4.GetComponent<SpriteRenderer>().sprite = off_spr;
            }
            else if(slot==5){
                        PcSlot5.GetComponent<SpriteRenderer>().sprite = off_spr;
            }
            else if(slot==6){
                        PcSlot6.GetComponent<SpriteRenderer>().sprite = off_spr;
            }
            else if(slot==7){
                        PcSlot7.GetComponent<SpriteRenderer>().sprite = off_spr;
            }
            else if(slot==8){
                        PcSlot8.GetComponent<SpriteRenderer>().sprite = off_spr;
            }
            else if(slot==9){
                        BossSlot1.GetComponent<SpriteRenderer>().sprite = boss_off;
            }
		}
		}
		// Exactly one branch runs each frame. It enlarges the chosen slot to 0.23, sets all other
		// slots to org, and puts the marker on the chosen slot.
		var clicked = clicked_AF;
		if(clicked==0){
                        PcSlot0.transform.localScale = new Vector3(0.23f,0.23f,1);
                        PcSlot1.transform.localScale = org;
                        PcSlot2.transform.localScale = org;
                        PcSlot3.transform.localScale = org;
                        PcSlot4.transform.localScale = org;
                        PcSlot5.transform.localScale = org;
                        PcSlot6.transform.localScale = org;
                        PcSlot7.transform.localScale = org;
                        PcSlot8.transform.localScale = org;
                        BossSlot1.transform.localScale = org;
                        selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
                        // Copies only x and y from the slot, so the marker keeps its own z.
                        var targetX = PcSlot0.transform.position.x;
                        var posX = selected.transform.position;
                        posX.x = targetX;
                        selected.transform.position = posX;
                        var targetY = PcSlot0.transform.position.y;
                        var posY = selected.transform.position;
                        posY.y = targetY;
                        selected.transform.position = posY;
            }
            else if(clicked==1){
                        PcSlot0.transform.localScale = org;
                        PcSlot1.transform.localScale = new Vector3(0.23f,0.23f,1);
                        PcSlot2.transform.localScale = org;
                        PcSlot3.transform.localScale = org;
                        PcSlot4.transform.localScale = org;
                        PcSlot5.transform.localScale = org;
                        PcSlot6.transform.localScale = org;
                        PcSlot7.transform.localScale = org;
                        PcSlot8.transform.localScale = org;
                        BossSlot1.transform.localScale = org;
                        selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
                        var targetX = PcSlot1.transform.position.x;
                        var posX = selected.transform.position;
                        posX.x = targetX;
                        selected.transform.position = posX;
                        var targetY = PcSlot1.transform.position.y;
                        var posY = selected.transform.position;
                        posY.y = targetY;
                        selected.transform.position = posY;
            }
            else if(clicked==2){
                        PcSlot0.transform.localScale = org;
                        PcSlot1.transform.localScale = org;
                        PcSlot2.transform.localScale = new Vector3(0.23f,0.23f,1);
                        PcSlot3.transform.localScale = org;
                        PcSlot4.transform.localScale = org;
                        PcSlot5.transform.localScale = org;
                        PcSlot6.transform.localScale = org;
                        PcSlot7.transform.localScale = org;
                        PcSlot8.transform.localScale = org;
                        BossSlot1.transform.localScale = org;
                        selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
                        var targetX = PcSlot2.transform.position.x;
                        var posX = selected.transform.position;
                        posX.x = targetX;
                        selected.transform.position = posX;
                        var targetY = PcSlot2.transform.position.y;
                        var posY = selected.transform.position;
                        posY.y = targetY;
                        selected.transform.position = posY;
            }
            else if(clicked==3){
                        PcSlot0.transform.localScale = org;
                        PcSlot1.transform.localScale = org;
                        PcSlot2.transform.localScale = org;
                        PcSlot3.transform.localScale = new Vector3(0.23f,0.23f,1);
                        PcSlot4.transform.localScale = org;
                        PcSlot5.transform.localScale = org;
                        PcSlot6.transform.localScale = org;
                        PcSlot7.transform.localScale = org;
                        PcSlot8.transform.localScale = org;
                        BossSlot1.transform.localScale = org;
                        selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
                        var targetX = PcSlot3.transform.position.x;
                        var posX = selected.transform.position;
                        posX.x = targetX;
                        selected.transform.position = posX;
                        var targetY = PcSlot3.transform.position.y;
                        var posY = selected.transform.position;
                        posY.y = targetY;
                        selected.transform.position = posY;
            }
            else if(clicked==4){
                        PcSlot0.transform.localScale = org;
                        PcSlot1.transform.localScale = org;
                        PcSlot2.transform.localScale = org;
                        PcSlot3.transform.localScale = org;
                        PcSlot4.transform.localScale = new Vector3(0.23f,0.23f,1);
                        PcSlot5.transform.localScale = org;
                        PcSlot6.transform.localScale = org;
                        PcSlot7.transform.localScale = org;
                        PcSlot8.transform.localScale = org;
                        BossSlot1.transform.localScale = org;
                        selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
                        var targetX = PcSlot4.transform.position.x;
                        var posX = selected.transform.position;
                        posX.x = targetX;
                        selected.transform.position = posX;
                        var targetY = PcSlot4.transform.position.y;
                        var posY = selected.transform.position;
                        posY.y = targetY;
                        selected.transform.position = posY;
            }
            else if(clicked==5){
                        PcSlot0.transform.localScale = org;
                        PcSlot1.transform.localScale = org;
                        PcSlot2.transform.localScale = org;
                        PcSlot3.transform.localScale = org;
                        PcSlot4.transform.localScale = org;
                        PcSlot5.transform.localScale = new Vector3(0.23f,0.23f,1);
                        PcSlot6.transform.localScale = org;
                        PcSlot7.transform.localScale = org;
                        PcSlot8.transform.localScale = org;
                        BossSlot1.transform.localScale = org;
                        selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
                        var targetX = PcSlot5.transform.position.x;
                        var posX = selected.transform.position;
                        posX.x = targetX;
                        selected.transform.position = posX;
                        var targetY = PcSlot5.transform.position.y;
                        var posY = selected.transform.position;
                        posY.y = targetY;
                        selected.transform.position = posY;
            }
            else if(clicked==6){
                        PcSlot0.transform.localScale = org;
                        PcSlot1.transform.localScale = org;
                        PcSlot2.transform.localScale = org;
                        PcSlot3.transform.localScale = org;
                        PcSlot4.transform.localScale = org;
                        PcSlot5.transform.localScale = org;
                        PcSlot6.transform.localScale = new Vector3(0.23f,0.23f,1);
                        PcSlot7.transform.localScale = org;
                        PcSlot8.transform.localScale = org;
                        BossSlot1.transform.localScale = org;
                        selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
                        var targetX = PcSlot6.transform.position.x;
                        var posX = selected.transform.position;
                        posX.x = targetX;
                        selected.transform.position = posX;
                        var targetY = PcSlot6.transform.position.y;
                        var posY = selected.transform.position;
                        posY.y = targetY;
                        selected.transform.position = posY;
            }
            else if(clicked==7){
                        PcSlot0.transform.localScale = org;
                        PcSlot1.transform.localScale = org;
                        PcSlot2.transform.localScale = org;
                        PcSlot3.transform.localScale = org;
                        PcSlot4.transform.localScale = org;
                        PcSlot5.transform.localScale = org;
                        PcSlot6.transform.localScale = org;
                        PcSlot7.transform.localScale = new Vector3(0.23f,0.23f,1);
                        PcSlot8.transform.localScale = org;
                        BossSlot1.transform.localScale = org;
                        selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
                        var targetX = PcSlot7.transform.position.x;
                        var posX = selected.transform.position;
                        posX.x = targetX;
                        selected.transform.position = posX;
                        var targetY = PcSlot7.transform.position.y;
                        var posY = selected.transform.position;
                        posY.y = targetY;
                        selected.transform.position = posY;
            }
            else if(clicked==8){
                        PcSlot0.transform.localScale = org;
                        PcSlot1.transform.localScale = org;
                        PcSlot2.transform.localScale = org;
                        PcSlot3.transform.localScale = org;
                        PcSlot4.transform.localScale = org;
                        PcSlot5.transform.localScale = org;
                        PcSlot6.transform.localScale = org;
                        PcSlot7.transform.localScale = org;
                        PcSlot8.transform.localScale = new Vector3(0.23f,0.23f,1);
                        BossSlot1.transform.localScale = org;
                        selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
                        var targetX = PcSlot8.transform.position.x;
                        var posX = selected.transform.position;
                        posX.x = targetX;
                        selected.transform.position = posX;
                        var targetY = PcSlot8.transform.position.y;
                        var posY = selected.transform.position;
                        posY.y = targetY;
                        selected.transform.position = posY;
            }
            else if(clicked==9){
                        PcSlot0.transform.localScale = org;
                        PcSlot1.transform.localScale = org;
                        PcSlot2.transform.localScale = org;
                        PcSlot3.transform.localScale = org;
                        PcSlot4.transform.localScale = org;
                        PcSlot5.transform.localScale = org;
                        PcSlot6.transform.localScale = org;
                        PcSlot7.transform.localScale = org;
                        PcSlot8.transform.localScale = org;
                        BossSlot1.transform.localScale = new Vector3(0.23f,0.23f,1);
                        selected.transform.localScale = new Vector3(5,5,1);
                        var targetX = BossSlot1.transform.position.x;
                        var posX = selected.transform.position;
                        posX.x = targetX;
                        selected.transform.position = posX;
                        var targetY = BossSlot1.transform.position.y;
                        var posY = selected.transform.position;
                        posY.y = targetY;
                        selected.transform.position = posY;
            }
            else{
                        PcSlot0.transform.localScale = org;
                        PcSlot1.transform.localScale = org;
                        PcSlot2.transform.localScale = org;
                        PcSlot3.transform.localScale = org;
                        PcSlot4.transform.localScale = org;
                        PcSlot5.transform.localScale = org;
                        PcSlot6.transform.localScale = org;
                        PcSlot7.transform.localScale = org;
                        PcSlot8.transform.localScale = org;
                        BossSlot1.transform.localScale = org;
                        var hiddenX = -1000;
                        var posX = selected.transform.position;
                        posX.x = hiddenX;
                        selected.transform.position = posX;
                        var hiddenY = -1000;
                        var posY = selected.transform.position;
                        posY.y = hiddenY;
                        selected.transform.position = posY;
		}
		// Counts the initiating delay; delay_over goes false when the attack starts.
		if(delay_over==false){
			timer += 1*Time.deltaTime;
		}
		// Ok resets timer, so every attack waits the delay.
		if(timer >= time){
			// With time at 3, progress begins about three seconds after the start click.
			delay_over = true;
		}
		// Progress needs four things at once: the delay is over, an attack was started, it has not
		// finished, and no result is showing.
		if((delay_over && idle==false && HackProgress<1) && end==false){
			b_txt = "Hacking";
			HackProgress += 0.01f*Time.deltaTime/0.3f;
			// The index rises about 20 per second and wraps to 0 after passing 40, so the shown
			// line loops roughly every two seconds.
			if(hack_txt_n>40){
				hack_txt_n=0;
			}
			else{
				hack_txt_n += 20*Time.deltaTime;
			}
				hack_txt = GameState.hack_txt_array[(int)hack_txt_n];
		}
		// Resolves the attack. For example, a chance of 0.8 gives _chance 80, and a roll of 0 to
		// 80 (81 of the 100 values) succeeds. The cap at 90 means at most 91 of 100 rolls succeed.
		if(HackProgress>=1){
				_chance = chance*100;
				if(_chance>90){
					_chance = 90;
				}
				rand_chance = Random.Range(0,100);
				if(rand_chance<=_chance){
					// The flag is saved right away, so a success persists even if Ok is never
					// pressed.
					PcInfiltrated[clicked_AF] = 1;
					PlayerPrefsX.SetIntArray("AF_inf",PcInfiltrated);
					if(clicked_AF==9){
						Functions.Give_Reward();
						result_txt = "You have successfully infiltrated your target.\n\n"+GameState.txt_award+"\n"+GameState.txt_NOTaward;
						// Only the boss counts toward bosses_defeated.
						GameState.boss_n_def += 1;
		      			PlayerPrefs.SetInt("bosses_defeated",GameState.boss_n_def);
					}
					else{
						Functions.Give_Reward();
						result_txt = "You have successfully hacked your target. You have gained more experience and knowledge, but you have also brought attention to your doing.\n\n"+GameState.txt_award+"\n"+GameState.txt_NOTaward;
		      			PlayerPrefs.SetInt("bosses_defeated",GameState.boss_n_def);
					}
				}
				else{
					// On a miss the flag stays 0, so the same target can be attacked again after
					// Ok.
					Functions.Give_Penalty();
					result_txt = "You have failed at hacking a target. This will definitely set you back, let's just hope that FBI doesn't get involved.\n\n"+GameState.txt_NOTaward;
				}
				// Setting end, together with zeroing HackProgress below, keeps this block from
				// running again on the next frame.
				end = true;
		}
		if(end){
			HackProgress = 0;
		}
	}
	/// <summary>
	/// Layout uses fractions of the screen size, so the panel scales with resolution. This pass
	/// also computes chance, which Update reads when it rolls.
	/// </summary>
	public void OnGUI() {
		GUI.Box(new Rect(Screen.width*0.55f,Screen.height*0.15f,Screen.width*0.4f,Screen.height*0.2f),"",bossGui);
		GUI.Box(new Rect(Screen.width*0.55f,Screen.height*0.37f,Screen.width*0.4f,Screen.height*0.4f),"",bossGui);
		GUI.Box(new Rect(Screen.width*0.55f,Screen.height*0.15f,Screen.width*0.1f,Screen.height*0.2f),"",icon_bg);
		// The boss checks come first, so index 9 never falls through to the PC icons.
		if(clicked_AF==9 && PcInfiltrated[9]==1){
			GUI.DrawTexture(new Rect(Screen.width*0.55f,Screen.height*0.15f,Screen.width*0.1f,Screen.height*0.2f), text_boss_off);
		}
		else if(clicked_AF==9){
			GUI.DrawTexture(new Rect(Screen.width*0.55f,Screen.height*0.15f,Screen.width*0.1f,Screen.height*0.2f), boss_icon);
		}
		else if(PcInfiltrated[clicked_AF]==1){
			GUI.DrawTexture(new Rect(Screen.width*0.55f,Screen.height*0.15f,Screen.width*0.1f,Screen.height*0.2f), text_pc_off);
		}
		else{
			GUI.DrawTexture(new Rect(Screen.width*0.55f,Screen.height*0.15f,Screen.width*0.1f,Screen.height*0.2f), pc_icon);
		}
		font.fontSize = (int)(Screen.width*0.03f);
		GUI.Label(new Rect(Screen.width*0.63f,Screen.height*0.15f,Screen.width*0.34f,Screen.height*0.18f),""+pcs_name[clicked_AF],font);
		// PcEfficiencies holds boxed values, so the entry is converted to float before dividing.
		// For example, an Efficiency of 30 against target 0 (21) gives about 1.43.
		PcEfficiency = System.Convert.ToSingle(PcEfficiencies[clicked_AF]);
		// For the boss's 0 divisor this is a floating-point division by zero, which yields
		// infinity or NaN rather than throwing.
		chance = GameState.Efficiency/PcEfficiency;
		// The chance bar and start button appear only for a target that is not yet infiltrated and
		// has a non-zero divisor.
		if(PcInfiltrated[clicked_AF]==0 && PcEfficiency!=0){
			font2.fontSize = (int)(Screen.width*0.022f);
			// chance_indicator is set further down in this same pass, so the word shown comes from
			// the previous OnGUI call.
			GUI.Label(new Rect(Screen.width*0.57f,Screen.height*0.35f,Screen.width*0.1f,Screen.height*0.2f),"Your chances of success are "+HackingPanel.chance_indicator,font2);
			GUI.DrawTexture(new Rect(Screen.width*0.57f,Screen.height*0.5f,Screen.width*0.35f,Screen.height*0.05f),bar_bg);
			if(idle==true){
				// Bands: below 0.40 is Low, 0.40 to 0.75 is Medium, and above 0.75 is High. For
				// example, 0.6 draws the Medium bar at about 0.179 of the screen width.
				if(chance<0.40f){
					GUI.DrawTexture(new Rect(Screen.width*0.575f,Screen.height*0.51f,Screen.width*0.0825f,Screen.height*0.03f),bar);
					HackingPanel.chance_indicator = "Low";
				}
				else if(chance>=0.40f && chance<=0.75f){
					GUI.DrawTexture(new Rect(Screen.width*0.575f,Screen.height*0.51f,Screen.width*0.17921053f,Screen.height*0.03f),bar);
					HackingPanel.chance_indicator = "Medium";
				}
				else if(chance>0.75f){
					GUI.DrawTexture(new Rect(Screen.width*0.575f,Screen.height*0.51f,Screen.width*0.28666666f,Screen.height*0.03f),bar);
					HackingPanel.chance_indicator = "High";
				}
			}
			else{
				// During an attack the bar grows with progress and reaches 0.34 of the screen
				// width at 1.
				GUI.DrawTexture(new Rect(Screen.width*0.575f,Screen.height*0.51f,Screen.width*(0.34f*HackProgress),Screen.height*0.03f),bar);
				if(delay_over){
					pisava2.fontSize = (int)(Screen.width*0.012f);
					GUI.Label(new Rect(Screen.width*0.57f,Screen.height*0.57f,Screen.width*1,Screen.height*0.03f),hack_txt,pisava2);
				}
			}
			button.fontSize = (int)(Screen.width*0.02f);
			// Clicks while an attack runs do nothing. Clearing delay_over here is what makes
			// Update start counting timer.
			if(GUI.Button(new Rect(Screen.width*0.645f,Screen.height*0.65f,Screen.width*0.2f,Screen.height*0.05f),b_txt,button)){
				if(idle){
				idle = false;
				delay_over = false;
				b_txt = "initiating...";
				}
			}
		}
		else if(PcInfiltrated[clicked_AF]==1){
			font2.fontSize = (int)(Screen.width*0.025f);
			GUI.Label(new Rect(Screen.width*0.57f,Screen.height*0.45f,Screen.width*0.1f,Screen.height*0.2f),"The target has already been \nhacked",font2);
		}
		else if(clicked_AF>=8){
			font2.fontSize = (int)(Screen.width*0.022f);
			GUI.Label(new Rect(Screen.width*0.57f,Screen.height*0.4f,Screen.width*0.1f,Screen.height*0.2f),"Protection is to strong \nManual approach is required",font2);
		}
		// The bottom bar has a fixed height of 50 pixels, unlike the fraction-based panel above
		// it.
		GUI.DrawTexture(new Rect(0,Screen.height-50,Screen.width,50),bot_bar);
		GUI.DrawTexture(new Rect(20,Screen.height-50,50,50),money);
		font3.fontSize = (int)(Screen.width*0.02f);
		// Only character numbers 1 and 2 show a name and money; any other value shows neither.
		if(GameState.numberofchar==1){
			GUI.Label(new Rect(Screen.width*0.3f,Screen.height-33,400,100),"Character Name : "+GameState.stringToEdit,font3);
		}
		else if(GameState.numberofchar==2){
			GUI.Label(new Rect(Screen.width*0.3f,Screen.height-33,400,100),"Character Name : "+GameState.stringToEdit1,font3);
		}
		if(GameState.numberofchar==1){
			GUI.Label(new Rect(Screen.width*0.074f,Screen.height-33,400,100),""+GameState.money+" $",font3);
		}
		else if(GameState.numberofchar==2){
			GUI.Label(new Rect(Screen.width*0.074f,Screen.height-33,400,100),""+GameState.money1+" $",font3);
		}
		GameState.loadingbar = 0;
		// Starts a coroutine that loads scene 1 after a one-second wait.
		if(GUI.Button(new Rect(Screen.width*0.9f,Screen.height-50,50,50),b_back,b_back_style)){
			GameState.loadingbar1 = 1;
			StartCoroutine(WaitAndLoad());
		}
		// The result box is drawn last, so it covers the panel. The value GUI.TextField returns is
		// not assigned, so edits to the message do not stick.
		if(end == true){
				GUI.DrawTexture(new Rect(Screen.width*0.15f,Screen.height*0.15f,Screen.width*0.7f,Screen.height*0.7f),box);
				GUI.DrawTexture(new Rect(Screen.width*0.16f,Screen.height*0.17f,Screen.width*0.68f,Screen.height*0.66f),bg_box);
				pisava2.fontSize = (int)(Screen.width*0.025f);
				GUI.TextField(new Rect(Screen.width*0.2f,Screen.height*0.2f,Screen.width*0.6f,Screen.height*0.5f),result_txt,pisava2);
				if(GUI.Button(new Rect(Screen.width*0.18f,Screen.height*0.75f,Screen.width*0.2f,Screen.height*0.05f),"Ok",button)){
					// This must run before _chance and rand_chance are zeroed below. After the
					// reset both are 0, and 0 <= 0 would count as a success.
					if(clicked_AF==9){
						if(rand_chance <= _chance){
							GameState.bosslevel = 8;
						}
					}
					// Resetting every field returns the screen to idle, and zeroing timer makes
					// the next attack wait the full delay again.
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
	/// The one-second pause runs before the scene at build index 1 is loaded.
	/// </summary>
	public IEnumerator WaitAndLoad () {
		yield return new WaitForSeconds(1);
		Application.LoadLevel(1);
	}
}
