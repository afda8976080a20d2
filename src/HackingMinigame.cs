/*
 * Runs a hacking minigame for the region whose progress is saved under NA_inf. The board has
 * twelve PC nodes and three boss nodes, and a side panel shows the selected target and a timed
 * attack whose outcome is a random roll. The selection index clicked_NA and the static
 * PcHackedFlags array drive everything. Update scales and marks the chosen node, greys out hacked
 * ones, fills HackProgress and rolls for success. OnGUI draws the panel, computes the chance that
 * the roll uses, and takes the Start and Ok presses. An attack moves from idle through a three
 * second lead-in and a fill to a result dialog, which Ok clears.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class HackingMinigame : MonoBehaviour {	
	public int[] pcs_req = new int[0];
	/// <summary>
	/// Display names indexed by clicked_NA; the embedded \n breaks split long names over two lines
	/// in the panel label.
	/// </summary>
	public string[] pcs_name = new string[0];
	/// <summary>
	/// Difficulty divisor per target: OnGUI divides GameState.Efficiency by this entry to get
	/// chance, so higher entries lower the odds. With Efficiency 10, target 0 (20) gives 0.5 and
	/// target 14 (45) gives about 0.22.
	/// </summary>
	public int[] PcEfficiencies = new int[0];
	public GUIStyle buttoni2;
	public object tekst;
	/// <summary>
	/// Seconds counted since Start was pressed. Update adds Time.deltaTime only while delay_over is
	/// false, and only the Ok handler resets it to 0.
	/// </summary>
	public float timer;
	
	/// <summary>
	/// One entry per target, set to 1 once hacked; indices 0 to 11 are the PC nodes and 12 to 14
	/// the three boss nodes. Being static, it is shared by every instance and overwritten from
	/// PlayerPrefsX in Start.
	/// </summary>
	public static int[] PcHackedFlags = new int[15];
	/// <summary>
	/// Index of the selected target, only read in this class. Values 0 to 14 pick a node. OnGUI
	/// indexes pcs_name, PcEfficiencies and PcHackedFlags with it, so it must stay in that range
	/// while this panel draws.
	/// </summary>
	public static int clicked_NA;
	/// <summary>
	/// True while no attack runs; the Start button sets it false and Ok sets it back. It is static,
	/// so every instance sees the same value.
	/// </summary>
	public static bool idle = true;
	/// <summary>
	/// False during the three second lead-in after Start; both the fill and the scrolling text wait
	/// for it.
	/// </summary>
	public bool delay_over = true;
	public bool SA_flag2 = true;
	/// <summary>
	/// Set on the frame the roll happens. It shows the result dialog, stops further fill and makes
	/// Update hold HackProgress at 0 until Ok clears it.
	/// </summary>
	public bool end;
	
	/// <summary>
	/// Fill of the attack from 0 to 1; reaching 1 triggers the roll in Update.
	/// </summary>
	public float HackProgress = 0;
	/// <summary>
	/// PcEfficiencies entry of the current target, copied as a float in OnGUI.
	/// </summary>
	public float EffectValue;
	/// <summary>
	/// Success threshold in percent, derived from chance at roll time. It is kept after the roll
	/// because the Ok handler compares against it again.
	/// </summary>
	public float _chance = 0;
	/// <summary>
	/// Roll from Random.Range(0, 100), an int from 0 to 99.
	/// </summary>
	public int rand_chance = 0;
	
	/// <summary>
	/// Fractional index into GameState.hack_txt_array; it is truncated to an int to pick the shown
	/// line.
	/// </summary>
	public float hack_txt_n = 0;
	public string hack_txt = "";
	
	/// <summary>
	/// Success ratio GameState.Efficiency / EffectValue, recomputed on every OnGUI call; Update
	/// reads the latest value when it rolls.
	/// </summary>
	public float chance = 0;
	/// <summary>
	/// Button caption; it moves through "Start the attack", "initiating..." and "Hacking", and Ok
	/// restores the first.
	/// </summary>
	public string b_txt = "Start the attack";
	public GUIStyle font2;
	public GUIStyle button;
	public GUIStyle pisava2;
	public int target = -1;
	/// <summary>
	/// Text of the result dialog, built in Update when the roll happens.
	/// </summary>
	public string result_txt = "";
	
	public Texture2D bar_bg;
	public Texture2D bar;
	
	public GUIStyle font;
	
	public Texture2D bg_box;
	public Texture2D box;
	
	public GUIStyle bossGui;
	public GUIStyle icon_bg;
	
	public Texture2D pc_icon;
	public Texture2D boss_icon;
	public Texture2D text_boss_off;
	public Texture2D text_boss_mirror_off;
	public Texture2D text_pc_off;
	public Texture2D boss_mirror_icon;
	
	/// <summary>
	/// Marker placed on the selected node and scaled to fit it; moved to x and y of -1000 when the
	/// index matches no node.
	/// </summary>
	public GameObject selected;
	
	/// <summary>
	/// PcNode0 to PcNode11 match PcHackedFlags indices 0 to 11, and BossNode1 to BossNode3 match
	/// indices 12 to 14.
	/// </summary>
	public GameObject PcNode0;
	public GameObject PcNode1;
	public GameObject PcNode2;
	public GameObject PcNode3;
	public GameObject PcNode4;
	public GameObject PcNode5;
	public GameObject PcNode6;
	public GameObject PcNode7;
	public GameObject PcNode8;
	public GameObject PcNode9;
	public GameObject PcNode10;
	public GameObject PcNode11;
	public GameObject BossNode1;
	public GameObject BossNode2;
	public GameObject BossNode3;
	
	/// <summary>
	/// Update uses boss_mirror_off for BossNode1 and BossNode3, boss_off for BossNode2, and off_spr
	/// for every PC node.
	/// </summary>
	public Sprite boss_off;
	public Sprite boss_mirror_off;
	public Sprite off_spr;
	
	/// <summary>
	/// Scale of every unselected node; the selected node is enlarged to .23.
	/// </summary>
	public Vector3 org = new Vector3(.15f, .15f, 1);
	
	public Texture2D bot_bar;
	public Texture2D money;
	public GUIStyle font3;
	
	public Texture b_back;
	public GUIStyle b_back_style;
	
	/// <summary>
	/// Builds the per-target tables with fifteen entries each, lined up with PcHackedFlags so that
	/// index i holds the name and difficulty of target i.
	/// </summary>
	void Awake () {
		pcs_req = new int[] {-1, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13};
		pcs_name = new string[] {"Aion inc.", "Lan cafe", "University", "Online Store", "Low security cloud", "Neator inc.", "Medium secured\nwebsite", "some hacker's PC", "Ravor inc.", "Medium security\nwebsite", "General Store", "Online store", "Low Security Bank", "US Institute\nof Peace", "Institute\nof Technology"};
		PcEfficiencies = new int[] {20, 21, 22, 24, 25, 27, 28, 31, 32, 33, 34, 36, 38, 42, 45};
	}
	
	void Start () {
		GameState.testingcont = 1;
		// Replaces the static flags with the saved array, asking for length 15 and default 0 so
		// that it keeps the index layout above.
		PcHackedFlags = PlayerPrefsX.GetIntArray("NA_inf", 0, 15);
	}
	
	void Update () {
		// When all three boss targets are hacked, the region moves from NAmerica to Africa. The
		// NAmerica check makes this fire once and leaves any other region untouched.
		if(PcHackedFlags[12] == 1  && PcHackedFlags[13] == 1 && PcHackedFlags[14] == 1 && GameState.kontinent == "NAmerica")
			GameState.kontinent = "Africa";
		
		
		// This runs every frame, so a target hacked mid-session greys out on the next frame. The
		// else-if chain maps each index to its node and to the sprite kind used for that node.
		for(var i0 = 0; i0 < PcHackedFlags.Length; i0++) {
			if(PcHackedFlags[i0] == 1) {
				var a = i0;
			
				if(a == 0)
					PcNode0.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 1)
					PcNode1.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 2)
					PcNode2.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 3)
					PcNode3.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 4)
					PcNode4.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 5)
					PcNode5.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 6)
					PcNode6.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 7)
					PcNode7.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 8)
					PcNode8.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 9)
					PcNode9.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 10)
					PcNode10.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 11)
					PcNode11.GetComponent<SpriteRenderer>().sprite = off_spr;
				else if(a == 12)
					BossNode1.GetComponent<SpriteRenderer>().sprite = boss_mirror_off;
				else if(a == 13)
					BossNode2.GetComponent<SpriteRenderer>().sprite = boss_off;
				else if(a == 14)
					BossNode3.GetComponent<SpriteRenderer>().sprite = boss_mirror_off;
			}
		}
			
		// Each case resets every node to org, enlarges the chosen one to .23 and places the marker
		// on it. PC cases scale the marker to 2.204443 and boss cases (12 to 14) to 5. Because all
		// nodes are reset every frame, a change of clicked_NA needs no cleanup of the previous
		// selection.
		switch(clicked_NA) {
			case 0:
				PcNode0.transform.localScale = new Vector3(.23f, .23f, 1);
					
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					
				// x and y are copied from the node one at a time, and the marker keeps its own z.
				var p0_x = PcNode0.transform.position.x;
				var x0_pos = selected.transform.position;
				x0_pos.x = p0_x;
				selected.transform.position = x0_pos;
					
				var p0_y = PcNode0.transform.position.y;
				var y0_pos = selected.transform.position;
				y0_pos.y = p0_y;
				selected.transform.position = y0_pos;
			break;
			
			case 1:
				PcNode0.transform.localScale = org;
				
				PcNode1.transform.localScale = new Vector3(.23f, .23f, 1);
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					
				var p1_x = PcNode1.transform.position.x;
				var x1_pos = selected.transform.position;
				x1_pos.x = p1_x;
				selected.transform.position = x1_pos;
					
				var p1_y = PcNode1.transform.position.y;
				var y1_pos = selected.transform.position;
				y1_pos.y = p1_y;
				selected.transform.position = y1_pos;
			break;
			
			case 2:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				
				PcNode2.transform.localScale = new Vector3(.23f, .23f, 1);
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					
				var p2_x = PcNode2.transform.position.x;
				var x2_pos = selected.transform.position;
				x2_pos.x = p2_x;
				selected.transform.position = x2_pos;
					
				var p2_y = PcNode2.transform.position.y;
				var y2_pos = selected.transform.position;
				y2_pos.y = p2_y;
				selected.transform.position = y2_pos;
			break;	
			
			case 3:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				
				PcNode3.transform.localScale = new Vector3(.23f, .23f, 1);
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
								
				var p3_x = PcNode3.transform.position.x;
				var x3_pos = selected.transform.position;
				x3_pos.x = p3_x;
				selected.transform.position = x3_pos;
					
				var p3_y = PcNode3.transform.position.y;
				var y3_pos = selected.transform.position;
				y3_pos.y = p3_y;
				selected.transform.position = y3_pos;
			break;	
			
			case 4:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				
				PcNode4.transform.localScale = new Vector3(.23f, .23f, 1);
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					
				var p4_x = PcNode4.transform.position.x;
				var x4_pos = selected.transform.position;
				x4_pos.x = p4_x;
				selected.transform.position = x4_pos;
					
				var p4_y = PcNode4.transform.position.y;
				var y4_pos = selected.transform.position;
				y4_pos.y = p4_y;
				selected.transform.position = y4_pos;
			break;	
			
			case 5:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				
				PcNode5.transform.localScale = new Vector3(.23f, .23f, 1);
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					
				var p5_x = PcNode5.transform.position.x;
				var x5_pos = selected.transform.position;
				x5_pos.x = p5_x;
				selected.transform.position = x5_pos;
					
				var p5_y = PcNode5.transform.position.y;
				var y5_pos = selected.transform.position;
				y5_pos.y = p5_y;
				selected.transform.position = y5_pos;
			break;	
			
			case 6:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				
				PcNode6.transform.localScale = new Vector3(.23f, .23f, 1);
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					
				var p6_x = PcNode6.transform.position.x;
				var x6_pos = selected.transform.position;
				x6_pos.x = p6_x;
				selected.transform.position = x6_pos;
					
				var p6_y = PcNode6.transform.position.y;
				var y6_pos = selected.transform.position;
				y6_pos.y = p6_y;
				selected.transform.position = y6_pos;
			break;	
			
			case 7:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				
				PcNode7.transform.localScale = new Vector3(.23f, .23f, 1);
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					
				var p7_x = PcNode7.transform.position.x;
				var x7_pos = selected.transform.position;
				x7_pos.x = p7_x;
				selected.transform.position = x7_pos;
					
				var p7_y = PcNode7.transform.position.y;
				var y7_pos = selected.transform.position;
				y7_pos.y = p7_y;
				selected.transform.position = y7_pos;
			break;	
			
			case 8:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				
				PcNode8.transform.localScale = new Vector3(.23f, .23f, 1);
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					
				var p8_x = PcNode8.transform.position.x;
				var x8_pos = selected.transform.position;
				x8_pos.x = p8_x;
				selected.transform.position = x8_pos;
					
				var p8_y = PcNode8.transform.position.y;
				var y8_pos = selected.transform.position;
				y8_pos.y = p8_y;
				selected.transform.position = y8_pos;
			break;	
			
			case 9:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				
				PcNode9.transform.localScale = new Vector3(.23f, .23f, 1);
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					
				var p9_x = PcNode9.transform.position.x;
				var x9_pos = selected.transform.position;
				x9_pos.x = p9_x;
				selected.transform.position = x9_pos;
					
				var p9_y = PcNode9.transform.position.y;
				var y9_pos = selected.transform.position;
				y9_pos.y = p9_y;
				selected.transform.position = y9_pos;
			break;	
			
			case 10:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				
				PcNode10.transform.localScale = new Vector3(.23f, .23f, 1);
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					
				var p10_x = PcNode10.transform.position.x;
				var x10_pos = selected.transform.position;
				x10_pos.x = p10_x;
				selected.transform.position = x10_pos;
					
				var p10_y = PcNode10.transform.position.y;
				var y10_pos = selected.transform.position;
				y10_pos.y = p10_y;
				selected.transform.position = y10_pos;
			break;	
			
			case 11:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				
				PcNode11.transform.localScale = new Vector3(.23f, .23f, 1);
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
					
				var p11_x = PcNode11.transform.position.x;
				var x11_pos = selected.transform.position;
				x11_pos.x = p11_x;
				selected.transform.position = x11_pos;
					
				var p11_y = PcNode11.transform.position.y;
				var y11_pos = selected.transform.position;
				y11_pos.y = p11_y;
				selected.transform.position = y11_pos;
			break;	
			
			case 12:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = new Vector3(.23f, .23f, 1);
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(5, 5, 1);
					
				var p12_x = BossNode1.transform.position.x;
				var x12_pos = selected.transform.position;
				x12_pos.x = p12_x;
				selected.transform.position = x12_pos;
					
				var p12_y = BossNode1.transform.position.y;
				var y12_pos = selected.transform.position;
				y12_pos.y = p12_y;
				selected.transform.position = y12_pos;
			break;	
			
			case 13:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = new Vector3(.23f, .23f, 1);
				BossNode3.transform.localScale = org;
					
				selected.transform.localScale = new Vector3(5, 5, 1);
					
				var p13_x = BossNode2.transform.position.x;
				var x13_pos = selected.transform.position;
				x13_pos.x = p13_x;
				selected.transform.position = x13_pos;
					
				var p13_y = BossNode2.transform.position.y;
				var y13_pos = selected.transform.position;
				y13_pos.y = p13_y;
				selected.transform.position = y13_pos;
			break;	
			
			case 14:
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = new Vector3(.23f, .23f, 1);
					
				selected.transform.localScale = new Vector3(5, 5, 1);
					
				var p14_x = BossNode3.transform.position.x;
				var x14_pos = selected.transform.position;
				x14_pos.x = p14_x;
				selected.transform.position = x14_pos;
					
				var p14_y = BossNode3.transform.position.y;
				var y14_pos = selected.transform.position;
				y14_pos.y = p14_y;
				selected.transform.position = y14_pos;
			break;	
			
			// Any index outside 0 to 14 enlarges no node and moves the marker to x and y of -1000,
			// leaving the marker's scale as it was.
			default:					
				PcNode0.transform.localScale = org;
				PcNode1.transform.localScale = org;
				PcNode2.transform.localScale = org;
				PcNode3.transform.localScale = org;
				PcNode4.transform.localScale = org;
				PcNode5.transform.localScale = org;
				PcNode6.transform.localScale = org;
				PcNode7.transform.localScale = org;
				PcNode8.transform.localScale = org;
				PcNode9.transform.localScale = org;
				PcNode10.transform.localScale = org;
				PcNode11.transform.localScale = org;
					
				BossNode1.transform.localScale = org;
				BossNode2.transform.localScale = org;
				BossNode3.transform.localScale = org;
					
				var p_x = -1000;
				var x_pos = selected.transform.position;
				x_pos.x = p_x;
				selected.transform.position = x_pos;
					
				var p_y = -1000;
				var y_pos = selected.transform.position;
				y_pos.y = p_y;
				selected.transform.position = y_pos;
			break;	
		}
		
		// Length in seconds of the lead-in after Start.
		var timer_end = 3;
		
		if(delay_over == false)
			timer += 1 * Time.deltaTime;
		
		// Once the 3 second delay has passed, delay_over turns true. Together with idle being
		// false, this starts the progress fill in the block below.
		if(timer >= timer_end)
			delay_over = true;
		
		// The attack advances only after Start was pressed (idle false), the start delay has
		// elapsed, and no result is pending. HackProgress < 1 stops the fill on the frame the roll
		// happens.
		if(delay_over && idle == false && HackProgress < 1 && end == false)
		{	
			b_txt = "Hacking";
			HackingSound.playhack = 1;
			// Boss targets fill at .02 per second, taking 50 seconds; PC targets fill at .01/.1 =
			// .1 per second, taking 10 seconds.
			if(clicked_NA >= 12)
				HackProgress += .02f * Time.deltaTime;
			else
				HackProgress += .01f * Time.deltaTime/.1f;
			
			// The counter moves about 20 steps per second. It is cast to an int and used to pick a
			// line from GameState.hack_txt_array, and wraps to 0 before it would pass the last entry.
			if(hack_txt_n + 20 * Time.deltaTime < GameState.hack_txt_array.Length)
				hack_txt_n += 20 * Time.deltaTime;
			else
				hack_txt_n = 0;
			
			// hack_txt is the line OnGUI shows below the bar once the delay is over.
			hack_txt = GameState.hack_txt_array[(int)hack_txt_n];
		}
		
		// Runs once per attack. end is set at the bottom, and Update then zeroes HackProgress on
		// the same frame, so this test fails on the next frame.
		if(HackProgress >= 1)
		{
			// chance is a ratio, so 0.5 becomes 50 percent. The threshold is capped at 90, and
			// anything under 10 drops to 0.
			_chance = chance * 100;
			
			if(_chance > 90)
				_chance = 90;
			
			if(_chance < 10)
				_chance = 0;
			
			rand_chance = Random.Range(0, 100);
			
			// Success when the roll is at most the threshold, so rolls 0 to N succeed. A threshold
			// of 50 gives 51 chances in 100, the cap of 90 gives 91 in 100, and a threshold of 0
			// still succeeds on a roll of 0.
			if(rand_chance <= _chance)
			{
				// Only a success marks the target and saves the whole flags array, so a failed
				// target stays open for another attack.
				PcHackedFlags[clicked_NA] = 1;
				PlayerPrefsX.SetIntArray("NA_inf", PcHackedFlags);
				
				if(clicked_NA >= 12)
				{
					// Boss win: reward, +10 to the fbi value, and one more defeated boss stored.
					Functions.Give_Reward();
					
					HackingSound.playhack = 0;
					result_txt = "You have successfully infiltrated your target." + "\n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "\nFBI chances +10%";
					
					GameState.fbi += 10;
					GameState.boss_n_def += 1;
					// Only the major targets add one to boss_n_def, stored under "bosses_defeated".
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
				else
				{
					Functions.Give_Reward();
					
					HackingSound.playhack = 0;
					result_txt = "You have successfully hacked your target. You have gained more experience and knowledge, but you have also brought attention to your doing. " + "\n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward + "\nFBI chances +7%";
					
					GameState.fbi += 7;
					// The count is written unchanged here, since only the boss branch increments
					// it.
					PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
				}
			}
			else
			{
				// A failure sets no flag and this method writes nothing to PlayerPrefs, but it
				// adds 18 to the fbi value, the largest rise of the three outcomes.
				Functions.Give_Penalty();
				HackingSound.playhack = 0;
				
				GameState.fbi += 18;
				result_txt = "You have failed at hacking a target. This will definitely set you back. " + "\n\n" + GameState.txt_NOTaward + "\nFBI chances +18%";
			}
			
			end = true;
		}
		
		// While end is set, HackProgress is held at 0, so the roll cannot repeat before Ok.
		if(end)
			HackProgress = 0;
	}
	
	/// <summary>
	/// Draws the side panel for clicked_NA, the bottom money bar and the result dialog, and handles
	/// the Start, back and Ok buttons. Rects are fractions of Screen.width and Screen.height, so
	/// the layout scales with the window. Unity can call this several times per frame, once per GUI
	/// event.
	/// </summary>
	void OnGUI () {
		
		GUI.Box(new Rect(Screen.width*.57f, Screen.height*.15f, Screen.width*.5f, Screen.height*.2f), "", bossGui);
		GUI.Box(new Rect(Screen.width*.57f, Screen.height*.37f, Screen.width*.5f, Screen.height*.4f), "", bossGui);
		
		GUI.Box(new Rect(Screen.width*.57f, Screen.height*.15f, Screen.width*.1f, Screen.height*.2f), "", icon_bg);
		
		// The icon slot shows mirror-boss art for 12 and 14, boss art for 13 and PC art for 0 to
		// 11, each in a hacked or unhacked form.
		if((clicked_NA == 12 && PcHackedFlags[12] == 1) || (clicked_NA == 14 && PcHackedFlags[14] == 1))
			GUI.DrawTexture(new Rect(Screen.width*.57f, Screen.height*.15f, Screen.width*.1f, Screen.height*.2f), text_boss_mirror_off, ScaleMode.StretchToFill, true, 10.0f);
		else if(clicked_NA == 12 || clicked_NA == 14)
			GUI.DrawTexture(new Rect(Screen.width*.57f, Screen.height*.15f, Screen.width*.1f, Screen.height*.2f), boss_mirror_icon, ScaleMode.StretchToFill, true, 10.0f);
			
		if(clicked_NA == 13 && PcHackedFlags[13] == 1)
			GUI.DrawTexture(new Rect(Screen.width*.57f, Screen.height*.15f, Screen.width*.1f, Screen.height*.2f), text_boss_off, ScaleMode.StretchToFill, true, 10.0f);
		else if(clicked_NA == 13)
			GUI.DrawTexture(new Rect(Screen.width*.57f, Screen.height*.15f, Screen.width*.1f, Screen.height*.2f), boss_icon, ScaleMode.StretchToFill, true, 10.0f);
		
		// The else pairs with the inner if, so an unhacked PC below index 12 shows pc_icon.
		if(clicked_NA < 12)
			if(PcHackedFlags[clicked_NA] == 1)
				GUI.DrawTexture(new Rect(Screen.width*.57f, Screen.height*.15f, Screen.width*.1f, Screen.height*.2f), text_pc_off, ScaleMode.StretchToFill, true, 10.0f);
			else
				GUI.DrawTexture(new Rect(Screen.width*.57f, Screen.height*.15f, Screen.width*.1f, Screen.height*.2f), pc_icon, ScaleMode.StretchToFill, true, 10.0f);
			
		font.fontSize = (int)(Screen.width*.03f);
		GUI.Label(new Rect(Screen.width*.675f, Screen.height*.15f, Screen.width*.34f, Screen.height*.18f), pcs_name[clicked_NA].ToString(), font);
		
		// EffectValue is a float, so the division is floating point. This is where chance is set
		// for the roll in Update.
		EffectValue = PcEfficiencies[clicked_NA];
		chance = GameState.Efficiency/EffectValue;
		
		// Flags 0 and 1 select the attack view or the hacked notice. The third branch runs only
		// for a stored value other than 0 or 1 on a boss target.
		if(PcHackedFlags[clicked_NA] == 0)
		{
			font2.fontSize = (int)(Screen.width*.022f);
			// chance_indicator is set further down in this same call, so the label shows the value
			// from the previous pass. Once an attack starts, it keeps the last value.
			GUI.Label(new Rect(Screen.width*.6f, Screen.height*.35f, Screen.width*.1f, Screen.height*.2f), "Your chances of success are " + HackingPanel.chance_indicator, font2);
			GUI.DrawTexture(new Rect(Screen.width*.6f, Screen.height*.5f, Screen.width*.35f, Screen.height*.05f), bar_bg, ScaleMode.StretchToFill, true, 10.0f);
			
			if(idle)
			{
				// When idle, the odds appear as three fixed bar widths: under .25 is Low, .25 to
				// .75 is Medium, and over .75 is High. With chance .5 the Medium bar is drawn.
				if(chance < .25f)
				{
					GUI.DrawTexture(new Rect(Screen.width*.605f, Screen.height*.51f, Screen.width*.0825f, Screen.height*.03f), bar, ScaleMode.StretchToFill, true, 10.0f);
					HackingPanel.chance_indicator = "Low";
				}
				else if(chance >= .25f && chance <= .75f)
				{
					GUI.DrawTexture(new Rect(Screen.width*.605f, Screen.height*.51f, Screen.width*.17921053f, Screen.height*.03f), bar, ScaleMode.StretchToFill, true, 10.0f);
					HackingPanel.chance_indicator = "Medium";
				}
				else if(chance > .75f)
				{
					GUI.DrawTexture(new Rect(Screen.width*.605f, Screen.height*.51f, Screen.width*.28666666f, Screen.height*.03f), bar, ScaleMode.StretchToFill, true, 10.0f);
					HackingPanel.chance_indicator = "High";
				}
			}
			else
			{
				// During an attack the bar grows with HackProgress, up to .34 of the screen width
				// inside the .35 wide background.
				GUI.DrawTexture(new Rect(Screen.width*.605f, Screen.height*.51f, Screen.width*(.34f * HackProgress), Screen.height*.03f), bar, ScaleMode.StretchToFill, true, 10.0f);
				
				if(delay_over)
				{
					pisava2.fontSize = (int)(Screen.width*.012f);
					GUI.Label(new Rect(Screen.width*.6f, Screen.height*.57f, Screen.width*1, Screen.height*.03f), hack_txt, pisava2);
				}
			}
			
			button.fontSize = (int)(Screen.width*.02f);
			
			if(GUI.Button(new Rect(Screen.width*.7f,Screen.height*.65f,Screen.width*.2f, Screen.height*.07f), b_txt, button))
			{
				// A press counts only while no attack is running. Setting delay_over to false starts
				// the 3 second delay counted in Update.
				if(idle)
				{
					idle = false;
					delay_over = false;
					b_txt = "initiating...";
				}
			}
		}
		else if(PcHackedFlags[clicked_NA] == 1)
		{
			font2.fontSize = (int)(Screen.width*.025f);
			GUI.Label(new Rect(Screen.width*.6f, Screen.height*.45f, Screen.width*.1f, Screen.height*.2f), "Target has already been hacked", font2);
		}
		else if(clicked_NA >= 12)
		{
			font2.fontSize = (int)(Screen.width*.022f);
			GUI.Label(new Rect(Screen.width*.65f, Screen.height*.4f, Screen.width*.1f, Screen.height*.2f), "Protection is to strong \nmanual approach is required", font2);
		}
		
		GUI.DrawTexture(new Rect(0, Screen.height-Screen.height*.088f, Screen.width, Screen.height*2), bot_bar, ScaleMode.StretchToFill, true, 10.0f);
		GUI.DrawTexture(new Rect(Screen.width*.02f,Screen.height-Screen.height*.082f, Screen.width*.05f, Screen.height*.085f), money, ScaleMode.StretchToFill, true, 10.0f);
		font3.fontSize = (int)(Screen.width*.03f);
		
		// numberofchar selects which money value is shown; the layout for value 2 uses fixed pixel
		// offsets, unlike the rest of the panel.
		if(GameState.numberofchar == 1)
			GUI.Label(new Rect(Screen.width*.083f, Screen.height-Screen.height*.078f, Screen.width*.3f, Screen.height*.06f), GameState.money + " $", font3);
		else if(GameState.numberofchar == 2)
			GUI.Label(new Rect(Screen.width*.074f, Screen.height-33, 400, 100), GameState.money1 + " $", font3);
			
		GameState.loadingbar = 0;
			
		// The back button sets loadingbar1 and, through the coroutine below, loads another scene
		// after a one second wait.
		if (GUI.Button(new Rect(Screen.width*.8f,Screen.height-Screen.height*.087f, Screen.width*.066f, Screen.height*.085f), b_back, b_back_style))
		{
			GameState.loadingbar1 = 1;
			
			StartCoroutine(WaitThenLoadLevel());
		}
		
		// Drawn after everything else, so the dialog sits on top of the panel.
		if(end == true)
		{
			GUI.DrawTexture(new Rect(Screen.width*.15f, Screen.height*.15f, Screen.width*.7f, Screen.height*.7f), box, ScaleMode.StretchToFill, true, 10.0f);
			GUI.DrawTexture(new Rect(Screen.width*.16f, Screen.height*.17f, Screen.width*.68f, Screen.height*.66f), bg_box, ScaleMode.StretchToFill, true, 10.0f);
		
			pisava2.fontSize = (int)(Screen.width*.025f);
			// The value returned by GUI.TextField is discarded, so edits to the text do not
			// persist.
			GUI.TextField(new Rect(Screen.width*.2f, Screen.height*.2f, Screen.width*.6f, Screen.height*.5f), result_txt, pisava2);
			if(GUI.Button(new Rect(Screen.width*.18f, Screen.height*.725f, Screen.width*.2f, Screen.height*.075f), "Ok", button))
			{
				// rand_chance and _chance still hold the roll, so this repeats the success test. A
				// boss win sets bosslevel from the index: 12 gives 2, 13 gives 3 and 14 gives 4.
				if(clicked_NA >= 12 && rand_chance <= _chance)
					GameState.bosslevel = clicked_NA % 12 + 2;
				
				HackProgress = 0;
				// Without this reset, timer would still be at least 3 and the next lead-in would
				// end on its first frame.
				timer = 0;
						
				// Both flags return to true, and the button text resets, so the panel shows the
				// odds again and the Start button works.
				idle = true;
				delay_over = true;
						
				b_txt = "Start the attack";
						
				// Zeroed only after the test above has used them.
				_chance = 0;
				rand_chance = 0;
						
				// Clearing end last hides the dialog and lets Update fill again once a new attack
				// starts.
				end = false;
			}
		}
	}
	
	IEnumerator WaitThenLoadLevel() {
		// WaitForSeconds counts scaled time, and LoadLevel(1) then loads scene build index 1.
		yield return new WaitForSeconds(1);
		Application.LoadLevel(1);
	}
}
