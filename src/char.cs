/*
 * Draws a character selection screen with Unity's immediate-mode GUI, where picking one of three
 * heroes stores a style name and then either opens a confirmation dialog or goes straight on. Two
 * int flags drive it: note shows the dialog, and test shows a name field and starts a full reset.
 * The reset erases PlayerPrefs, gives GameState's static fields new-game values, writes empty or
 * zero-filled arrays under saved keys, and loads scene 8. OnGUI can run several times per frame,
 * so everything, including font sizes, is recomputed on every call.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

[Serializable]
public class Char : MonoBehaviour  {
	/// <summary>
	/// Styles and textures are assigned in the Inspector; OnGUI overwrites the font sizes of
	/// several styles on each call so text scales with the screen.
	/// </summary>
	public GUIStyle buttoni2;
	public GUIStyle button35;
	public GUIStyle gumbek;
	#pragma warning disable 0108
	/// <summary>
	/// Set to 1 by the dialog's OK button, or by a hero click when GameState.firstrun is 0; while
	/// checking is 0, that same OnGUI call resets the save data and loads scene 8.
	/// </summary>
	public int test;
	#pragma warning restore 0108
	public int test1;
	public Texture2D news_boxB;
	public Texture2D news_boxB2;
	/// <summary>
	/// 1 shows the confirmation dialog; Cancel sets it back to 0.
	/// </summary>
	public int note;
	public Texture buttonback;
	public Texture newchar;
	public Texture delete;
	public Texture inputbar;
	public GUIStyle pisava;
	public GUIStyle inputbarus;
	public GUIStyle fontfont;
	public GUIStyle pisava2;
	public GUIStyle pisava3;
	public GUIStyle pisava4;
	public GUIStyle pisava5;
	/// <summary>
	/// Read from the "policaj" key before GameState.policaj is written there, so it holds the
	/// stored value from before this call's write.
	/// </summary>
	public int policajjj;
	public Texture buttonselect;
	public Texture barbar;
	[NonSerialized]
	public static string herostyle = "";
	public Texture bar;
	/// <summary>
	/// Only 0 draws the hero buttons and runs the reset; no code in this class changes it.
	/// </summary>
	public int checking;
	public Texture cancel;
	public Texture back;
	[NonSerialized]
	public static object pname;
	[NonSerialized]
	public static object pname1;
	public Texture izberi;
	public Texture izberi1;
	public Texture hero1;
	public Texture hero2;
	public Texture background;
	public Texture back2;
	public Texture locked;
	public Texture play;
	public Texture goback;
	public Texture charnamescreen;
	public Texture redcross;
	/// <summary>
	/// 1 makes OnGUI start WarnCreateCharacter, which sets it back to 0 after two seconds.
	/// </summary>
	public int tekts;
	public GUIStyle pisava87;
	public int jure;
	public int x;
	public Texture hero3;
	public Texture virus1;
	public Texture virus2;
	public Texture virus3;
	public GUIStyle font1;
	public GUIStyle font2;
	public GUIStyle font3;
	public virtual void  OnGUI (){
		// The same dialog is drawn again further down inside the hero block, with slightly
		// different wording.
		if(note==1)
		{
			// Scales with width: a 1920-pixel-wide screen gives (int)38.4 = 38.
			gumbek.fontSize=(int)(Screen.width*0.02f);
			GUI.DrawTexture(new Rect(((Screen.width-0)*0.28f),(((Screen.height-0)*0.335f)),(((Screen.width-0)*0.5f)),(((Screen.height-0)*0.41f))),news_boxB);
			GUI.DrawTexture(new Rect(((Screen.width-0)*0.29f),(((Screen.height-0)*0.35f)),(((Screen.width-0)*0.48f)),(((Screen.height-0)*0.38f))),news_boxB2);
			if( GUI.Button(new Rect(((Screen.width-0)*0.6f),(((Screen.height-0)*0.4f)),(((Screen.width-0)*0.2f)),(((Screen.height-0)*0.56f))),"OK", gumbek) )
				test=1;
			if( GUI.Button(new Rect(((Screen.width-0)*0.26f),(((Screen.height-0)*0.4f)),(((Screen.width-0)*0.2f)),(((Screen.height-0)*0.56f))),"Cancel", gumbek) )
				note=0;
			GUI.Label(new Rect((Screen.width)*0.33f,((Screen.height))*0.35f, (Screen.width)*0.4f, (Screen.height)*0.3f),"All your current progress will be lost. Are you sure you want to do that? ",fontfont);
		}
		if (test == 1)
		{
			
			GUI.DrawTexture(new Rect((0),(0),(Screen.width),(Screen.height)),back);
			GUI.Label(new Rect((Screen.width)*0.33f,((Screen.height)/3), (Screen.width)*0.4f, (Screen.height)*0.2f),"<size=30>Type in your character name !</size>",pisava4);
			// Limited to 8 characters; assigning the returned text back to the static keeps the
			// typed name across OnGUI calls.
			GameState.stringToEdit = GUI.TextField (new Rect((Screen.width)*0.3f,((Screen.height)/2.7f), (Screen.width)*0.4f, (Screen.height)*0.15f),
			                                           GameState.stringToEdit,8);
		}
		// The read comes before the write, so the two values can differ within this call.
		policajjj =PlayerPrefs.GetInt("policaj");
		PlayerPrefs.SetInt("policaj",GameState.policaj);
		pisava5.fontSize=(int)(Screen.width*0.07f);
		pisava2.fontSize=Screen.width*2;
		// Replaces the width-based size set just above; a 1080-pixel-tall screen gives (int)75.6 =
		// 75.
		pisava2.fontSize=(int)(Screen.height*0.07f);
		pisava.fontSize=(int)(Screen.height*0.05f);
		pisava3.fontSize=(int)(Screen.height*0.03f);
		pisava4.fontSize=(int)(Screen.height*0.03f);
		pisava87.fontSize=(int)(Screen.height*0.05f);
		font2.fontSize=(int)(Screen.height*0.03f);
		font1.fontSize=(int)(Screen.height*0.03f);
		
		GUI.DrawTexture(new Rect((0),(0),(Screen.width),(Screen.height)),background);
		// Repeat wrap mode makes texture coordinates above 1 tile the texture instead of
		// stretching its edge.
		back2.wrapMode = TextureWrapMode.Repeat;
		// The tiling count follows screen size, not texture size: on a 1920-wide screen with a
		// 256-pixel texture, 2688/256 = 10.5 repeats across.
		GUI.DrawTextureWithTexCoords(new Rect((Screen.width)*0.11f,((Screen.height)*0.1f), (Screen.width)*0.8f, (Screen.height)*0.8f),
		                             back2,new Rect (0,0,((Screen.width)*1.4f)/back2.width, ((Screen.height)*1.5f)/back2.height));
		if (checking == 0)
		{
			// A fully transparent background colour makes the hero buttons show only their
			// textures; white is restored after the block.
			GUI.backgroundColor = new Color (0, 0, 0, 0);
			// The three buttons are adjacent 0.26-wide columns starting at 0.12, 0.38 and 0.64 of
			// the width, so together they span 0.12 to 0.90.
			if(GUI.Button (new Rect((Screen.width)*0.12f,(((Screen.height)/4.9f)),(Screen.width)*0.26f, (Screen.height)*0.73f),hero1))
			{
				herostyle = "trojan";
				// A nonzero firstrun asks for confirmation first; 0 sets test directly, skipping
				// the dialog.
				if(GameState.firstrun!=0)
					note = 1;
				else
					test=1;
			}
			if(GUI.Button (new Rect((Screen.width)*0.38f,(((Screen.height)/4.9f)),(Screen.width)*0.26f, (Screen.height)*0.73f),hero2))
			{
				herostyle = "worm";
				if(GameState.firstrun!=0)
					note = 1;
				else
					test=1;
			}
			if(GUI.Button (new Rect((Screen.width)*0.64f,(((Screen.height)/4.9f)),(Screen.width)*0.26f, (Screen.height)*0.73f),hero3))
			{
				herostyle = "creeper";
				if(GameState.firstrun!=0)
					note = 1;
				else
					test=1;
			}

			GUI.Label(new Rect((Screen.width)*0.26f,((Screen.height)*0.12f), (Screen.width)*0.3f, (Screen.height)*0.3f),"Character selection screen ",pisava2);
			font3.fontSize=(int)(Screen.width*0.02f);
			if(note==1)
			{
				gumbek.fontSize=(int)(Screen.width*0.02f);
				GUI.DrawTexture(new Rect(((Screen.width)*0.28f),(((Screen.height)*0.335f)),(((Screen.width)*0.5f)),(((Screen.height)*0.41f))),news_boxB);
				GUI.DrawTexture(new Rect(((Screen.width)*0.29f),(((Screen.height)*0.35f)),(((Screen.width)*0.48f)),(((Screen.height)*0.38f))),news_boxB2);
				if( GUI.Button(new Rect(((Screen.width)*0.6f),(((Screen.height)*0.4f)),(((Screen.width)*0.2f)),(((Screen.height)*0.56f))),"OK", gumbek) )
					test=1;
				if( GUI.Button(new Rect(((Screen.width)*0.26f),(((Screen.height)*0.4f)),(((Screen.width)*0.2f)),(((Screen.height)*0.56f))),"Cancel", gumbek) )
					note=0;
				GUI.Label(new Rect((Screen.width)*0.33f,((Screen.height))*0.35f, (Screen.width)*0.4f, (Screen.height)*0.3f),"Your current progress will be lost. Do you want to do that? ",fontfont);
			}
			// The top-left back button returns to scene 0 without changing any saved state.
			if(GUI.Button (new Rect((Screen.width*0),(Screen.height*0),(Screen.width)*0.07f, (Screen.height)*0.1f),buttonback))
				Application.LoadLevel(0);
			if(test==1)
			{
				
				// DeleteAll runs first, so the keys written below are the only ones present when
				// scene 8 starts.
				PlayerPrefs.DeleteAll();
				GameState.moneyreq = 1;
				GameState.moneyreq1=1;
				// From here on, GameState's static fields get new-game values; they live in
				// memory, so erasing PlayerPrefs alone would not reset them.
				GameState.a=5000;
				cpufan.bonus=0;
				GameState.perksupgraded=0;
				GameState. Traceability = 2;
				GameState. Detectability = 2;
				GameState. Spreadability = 2;
				GameState. Efficiency = 2;
				GameState. firstrun=0;
				GameState. fbi=0;
				GameState.progression1=0;
				GameState.progression =0;
				GameState.mask=0;
				GameState.news_notread=0;
				GameState.money = 0;
				GameState.Num_Infected=0;
				GameState. perk1prog=0;
				GameState. perk2prog=0;
				GameState. perk3prog=0;
				GameState. perk4prog=0;
				GameState. perk5prog=0;
				GameState. perk6prog=0;
				GameState. perk7prog=0;
				GameState. perk8prog=0;
				GameState. perk9prog=0;
				GameState. perk10prog=0;
				GameState. perk11prog=0;
				GameState. kontinent = "SAmerica";
				GameState. boss_n_def=0;
				GameState. dperk1prog = 0;
				GameState. dperk2prog = 0;
				GameState. dperk3prog = 0;
				GameState. dperk4prog = 0;
				GameState. dperk5prog = 0; 
				GameState. dperk6prog = 0;
				GameState. dperk7prog = 0; 
				GameState. dperk8prog = 0; 
				GameState. win = false;
				// MainMenu loaded these from the last save; Core.Start restores dots from them.
				GameState. news = new string[0];
				GameState. news_tittle = new string[0];
				GameState. news_red = new int[0];
				GameState. SAmericaInf_x = new float[0];
				GameState. SAmericaInf_y = new float[0];
				GameState. NAmericaInf_x = new float[0];
				GameState. NAmericaInf_y = new float[0];
				GameState. AfricaInf_x = new float[0];
				GameState. AfricaInf_y = new float[0];
				GameState. AustraliaInf_x = new float[0];
				GameState. AustraliaInf_y = new float[0];
				GameState. AsiaInf_x = new float[0];
				GameState. AsiaInf_y = new float[0];
				GameState. EUInf_x = new float[0];
				GameState. EUInf_y = new float[0];
				// The flags are written explicitly as false instead of being left absent.
				PlayerPrefsX.SetBool("infected_0_bol",false);
				PlayerPrefsX.SetBool("infected_1_bol",false);
				PlayerPrefsX.SetBool("infected_2_bol",false);
				PlayerPrefsX.SetBool("infected_3_bol",false);
				PlayerPrefsX.SetBool("infected_4_bol",false);
				PlayerPrefsX.SetBool("infected_5_bol",false);
				PlayerPrefsX.SetBool("money_0_bol",false);
				PlayerPrefsX.SetBool("money_1_bol",false);
				PlayerPrefsX.SetBool("money_2_bol",false);
				PlayerPrefsX.SetBool("money_3_bol",false);
				PlayerPrefsX.SetBool("money_4_bol",false);
				PlayerPrefs.SetString("new_continent","SAmerica");
				PlayerPrefsX.SetBool("hardware_0_bol",false);
				PlayerPrefsX.SetBool("rate_0_bol",false);
				PlayerPrefsX.SetBool("rate_1_bol",false);
				PlayerPrefsX.SetBool("fbi_news_0_bol",false);
				PlayerPrefsX.SetBool("fbi_news_1_bol",false);
				PlayerPrefsX.SetBool("fbi_news_2_bol",false);
				PlayerPrefsX.SetBool("fbi_news_3_bol",false);
				PlayerPrefsX.SetBool("fbi_news_4_bol",false);
				PlayerPrefsX.SetBool("fbi_news_5_bol",false);
				PlayerPrefsX.SetStringArray("news_list_txt",new string[0]);
				PlayerPrefsX.SetStringArray("news_list_titles",new string[0]);
				PlayerPrefsX.SetIntArray("news_list_red",new int[0]);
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
				// Zero-filled arrays of 10, 15, 10, 10, 12 and 13 entries, one per continent key
				// below, in the same order.
				int[] security1=new int[10];
				int[] security2=new int[15];
				int[] security3=new int[10];
				int[] security4=new int[10];
				int[] security5=new int[12];
				int[] security6=new int[13];
				PlayerPrefs.SetInt("unread_newsss",0);
				PlayerPrefs.SetInt("bosses_defeated",0);
				PlayerPrefsX.SetIntArray("SA_inf",security1);
				PlayerPrefsX.SetIntArray("NA_inf",security2);
				PlayerPrefsX.SetIntArray("AF_inf",security3);
				PlayerPrefsX.SetIntArray("AU_inf",security4);
				PlayerPrefsX.SetIntArray("AS_inf",security5);
				PlayerPrefsX.SetIntArray("EU_inf",security6);
				// This overrides the 0 set earlier, so a new game starts with 150 money.
				GameState. money = 150;

				
				// Build index 8; it loads only after every reset write above has run.
				Application.LoadLevel(8);
			}
			// Restores the opaque white tint so later GUI draws are not transparent.
			GUI.backgroundColor = new Color (1, 1, 1, 1);
		}
		pname=PlayerPrefs.GetString("name");
		pname1=PlayerPrefs.GetString("name1");
		GUI.backgroundColor= new Color(1,1,1,1);
		buttoni2.fontSize= (int)(Screen.width*0.018f);
		// OnGUI can run several times per frame, so a new coroutine starts on each call while
		// tekts stays 1.
		if(tekts==1)
			StartCoroutine(WarnCreateCharacter());
	}
	/// <summary>
	/// The label is drawn only in the part before the yield, which runs inside OnGUI's
	/// StartCoroutine call; after two seconds the coroutine resumes outside OnGUI and just clears
	/// tekts.
	/// </summary>
	public virtual IEnumerator  WarnCreateCharacter (){
		GUI.Label (new Rect (Screen.width * 0.4f, Screen.height / 1.7f, 400, 100),"<color=white><size=30>You must first create your Character</size></color>");
		yield return new WaitForSeconds (2);
		tekts = 0;
	}
}
