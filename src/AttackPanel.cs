/*
 * Runs a hacking screen over ten targets, nine PCs at indices 0 to 8 and a boss at 9, whose
 * infiltrated flags are loaded from and saved to PlayerPrefsX under "AU_inf". Update greys out
 * infiltrated targets, enlarges the one picked in the static clicked_AU and moves the selected
 * marker onto it, then drives the start delay, the progress bar and the success roll. OnGUI draws
 * the panel, recomputes chance on every pass, starts an attack from its button and shows the
 * result until Ok resets the state. Update's roll reads whatever chance OnGUI last computed.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

public class AttackPanel : MonoBehaviour
{
	/// <summary>
	/// Infiltrated flag per target, 1 once hacked and 0 otherwise, with slot 9 the boss. Because it
	/// is static, the array outlives this component and is replaced from PlayerPrefsX in Start.
	/// </summary>
	public static int[] TargetInfiltrated = new int[10];
    public Array pcs_req = new Array();
    /// <summary>
    /// Display names indexed by target number, read in OnGUI with clicked_AU.
    /// </summary>
    public Array pcs_name = new Array();
    /// <summary>
    /// Per-target difficulty divisors indexed by clicked_AU; OnGUI converts the entry to float and
    /// divides GameState.Efficiency by it to get chance.
    /// </summary>
    public Array TargetEfficiencies = new Array();
    /// <summary>
    /// Length in seconds of the start delay that Update measures timer against.
    /// </summary>
    public int time = 3;
    public GUIStyle buttoni2;
    public object tekst;
    /// <summary>
    /// Seconds counted during the start delay; it only grows while delay_over is false and returns
    /// to 0 when Ok is pressed.
    /// </summary>
    public float timer;
    /// <summary>
    /// Button caption, moving from "Start the attack" to "initiating..." on click, to "Hacking"
    /// once the delay ends, and back after Ok.
    /// </summary>
    public string b_txt = "Start the attack";
    /// <summary>
    /// False from the button click until timer reaches time; progress cannot advance while it is
    /// false.
    /// </summary>
    public bool delay_over = true;
    /// <summary>
    /// Static, so other scripts can see it; true while no attack is running. The button click
    /// clears it and Ok sets it again.
    /// </summary>
    public static bool idle = true;
    public bool SA_flag2 = true;
    /// <summary>
    /// Attack progress from 0 to 1; reaching 1 triggers the success roll in Update.
    /// </summary>
    public float HackProgress;
    /// <summary>
    /// chance as a percentage, capped at 90. It keeps its value after the roll so the Ok handler
    /// can tell whether a boss attack succeeded.
    /// </summary>
    public float _chance;
    /// <summary>
    /// Roll from Random.Range(0, 100), an int from 0 to 99; the attack succeeds when it is at most
    /// _chance.
    /// </summary>
    public int rand_chance;
    /// <summary>
    /// Fractional index into GameState.hack_txt_array, cycling upward from 0 while hacking.
    /// </summary>
    public float hack_txt_n;
    public string hack_txt = "";
    /// <summary>
    /// Success ratio GameState.Efficiency / Difficulty, refreshed on every OnGUI pass.
    /// </summary>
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
    /// <summary>
    /// True from the roll until Ok; it stops progress and shows the result overlay.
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
    /// Static index of the chosen target, 0 to 8 for PCs and 9 for the boss. It starts at 0, so the
    /// first PC is selected on load; values outside 0 to 9 make Update hide the marker.
    /// </summary>
    public static int clicked_AU;
    /// <summary>
    /// Marker moved onto the chosen target every frame.
    /// </summary>
    public GameObject selected;
    public GameObject PcObject0;
    public GameObject PcObject1;
    public GameObject PcObject2;
    public GameObject PcObject3;
    public GameObject PcObject4;
    public GameObject PcObject5;
    public GameObject PcObject6;
    public GameObject PcObject7;
    public GameObject PcObject8;
    public GameObject BossObject;
    public Sprite boss_off;
    public Sprite off_spr;
    public Texture2D bot_bar;
    public Texture2D money;
    public GUIStyle font3;
    public Texture b_back;
    public GUIStyle b_back_style;
    /// <summary>
    /// Scale of unselected targets; the chosen one is set to 0.23 instead.
    /// </summary>
    public UnityEngine.Vector3 org = new UnityEngine.Vector3(0.15f,0.15f,1);
    void Start()
    {
    	GameState.testingcont = 1;
    	// The 0 and 10 arguments give ten zeros when nothing is stored yet, which the loop in
    	// Update and all clicked_AU indexing depend on.
    	TargetInfiltrated = PlayerPrefsX.GetIntArray ("AU_inf",0,10);
    }
    void Update()
    {
    	// Once the boss in slot 9 is infiltrated, GameState.kontinent is set to "Asia", repeated
    	// every frame.
    	if(TargetInfiltrated[9] == 1)
    		GameState.kontinent = "Asia";

    	// Switches each infiltrated target to its off sprite: PCs 0 to 8 use off_spr and the boss
    	// uses boss_off. This loop never restores the normal sprite.
    	for(int u=0;u<TargetInfiltrated.Length;u++)
    	{
    		if(TargetInfiltrated[u] == 1)
    		{
    			int i = u;
    			if(i == 0)
	    			PcObject0.GetComponent<SpriteRenderer>().sprite = off_spr;
	    		else
	    		if(i == 1)
	    			PcObject1.GetComponent<SpriteRenderer>().sprite = off_spr;
	    		else
	    		if(i == 2)
	    			PcObject2.GetComponent<SpriteRenderer>().sprite = off_spr;
	    		else
	    		if(i == 3)
	    			PcObject3.GetComponent<SpriteRenderer>().sprite = off_spr;
	    		else
	    		if(i == 4)
	    			PcObject4.GetComponent<SpriteRenderer>().sprite = off_spr;
	    		else
	    		if(i == 5)
	    			PcObject5.GetComponent<SpriteRenderer>().sprite = off_spr;
	    		else
	    		if(i == 6)
	    			PcObject6.GetComponent<SpriteRenderer>().sprite = off_spr;
	    		else
	    		if(i == 7)
	    			PcObject7.GetComponent<SpriteRenderer>().sprite = off_spr;
	    		else
	    		if(i == 8)
	    			PcObject8.GetComponent<SpriteRenderer>().sprite = off_spr;
	    		else
	    		if(i == 9)
	    			BossObject.GetComponent<SpriteRenderer>().sprite = boss_off;

    		}

    	}
        // Each branch resets every target to org, enlarges the chosen one to 0.23 and sets the
        // marker size. The chain is evaluated every frame, so a new clicked_AU from a selector
        // shows on the next Update.
        if(clicked_AU==0)
        {

                PcObject0.transform.localScale = new UnityEngine.Vector3(0.23f,0.23f,1); 
                PcObject1.transform.localScale = org; 
                PcObject2.transform.localScale = org; 
                PcObject3.transform.localScale = org; 
                PcObject4.transform.localScale = org; 
                PcObject5.transform.localScale = org; 
                PcObject6.transform.localScale = org; 
                PcObject7.transform.localScale = org; 
                PcObject8.transform.localScale = org; 
                BossObject.transform.localScale = org;  
                selected.transform.localScale = new Vector3(2.204443f,2.204443f,1); 

                // Transform.position returns a Vector3 copy, so x and then y are written into a
                // copy and assigned back, leaving the marker's z unchanged.
                float x = PcObject0.transform.position.x; 
                Vector3 v = selected.transform.position; 
                v.x = x; 
                selected.transform.position = v; 

                float y = PcObject0.transform.position.y; 
                Vector3 v1 = selected.transform.position; 
                v1.y = y; 
                selected.transform.position = v1;
        }
        else
        if(clicked_AU==1)
        { 
                PcObject0.transform.localScale = org; 
                PcObject1.transform.localScale = new UnityEngine.Vector3(0.23f,0.23f,1); 
                PcObject2.transform.localScale = org; 
                PcObject3.transform.localScale = org; 
                PcObject4.transform.localScale = org; 
                PcObject5.transform.localScale = org; 
                PcObject6.transform.localScale = org; 
                PcObject7.transform.localScale = org; 
                PcObject8.transform.localScale = org; 
                BossObject.transform.localScale = org;  
                selected.transform.localScale = new Vector3(2.204443f,2.204443f,1); 

                float x1 = PcObject1.transform.position.x; 
                Vector3 v2 = selected.transform.position; 
                v2.x = x1; 
                selected.transform.position = v2; 

                float y1 = PcObject1.transform.position.y; 
                Vector3 v3 = selected.transform.position; 
                v3.y = y1; 
                selected.transform.position = v3;
        }
        else
        if(clicked_AU==2)
        { 
                PcObject0.transform.localScale = org; 
                PcObject1.transform.localScale = org; 
                PcObject2.transform.localScale = new UnityEngine.Vector3(0.23f,0.23f,1); 
                PcObject3.transform.localScale = org; 
                PcObject4.transform.localScale = org; 
                PcObject5.transform.localScale = org; 
                PcObject6.transform.localScale = org; 
                PcObject7.transform.localScale = org; 
                PcObject8.transform.localScale = org; 
                BossObject.transform.localScale = org;  
                selected.transform.localScale = new Vector3(2.204443f,2.204443f,1); 

                float x2 = PcObject2.transform.position.x; 
                Vector3 v4 = selected.transform.position; 
                v4.x = x2; 
                selected.transform.position = v4; 

                float y2 = PcObject2.transform.position.y; 
                Vector3 v5 = selected.transform.position; 
                v5.y = y2; 
                selected.transform.position = v5;
        }
        else
        if(clicked_AU==3)
        { 
                PcObject0.transform.localScale = org; 
                PcObject1.transform.localScale = org; 
                PcObject2.transform.localScale = org; 
                PcObject3.transform.localScale = new UnityEngine.Vector3(0.23f,0.23f,1); 
                PcObject4.transform.localScale = org; 
                PcObject5.transform.localScale = org; 
                PcObject6.transform.localScale = org; 
                PcObject7.transform.localScale = org; 
                PcObject8.transform.localScale = org; 
                BossObject.transform.localScale = org;  
                selected.transform.localScale = new Vector3(2.204443f,2.204443f,1); 

                float x3 = PcObject3.transform.position.x; 
                Vector3 v6 = selected.transform.position; 
                v6.x = x3; 
                selected.transform.position = v6; 

                float y3 = PcObject3.transform.position.y; 
                Vector3 v7 = selected.transform.position; 
                v7.y = y3; 
                selected.transform.position = v7;
        }
        else
         if(clicked_AU==4)
        { 
                PcObject0.transform.localScale = org; 
                PcObject1.transform.localScale = org; 
                PcObject2.transform.localScale = org; 
                PcObject3.transform.localScale = org; 
                PcObject4.transform.localScale = new UnityEngine.Vector3(0.23f,0.23f,1); 
                PcObject5.transform.localScale = org; 
                PcObject6.transform.localScale = org; 
                PcObject7.transform.localScale = org; 
                PcObject8.transform.localScale = org; 
                BossObject.transform.localScale = org;  
                selected.transform.localScale = new Vector3(2.204443f,2.204443f,1); 

                float x4 = PcObject4.transform.position.x; 
                Vector3 v8 = selected.transform.position; 
                v8.x = x4; 
                selected.transform.position = v8; 

                float y4 = PcObject4.transform.position.y; 
                Vector3 v9 = selected.transform.position; 
                v9.y = y4; 
                selected.transform.position = v9;
        }
        else
        if(clicked_AU==5)
        { 
                PcObject0.transform.localScale = org; 
                PcObject1.transform.localScale = org; 
                PcObject2.transform.localScale = org; 
                PcObject3.transform.localScale = org; 
                PcObject4.transform.localScale = org; 
                PcObject5.transform.localScale = new UnityEngine.Vector3(0.23f,0.23f,1); 
                PcObject6.transform.localScale = org; 
                PcObject7.transform.localScale = org; 
                PcObject8.transform.localScale = org; 
                BossObject.transform.localScale = org;  
                selected.transform.localScale = new Vector3(2.204443f,2.204443f,1); 

                float x5 = PcObject5.transform.position.x; 
                Vector3 v10 = selected.transform.position; 
                v10.x = x5; 
                selected.transform.position = v10; 

                float y5 = PcObject5.transform.position.y; 
                Vector3 v11 = selected.transform.position; 
                v11.y = y5; 
                selected.transform.position = v11;
        }
        else
        if(clicked_AU==6)
        {
                PcObject0.transform.localScale = org; 
                PcObject1.transform.localScale = org; 
                PcObject2.transform.localScale = org; 
                PcObject3.transform.localScale = org; 
                PcObject4.transform.localScale = org; 
                PcObject5.transform.localScale = org; 
                PcObject6.transform.localScale = new UnityEngine.Vector3(0.23f,0.23f,1); 
                PcObject7.transform.localScale = org; 
                PcObject8.transform.localScale = org; 
                BossObject.transform.localScale = org;  
                selected.transform.localScale = new Vector3(2.204443f,2.204443f,1); 

                float x6 = PcObject6.transform.position.x; 
                Vector3 v12 = selected.transform.position; 
                v12.x = x6; 
                selected.transform.position = v12; 

                float y6 = PcObject6.transform.position.y; 
                Vector3 v13 = selected.transform.position; 
                v13.y = y6; 
                selected.transform.position = v13;
        }
        else
        if(clicked_AU==7)
        { 
                PcObject0.transform.localScale = org; 
                PcObject1.transform.localScale = org; 
                PcObject2.transform.localScale = org; 
                PcObject3.transform.localScale = org; 
                PcObject4.transform.localScale = org; 
                PcObject5.transform.localScale = org; 
                PcObject6.transform.localScale = org; 
                PcObject7.transform.localScale = new UnityEngine.Vector3(0.23f,0.23f,1); 
                PcObject8.transform.localScale = org; 
                BossObject.transform.localScale = org;  
                selected.transform.localScale = new Vector3(2.204443f,2.204443f,1); 

                float x7 = PcObject7.transform.position.x; 
                Vector3 v14 = selected.transform.position; 
                v14.x = x7; 
                selected.transform.position = v14; 

                float y7 = PcObject7.transform.position.y; 
                Vector3 v15 = selected.transform.position; 
                v15.y = y7; 
                selected.transform.position = v15;
        }
        else
        if(clicked_AU==8)
        { 
                PcObject0.transform.localScale = org; 
                PcObject1.transform.localScale = org; 
                PcObject2.transform.localScale = org; 
                PcObject3.transform.localScale = org; 
                PcObject4.transform.localScale = org; 
                PcObject5.transform.localScale = org; 
                PcObject6.transform.localScale = org; 
                PcObject7.transform.localScale = org; 
                PcObject8.transform.localScale = new UnityEngine.Vector3(0.23f,0.23f,1); 
                BossObject.transform.localScale = org;  
                selected.transform.localScale = new Vector3(2.204443f,2.204443f,1); 

                float x8 = PcObject8.transform.position.x; 
                Vector3 v16 = selected.transform.position; 
                v16.x = x8; 
                selected.transform.position = v16; 

                float y8 = PcObject8.transform.position.y; 
                Vector3 v17 = selected.transform.position; 
                v17.y = y8; 
                selected.transform.position = v17;
        }
        else
        if(clicked_AU==9)
        {
        		PcObject0.transform.localScale = org; 
                PcObject1.transform.localScale = org; 
                PcObject2.transform.localScale = org; 
                PcObject3.transform.localScale = org; 
                PcObject4.transform.localScale = org; 
                PcObject5.transform.localScale = org; 
                PcObject6.transform.localScale = org; 
                PcObject7.transform.localScale = org; 
                PcObject8.transform.localScale = org; 
                BossObject.transform.localScale = new UnityEngine.Vector3(0.23f,0.23f,1);
                // For the boss the marker scale is 5 rather than the 2.204443 used for PCs.
                selected.transform.localScale = new Vector3(5,5,1); 

                float x9 = BossObject.transform.position.x; 
                Vector3 v18 = selected.transform.position; 
                v18.x = x9; 
                selected.transform.position = v18; 

                float y9 = BossObject.transform.position.y; 
                Vector3 v19 = selected.transform.position; 
                v19.y = y9; 
                selected.transform.position = v19;
        }
        else
        {
                // Any clicked_AU outside 0 to 9 resets all scales and moves the marker to x and y
                // of -1000.
                PcObject0.transform.localScale = org; 
                PcObject1.transform.localScale = org; 
                PcObject2.transform.localScale = org; 
                PcObject3.transform.localScale = org; 
                PcObject4.transform.localScale = org; 
                PcObject5.transform.localScale = org; 
                PcObject6.transform.localScale = org; 
                PcObject7.transform.localScale = org; 
                PcObject8.transform.localScale = org; 
                BossObject.transform.localScale = org; 
                int x10 = -1000; 
                Vector3 v20 = selected.transform.position; 
                v20.x = x10; 
                selected.transform.position = v20; 

                int y10 = -1000; 
                Vector3 v21 = selected.transform.position; 
                v21.y = y10; 
                selected.transform.position = v21;
        }

        // delay_over false means the "initiating" delay is running. It ends once timer reaches time,
        // which is 3 seconds by default.
        if(delay_over == false)
            timer += 1 * Time.deltaTime;

        // Ok resets the timer, so every attack waits the delay.
        if(timer >= time)
            delay_over = true;

        // The progress bar only advances after the click (idle false), once the delay is over,
        // and before a result is shown.
        if((delay_over == true) && (idle == false) && (HackProgress<1) && (end == false))
        {
            b_txt = "Hacking";
            // 0.01 / 0.3 is about 0.0333 per second, so the bar goes from 0 to 1 in about 30
            // seconds whatever the frame rate.
            HackProgress += 0.01f * Time.deltaTime / 0.3f;

            // The index climbs 20 per second and wraps to 0 only once above 40, about two seconds
            // per cycle; the cast index therefore reaches 40, and a little more on a long frame.
            if(hack_txt_n > 40 )
                hack_txt_n = 0;
            else
                    hack_txt_n += 20 * Time.deltaTime;

            hack_txt = GameState.hack_txt_array[(int)hack_txt_n];
        }

        // Runs once per attack: it sets end, and the check below zeroes HackProgress in the same
        // frame, so the roll is not repeated.
        if(HackProgress>=1)
        {

            // Example: chance 0.667 gives 66.7, so rolls 0 to 66 win, 67 of 100. With the cap at
            // 90, rolls 0 to 90 win, at most 91 of 100.
            _chance = chance * 100;

            if(_chance >90)
                _chance = 90;

            rand_chance = Random.Range(0, 100);


            if(rand_chance <= _chance)
            {
            	// Saving the flag at once makes the target show as infiltrated from the next frame
            	// and keeps it so in later sessions.
            	TargetInfiltrated[clicked_AU] = 1;
            	PlayerPrefsX.SetIntArray ("AU_inf", TargetInfiltrated); 

            	if(clicked_AU == 9)
            	{
	                Functions.Give_Reward();
	                result_txt = "You have successfully infiltrated your target."+"\n\n"+GameState.txt_award+"\n"+GameState.txt_NOTaward;
	                // Only a boss success raises the defeated-boss count before saving it; a PC
	                // success saves the count unchanged.
	                GameState.boss_n_def++;
	                PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
            	}
            	else
            	{
	                Functions.Give_Reward();
	                result_txt = "You have successfully hacked your target. You have gained more experience and knowledge, but you have also brought attention to your doing."+"\n\n"+GameState.txt_award+"\n"+GameState.txt_NOTaward;
	                PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
            	}
            }
            else
            {
                // On failure the flag stays 0, so the same target can be attacked again after Ok.
                Functions.Give_Penalty();
                result_txt = "You have failed at hacking a target. This will definitely set you back, let's just hope that FBI doesn't get involved."+"\n\n"+GameState.txt_NOTaward;
            }
            end = true;
        }

        if(end == true)
            HackProgress = 0;
    }
    void OnGUI()
    {

        // Positions and sizes are fractions of the screen, so the panel scales with resolution;
        // the upper box holds the icon and name, the lower one the chance bar and button.
        GUI.Box(new Rect(Screen.width * 0.60f, Screen.height * 0.15f , Screen.width * 0.50f, Screen.height * 0.20f),"", bossGui);
        GUI.Box(new Rect(Screen.width * 0.60f, Screen.height * 0.37f , Screen.width * 0.50f, Screen.height * 0.40f),"", bossGui);
        GUI.Box(new Rect(Screen.width * 0.60f, Screen.height * 0.15f , Screen.width * 0.10f, Screen.height * 0.20f),"", icon_bg);
        // The boss shows text_boss_off once infiltrated and boss_icon otherwise; PCs pick
        // text_pc_off or pc_icon the same way below.
        if(clicked_AU == 9 && TargetInfiltrated[9]==1)
        	GUI.DrawTexture(new Rect(Screen.width * 0.60f, Screen.height * 0.15f , Screen.width * 0.10f, Screen.height * 0.20f),text_boss_off);
        else
        if(clicked_AU == 9 || clicked_AU == 9)
        	GUI.DrawTexture(new Rect(Screen.width * 0.60f, Screen.height * 0.15f , Screen.width * 0.10f, Screen.height * 0.20f),boss_icon);

        // The clicked_AU < 9 guard keeps the PC icon from drawing when the boss is chosen.
        if(clicked_AU<9)
        if(TargetInfiltrated[clicked_AU]==1)
        	GUI.DrawTexture(new Rect(Screen.width * 0.60f, Screen.height * 0.15f , Screen.width * 0.10f, Screen.height * 0.20f),text_pc_off);
        else
        	GUI.DrawTexture(new Rect(Screen.width * 0.60f, Screen.height * 0.15f , Screen.width * 0.10f, Screen.height * 0.20f),pc_icon);

        // Font sizes follow the screen width each pass; for example 3% of a 1280-pixel width gives
        // 38.
        font.fontSize = (int)(Screen.width * 0.03f);

        // pcs_name, TargetEfficiencies and TargetInfiltrated are all indexed by clicked_AU here,
        // so it must lie from 0 to 9 whenever OnGUI runs.
        GUI.Label(new Rect(Screen.width * 0.68f, Screen.height * 0.15f , Screen.width * 0.34f, Screen.height * 0.18f),""+pcs_name[clicked_AU], font);

        // Example: target 3 with the values from Main has Difficulty 45; an Efficiency of 30 gives
        // chance 0.667, shown as Medium.
        Difficulty = System.Convert.ToSingle(TargetEfficiencies[clicked_AU]);

        chance = GameState.Efficiency / Difficulty;

        // The attack controls appear only for targets not yet infiltrated; flag 1 shows the
        // already-hacked notice instead.
        if(TargetInfiltrated[clicked_AU]==0)
        {
	        font2.fontSize = (int)(Screen.width * 0.022f);
	        // This label is drawn before the threshold code below updates chance_indicator, so it
	        // shows the value from an earlier OnGUI pass.
	        GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.35f , Screen.width * 0.1f, Screen.height * 0.20f),"Your chances of success are "+HackingPanel.chance_indicator, font2);

	        GUI.DrawTexture(new Rect(Screen.width * 0.62f, Screen.height * 0.50f , Screen.width * 0.35f, Screen.height * 0.05f),bar_bg);

	        // While idle the bar previews chance at three fixed widths: below 0.40 is Low, 0.40 to
	        // 0.75 is Medium, and above 0.75 is High.
	        if(idle == true)
	        {
	            if(chance < 0.40f)
	            {
	                GUI.DrawTexture(new Rect(Screen.width * (0.625f), Screen.height * (0.51f)  , Screen.width * (0.0825f), Screen.height * 0.03f),bar);
	                HackingPanel.chance_indicator = "Low";
	            }
	            else
	            if(chance >= 0.40f && chance <= 0.75f)
	            {
	                GUI.DrawTexture(new Rect(Screen.width * (0.625f), Screen.height * (0.51f)  , Screen.width * (0.17921053f), Screen.height * 0.03f),bar);
	                HackingPanel.chance_indicator = "Medium";
	            }
	            else
	            if(chance >0.75f)
	            {
	                GUI.DrawTexture(new Rect(Screen.width * (0.625f), Screen.height * (0.51f)  , Screen.width * (0.286666f), Screen.height * 0.03f),bar);
	                HackingPanel.chance_indicator = "High";
	            }
	        }
	        else
	        {
	            // During an attack the width follows HackProgress, reaching 0.34 of the screen at
	            // 1; it stays empty through the delay because progress only moves after it.
	            GUI.DrawTexture(new Rect(Screen.width * (0.625f), Screen.height * (0.51f)  , Screen.width * (0.340f * HackProgress), Screen.height * 0.03f),bar);

	            // Hack text appears only after the delay, when Update starts cycling hack_txt.
	            if(delay_over == true)
	            {
	                pisava2.fontSize = (int)(Screen.width * 0.012f);
	                GUI.Label(new Rect(Screen.width * 0.62f , Screen.height * 0.57f, 1 * Screen.width, Screen.height * 0.03f),hack_txt, pisava2);
	            }

	        }

        	button.fontSize = (int)(Screen.width * 0.02f);
	        // A click starts an attack only when idle. Clearing delay_over starts Update's timer,
	        // and after the delay the caption becomes "Hacking".
	        if(GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.05f), b_txt, button))
	        {
	            if(idle == true)
	                {idle = false; delay_over = false; b_txt = "initiating...";}
	        }
        }
        else
        if(TargetInfiltrated[clicked_AU]==1)
        {
        	font2.fontSize = (int)(Screen.width * 0.025f);
        	GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.45f , Screen.width * 0.1f, Screen.height * 0.20f),"The target has already been \nhacked", font2);
        }
        else
        if(clicked_AU >= 9 )
        {
        	font2.fontSize = (int)(Screen.width * 0.022f);
        	GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.40f , Screen.width * 0.1f, Screen.height * 0.20f),"Protection is to strong \nManual approach is required", font2);
        }

        //bottom bar

        GUI.DrawTexture(new Rect(0,Screen.height - 50, Screen.width,50), bot_bar);
        GUI.DrawTexture(new Rect(20,Screen.height - 50,50,50), money);

        font3.fontSize = (int)(Screen.width * 0.020f);

        // numberofchar chooses the first or second character's name and money; any value other
        // than 1 or 2 draws neither label.
        if(GameState.numberofchar == 1)
        GUI.Label(new Rect(Screen.width * 0.3f, (Screen.height - 33), 400,100),  "Character Name : "+GameState.stringToEdit, font3);
        else
        if(GameState.numberofchar == 2)
        GUI.Label(new Rect(Screen.width * 0.3f, (Screen.height - 33), 400,100),  "Character Name : "+GameState.stringToEdit1, font3);

        if(GameState.numberofchar == 1)
        GUI.Label(new Rect(Screen.width * 0.074f, (Screen.height - 33), 400,100),  GameState.money + " $", font3);
        else
        if(GameState.numberofchar == 2)
        GUI.Label(new Rect(Screen.width * 0.074f, (Screen.height - 33), 400,100),  GameState.money1 + " $", font3);

        GameState.loadingbar = 0;

        // The back button sets GameState.loadingbar1 and starts LoadMenuAfterDelay; the panel
        // keeps running until the scene changes.
        if(GUI.Button(new Rect(Screen.width * 0.9f,Screen.height - 50,50,50), b_back, b_back_style))
        {
            GameState.loadingbar1 = 1;
            StartCoroutine(LoadMenuAfterDelay());
        }


            // The result overlay is drawn after everything else, so it sits on top of the panel.
            if(end == true)
            {
                GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f , Screen.width * 0.7f, Screen.height * 0.7f),box);
                GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f , Screen.width * 0.68f, Screen.height * 0.66f),bg_box);

                pisava2.fontSize = (int)(Screen.width * 0.025f);

                // The text TextField returns is discarded, so result_txt is shown again unchanged
                // on every pass.
                GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt,pisava2);

                if(GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.75f, Screen.width * 0.2f, Screen.height * 0.05f), "Ok", button))
                {
                	// _chance and rand_chance still hold the roll here, so this boss-success check
                	// must come before they are cleared below.
                	if(clicked_AU == 9 && (rand_chance <= _chance))
                		GameState.bosslevel = 7;

                    // Restores every field the attack changed, returning to idle with a fresh
                    // delay and an empty bar.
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
    IEnumerator LoadMenuAfterDelay()
    {
        // Waits one second, then loads the scene at build index 1.
        yield return new WaitForSeconds(1);
        Application.LoadLevel(1);
    }
    /// <summary>
    /// Fills the per-target tables: ten names and efficiencies 42 to 51 for targets 0 to 9, plus an
    /// eleventh efficiency of 0 beyond index 9. pcs_req holds -1 for target 0 and the previous
    /// index for each other target.
    /// </summary>
    void Main()
    {
        pcs_req = new int[]{-1, 0, 1, 2, 3, 4, 5, 6, 7, 8};
        pcs_name = new string[]{"asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf"};
        TargetEfficiencies = new int[]{42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 0};
    }
}
