/*
 * Runs the game's random story events. A click on this object picks an entry from
 * GameState.events, OnGUI shows its text and choice buttons, and Update applies the chosen
 * option's outcome to the shared static GameState values. OnMouseDown, OnGUI and Update work
 * mainly through the event_selector, state and event_txt fields. The state field moves from
 * "start" to a choice ("yes", "no", "a", "b" or "c") set by a button, then to "end" once Update
 * has rewritten the text and changed the stats. Because Update skips any event in "end", each
 * opening applies at most one outcome, and a new event opens only after the Back button clears
 * new_event.
 */
using UnityEngine;
using System.Collections;

public class OnClick_Events : MonoBehaviour {
	
	/// <summary>
	/// True while an event panel is open. OnMouseDown ignores clicks while it is set, and only the
	/// Back button in OnGUI clears it.
	/// </summary>
	public bool new_event;

	/// <summary>
	/// Outer and inner panel textures drawn behind the event text, the outer one slightly larger so
	/// it shows as a border.
	/// </summary>
	public Texture2D news_boxB;
	public Texture2D news_boxB2;
	public GUIStyle event_font;
	/// <summary>
	/// Text shown in the panel. It starts as the event's prompt from column 0 of GameState.events,
	/// and Update may overwrite it with the outcome text.
	/// </summary>
	public string event_txt;
	/// <summary>
	/// Index into GameState.events chosen on click. Update compares it against 0 to 40 to pick the
	/// branch that resolves the event, so row i of the table is handled by the branch testing i.
	/// </summary>
	public int event_selector;
	public GUIStyle btn_choice;
	/// <summary>
	/// String state machine: null before the first click, "start" when an event opens, a choice
	/// string set by an OnGUI button, and "end" once Update resolves the choice or Back is pressed.
	/// </summary>
	public string state;
	public static int expense1;
	/// <summary>
	/// Holds the Spawn_Events component found on this GameObject in Start, or null when there is
	/// none.
	/// </summary>
	private object EndEvent;
	/// <summary>
	/// Last random roll. Some branches reuse it as the number printed in the text, such as a
	/// contest placement or a repair cost.
	/// </summary>
	public int rand;
	
	public virtual void Start () {
		// Scales the event text with the window height, for example a 1080-pixel-tall screen gives
		// font size 54.
		event_font.fontSize = (int)(Screen.height * 0.05f);
		EndEvent = GetComponent(typeof(Spawn_Events));
	}
	
	/// <summary>
	/// Unity calls this when the object's collider is clicked. Every click sets
	/// GameState.randomhelp to 1, even while a panel is already open, but a new event is only
	/// picked when none is showing.
	/// </summary>
	public virtual void OnMouseDown () {
		GameState.randomhelp = 1;
		if(new_event != true) { 
			new_event = true;
			Debug.Log("a");
			// Random.Range with ints excludes the upper bound, so every index 0..Length-1 is
			// equally likely. The events table needs at least one row, or the lines below index
			// past it.
			event_selector = Random.Range(0, GameState.events.Length);
			Debug.Log(GameState.events[event_selector][1]);
			// Column 0 holds the prompt text. Column 1 holds the choice type OnGUI reads to decide
			// which buttons to draw: "1" yes/no, "2" a/b, "3" a/b/c, "0" none.
			event_txt = GameState.events[event_selector][0];
			// Setting "start" enables the choice buttons in OnGUI and re-arms Update, which skips
			// any event whose state is "end".
			state = "start";
		}
		
	}
	
	/// <summary>
	/// Polled every frame. Most branches wait until a button has put a choice into state. Branches
	/// that never test state apply their fixed effect on the first frame after the event opens.
	/// Each resolved branch sets state to "end", so the same outcome cannot run twice per opening.
	/// </summary>
	public virtual void Update(){
		
		if (event_selector == 0 && state != "end") {
			if (state == "yes") {
				// Random.Range(1,100) gives 1..99. Rolls 1..40 cause the uproar, 41..79 delete the
				// files, and 80..99 are ignored, so the three results cover 40, 39 and 20 of the
				// 99 values.
				rand = Random.Range(1,100);
				if (rand <= 40) {
					event_txt = "You have successfully released the information and caused a public and media uproar upon anti virus companies and their policy on user information. \n\nDetectability -2 \nTraceability +1";
					GameState.Detectability -= 2;
					GameState.Traceability += 1;
				}
				else if (rand > 40 && rand < 80 ) {
					event_txt = "You triggered some kind of protection and files deleted themselves. You still aren't quite sure what happened, but informations are gone forever.";
				} 
				else {
					event_txt = "You have successfully released the information in public, but public and media didn't seem to care about it.";
				}
				state = "end";
			} 
			else if (state == "no") {
				event_txt = "You have chosen not to get involved in such risky business";
				state = "end";
			}
		}
		
		//2 osoba koja prodaje informacije
		else if (event_selector == 1 && state != "end") {
			if (state == "yes") {
				// The money check comes before any roll. With under 1000 the event still ends, but
				// no money or stats change.
				if (GameState.money < 1000) {
					event_txt = "You don't have enough money for purchase!";
				}
				else { 
					// A roll of 1..20 leads to the FBI outcome only while Traceability is above
					// 40, else it counts as a purchase. Rolls above 60 are a scam costing 1000,
					// and rolls of 21..60 are the successful purchase.
					rand = Random.Range(1,100);
					if (rand <= 20) {
						if (GameState.Traceability > 40) {
							event_txt = "The whole thing was a set up by FBI. You quickly disconnect and try to hide your traces, but they could still get some tracks to where you are located, if they knew where to look. \n\nTraceability +5";
						 	GameState.Traceability += 5;
						}
						else {
							rand = 40;
						}
					}
					// After the FBI outcome, rand is still at most 20, so neither branch below
					// runs and that outcome stands alone.
					if (rand > 60) {
						event_txt = "The whole thing was a scam! The hackers can't be tracked back and you end up losing 1000 $";
						GameState.money -= 1000;
					}
					else if (rand > 20) {
						event_txt = "You have succesfully purchased information. From the information you can gather many new tricks and tips that you didn't know before. \n\nSpreadability +1 \nEfficiency +1 \nDetectability -2 \nTraceability -1 \nMoney -1000 $";
						GameState.Spreadability += 1;
						GameState.Efficiency += 1;
						GameState.Detectability -= 2;
						GameState.Traceability -= 1;
						GameState.money -= 1000;
						
					}
				}
				state = "end";
			}	
			else if (state == "no") {
				event_txt = "You chose not to purchase the information. You should rather focus on finding out how have they found you, anyway.";
				state = "end";
			}
		}
		//3 hakerska grupa
		else if (event_selector == 2 && state != "end") {
			if (state == "yes") {
				// An even split: rolls 1..50 succeed and 51..99 fail.
				rand = Random.Range(1, 100);
				if (rand <= 50) {
					// The reward is 7% of current money, truncated, with a floor of 20. For
					// example, 1000 money gives 70, while 200 gives 14, which is raised to 20.
					var reward = (int)(GameState.money * 0.07f);
					if (reward < 20) {
						reward = 20;
					}
					event_txt = "You succeeded! You have learned a thing or two on this hacking adventure. The hacker which you have been working with, has also gave you a part of the reward. \n\nEfficiency +1 \nMoney +" + reward + "$";
					GameState.Efficiency += 1;
					GameState.money += reward;
				}
				else {
					event_txt = "You have failed to break into targeted system. It shouldn't have been a very hard job. It makes you question your abilities \n\nSpreadability -1 \nEfficiency -1 \nDetectability -1 \nTraceability +2";
					GameState.Spreadability -= 1;
					GameState.Efficiency -= 1;
					GameState.Detectability -= 1;
					GameState.Traceability += 2;
				}
				state = "end";
			}
			else if (state == "no") {
				// Declining is not free here: with no roll, it adds 10 Traceability.
				event_txt = "You chose not to help him and in revenge he tips the FBI about you. \n\n Traceability +10";
				GameState.Traceability += 10;
				state = "end";
			}
		}
		//4 online pretrazivac rezultat
		else if (event_selector == 3 && state != "end") {
			// This branch and the later ones with no state test apply a fixed change as soon as
			// the event opens, without waiting for a button. They leave event_txt as the prompt.
			GameState.Spreadability += 1;
			state = "end";
		}
		else if (event_selector == 4 && state != "end") {
			GameState.Efficiency += 1;
			state = "end";
		}
		//6 nestanak interneta
		else if (event_selector == 5 && state != "end") {
			GameState.Detectability -= 1;
			state = "end";
		}
		//7 blog
		else if (event_selector == 6 && state != "end") {
			GameState.Traceability += 2;
			GameState.Detectability += 1;
			GameState.Spreadability -= 1;
			state = "end";
		}
		//8 Provider servers
		else if (event_selector == 7 && state != "end") {
			if (state == "yes") {
				// Both results cost 200. A roll of 51..99 also adds 7 Traceability.
				rand = Random.Range(1,100);
				if (rand <= 50) {
					event_txt = "The guy that you have hired has cost you some money, but he gets the job done. \n\nMoney -200$";
					GameState.money -= 200;
				}
				else if (rand > 50 ) {
					event_txt = "The guy that you have hired has cost you some money and he gets the job done. However you think that he is suspicious about what you do with your hardware. \n\nMoney -200$\nTrackability +7";
					GameState.money -= 200; GameState.Traceability += 7;
				}
				state = "end";
			}
			// This is a separate if rather than else if. It cannot fire after the yes branch,
			// because that branch has already set state to "end".
			if (state == "no") {
				rand = Random.Range(1,100);
				// Rolls 1..32 lose 467 and one Efficiency, 33..66 lose 170, and 67..99 cost
				// nothing.
				if (rand < 33) {
					event_txt = "You chose not to get any help and you couldn't move the servers on your own. There was quite a lot of damage done to your hardware. \n\nMoney -467$\nEfficiency -1";
					GameState.money -= 467; GameState.Efficiency -= 1;
				}
				else if (rand >= 33 && rand <= 66) {
					event_txt = "You chose not to get any help and you were able to prevent most damage, but you couldn't save everything. \n\nMoney -170$";
					GameState.money -= 170;
				}
				else if (rand > 66) {
					event_txt = "You chose not to get any help and surprisingly you have managed to move all of the hardware on your own. How empowering!";
				}
				state = "end";
			}
		}
		//9 ISP Offers you new service
		else if (event_selector == 8 && state != "end") {
			// The switching fee is 30% of money, truncated. It is raised to 50 when smaller and
			// the player has at least 50, or else becomes the whole balance. For example, 1000
			// gives 300, 100 gives 30 raised to 50, and 40 gives 12, so the fee becomes 40 and
			// money drops to 0. The fee is recomputed every frame until a choice resolves it.
			var IspExpense = (int)(GameState.money * 0.3f);
			if (IspExpense < 50 && GameState.money >= 50) {
				IspExpense = 50;
			}
			else if (IspExpense < 50 && GameState.money < 50) {
				IspExpense = GameState.money;
			}
			
			if (state == "yes") {
				event_txt = "You have successfully changed your ISP, it has cost you some money, but at least your illegal bussiness is safe... for now.\n\nMoney -" + IspExpense;
				GameState.money -= IspExpense;
				state = "end";
			}
			else if (state == "no") {
				rand = Random.Range(1,100);
				// Only rolls 1..25 leave stats unchanged; 26..99 add 3 Detectability.
				if (rand <= 25 ) {
					event_txt = "You have chosen to stay loyal to your ISP and it seems like they are not interested in your network data afterall.";
				}
				else {
					event_txt = "You have chosen to stay loyal to your ISP. You think that they are spying on you, but you can never be 100% sure.\n\nDetectability +3";
					GameState.Detectability += 3;
				}
				state = "end";
			}
		}
		//10 hacking activist website
		else if (event_selector == 9 && state != "end") {
			if (state == "yes") {
				rand = Random.Range(1,100);
				// Rolls 1..65 succeed, 66..89 find nothing, and 90..99 add 3 Traceability.
				if (rand <= 65 ) {
					event_txt = "You have successfully hacked their website and scrambled their database. This should disrupt their work for some time.\n\nDetectability -3";
					GameState.Detectability -= 3;
				}
				else if (rand >= 90 ) {
					event_txt = "You find the exploit and try to hack the website, but you fail and they track your geographical information and metadata. \n\nTraceability +3";
					GameState.Traceability += 3;
				}
				else if (rand > 65 && rand < 90) {
					event_txt = "It seems like they have done pretty good job on securing their website. You couldn't find any fault or exploit.";
				}
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You chose not to do mingle with the website. Probably for the best. Probably...";
				state = "end";
			}
		}
		//11 Suspicious password leak
		else if (event_selector == 10 && state != "end") {
			if (state == "yes") {
				rand = Random.Range(1,100);
				// Rolls 1..60 succeed with three stat changes, 61..74 are locked out with no
				// effect, and 75..99 add 3 Traceability.
				if (rand <= 60 ) {
					event_txt = "Password alone wasn't enough as there was a seperate password for database. It was hard, but you have successfully hacked their database and disrupted their research. You have also gained some experience on the way. \n\nTraceability -3\nSpreadability +1\nEfficiency+1";
					GameState.Traceability -= 3;
					GameState.Spreadability += 1;
					GameState.Efficiency += 1;
				}
				else if (rand > 60 && rand < 75) {
					event_txt = "The system auto-locks after you insert the password. You don't know exactly why, but it seems you can't get in.";
				}
				else {
					event_txt = "When you enter the password the system collects your data and shuts down. The password was probably flagged as stolen.\n\nTraceability +3";
					GameState.Traceability += 3;
				}
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You chose not to get involved after all it seemed way to risky.";
				state = "end";
			}
		}
		//12 Anonymous leak
		else if (event_selector == 11 && state != "end") {
			if (state == "yes") {
				rand = Random.Range(1,100);
				// Same split as the previous event: 1..60 succeed, 61..74 do nothing, 75..99 add 3
				// Traceability.
				if (rand <= 60 ) {
					event_txt = "You did it! Everything went as planned and it was so easy, perhaps to easy?\n\nTraceability -4";
					GameState.Traceability -= 4;
				}
				else if (rand > 60 && rand < 75) {
					event_txt = "You are very dissapointed when the screen says 'Password incorrect'. You guess correctly that he doesn't work there anymore. You just go along with your day.";
				}
				else {
					event_txt = "When you enter the password the system automatically records your data and shuts down. The password was probably flagged as stolen.\n\nTraceability +3";
					GameState.Traceability += 3;
				}
				state = "end";
			}
			else if (state == "no") {
				// Declining changes nothing, not even the text, so the prompt stays on screen
				// above the Back button.
				state = "end";
			}
		}
		//13 Help a friend, receive a reward ($200)
		else if (event_selector == 12 && state != "end") {
			// A fixed reward applied on opening, like the other branches that do not test state.
			GameState.money += 200;
			state = "end";
		}
		else if (event_selector == 13 && state != "end") {
			if (state == "a") {
				// Repayment is capped at the current balance. For example, 400 money pays 250,
				// while 180 pays all 180.
				var expense2 = 0;
				if (GameState.money < 250) {
					expense2 = GameState.money;
				}
				else {
					expense2 = 250;
				}
				event_txt = "You have returned their money and they have forgiven you.\n\nMoney -" + expense2;
				GameState.money -= expense2;
				state = "end";
			}
			else if (state == "b") {
				rand = Random.Range(1,100);
				// Rolls 66..99 give the failure text and 1..65 the success text. Neither result
				// changes any stat.
				if (rand > 65 ) {
					event_txt = "You didn't succed and they have tracked you down and launched a massive ddos attack. ";
				}
				else {
					event_txt = "You have succesfully covered your tracks and kept their money.";
				}
				state = "end";
			}
		}
		else if (event_selector == 14 && state != "end") {
			GameState.money -= 200;
			state = "end";
		}
		//16 Attacker Kit (+2 Spread, -2 detec, -400$ )
		else if (event_selector == 15 && state != "end") {
			if (state == "yes") {
				// The purchase needs at least 400. When the player is short, the event still ends
				// with no change.
				if (GameState.money < 400) {
					event_txt = "You don't have enought money!";
				}
				else {
					event_txt = "The purchase went smoothly. \n\nSpreadability +2\nDetectability -2\nMoney -400$";
					GameState.Spreadability += 2;
					GameState.Detectability -= 2;
					GameState.money -= 400;
				}
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You have decided not to do a purchase. Your software is probaby better anyway.";
				state = "end";
			}	
		}
		//17 In mafia for 650$
		else if (event_selector == 16 && state != "end") {
			if (state == "yes") {
				// Needs 650 before any roll. Every roll then pays 650. Rolls 1..15 gain nothing,
				// 16..34 add one Spreadability, and 35..99 give the full set of gains.
				if (GameState.money < 650) {
					event_txt = "You don't have enough money!";
				}
				else {
					rand = Random.Range(1,100);
					if (rand <= 15) {
						event_txt = "It was all a scam. You should have know! They are criminals after all.\n\nMoney -650$";
						GameState.money -= 650;
					}
					else if (rand > 15 && rand < 35) {
						event_txt = "You have joined the group, but it seems like that you have far more knowledge than everyone else, so you don't learn murch from them.\n\nSpreadability +1 \nMoney -650$";
						GameState.money -= 650; GameState.Spreadability += 1;
					}
					else {
						event_txt = "You have learned a lot from the other people in the group. It looks like it was really worth it. \n\nSpreadability +3\nEffeciency +3\nDetectability -2\nTraceability -2\nMoney -650$";
						GameState.money -= 650; GameState.Spreadability += 3; GameState.Efficiency += 3;
						GameState.Detectability -= 2; GameState.Traceability -= 2;
					}
				}
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You chose not to get involved. If they would really want you they wouldn't charge you. For all you know it was probably a scam.";
				state = "end";
			}	
		}
		//18 New Phone protocols
		else if (event_selector == 17 && state != "end") {
			if (state == "yes") {
				rand = Random.Range(1,100);
				// Both results pay 350. Rolls 26..99 also lower Detectability by 3, while 1..25
				// give nothing for it.
				if (rand <= 25) {
					event_txt = "You have purchased the new phone, but you just can't figure out how to deal with the new protocols. \n\nMoney -350";
					GameState.money -= 350;
				}
				else {
					event_txt = "You have purchased the new phone and succesfully figured out how to deal with the protocols. This is a good investment in a long run. \n\nDetectability -3\nMoney -350";
					GameState.Detectability -= 3; GameState.money -= 350;
				}
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You didn't buy the phones.";
				state = "end";
			}	
		}
		//19 Suspicious account in your pocket
		else if (event_selector == 18 && state != "end") {
			if (state == "yes") {
				rand = Random.Range(1,100);
				// Rolls 1..15 find no buyer. Rolls 16..99 sell for 600 and one Traceability.
				if (rand <= 15) {
					event_txt = "Nobody wanted to buy your information. You probably didn't look very trustworthy as you usually don't sell stuff on black market.";
				}
				else {
					event_txt = "You have succesfully sold 12000 e-mail accounts. Although exposing yourself isn't usually smart, but this time it was worth it.\n\nMoney +600$\nTraceability +1";
					GameState.money += 600; GameState.Traceability += 1;
				}
				state = "end";
			}
			else if (state == "no") {
				event_txt = "you chose not to sold the accounts. Who knows maybe they'll be of use.";
				state = "end";
			}	
		}
		//20 Activist hack strategy
		else if (event_selector == 19 && state != "end") {
			if (state == "a") {
				// Rolls 1..10 and 11..20 both fall back to 400 money with added Traceability (2
				// and 6 respectively). Rolls 21..99 pay 700.
				rand = Random.Range(1,100);
				if (rand <= 10 ) {
					event_txt = "They say they aren't interested. Weird, they are usually into this stuff. You decide that you will just cash it in yourself then. \n\nMoney +400 \nTraceability +2";
					GameState.money += 400;
					GameState.Traceability += 2;
				}
				else if (rand > 10 && rand <= 20 ) {
					event_txt = "The guy who you contacted was FBI agent in disguise. You disconnect and scramble data pretty quickly, but who knows how much data they managed to receive. After that you just cash it in yourself.\n\nTraceability +6\nMoney +400$";
					GameState.Traceability += 6;
					GameState.money += 400;
				}
				else {
					event_txt = "The deal was completed completed smoothly with no complications.\n\nMoney +700$";
					GameState.money += 700;
				}
				state = "end";
			}
			else if (state == "b") {
				// Option b gives the same fixed result as the lowest roll of option a, without any
				// roll.
				event_txt = "You decide that you will withdraw the money yourself. \n\nMoney +400$\nTraceability +2";
					GameState.money += 400;
					GameState.Traceability += 2;
					state = "end";
			}
		}
		//21 Hack job for cash
		else if (event_selector == 20 && state != "end") {
			if (state == "a") {
				rand = Random.Range(1,100);
				// Rolls 1..80 succeed; 81..99 add 3 Traceability.
				if (rand <= 80 ) {
					event_txt = "You have succesfully did your job and your employer was very happy about it.\n\nMoney +500$\neEfficiency +2\nTraceability +1";
					GameState.money += 500;
					GameState.Efficiency += 2;
					GameState.Traceability += 1;
				}
				else if (rand > 80 ) {
					event_txt = "You failed the job, because your victim's system locked you out. Your employer isn't particulary happy about it.\n\nTraceability +3";
					GameState.Traceability += 3;
				}
				state = "end";
			}
			else if (state == "b") {
				event_txt = "You declined the offer.";
				state = "end";
			}
			else if (state == "c") {
				// This option does not roll. The outcome depends only on whether Traceability is
				// above 60.
				if (GameState.Traceability > 60) {
					event_txt = "You tried to report him to FBI, but they seem to be more interested in you than him, since you are a bigger fish for them.\n\nTraceability +5";
					GameState.Traceability += 5;
				}
				else if (GameState.Traceability <= 60) {
					event_txt = "You reported him to FBI and they rewarded you with a low sum of money.\n\nmoney +200$";
					GameState.money += 200;
				}
				state = "end";
			}
		}
		//22 Transaction fee 370$
		else if (event_selector == 21 && state != "end") {
			GameState.money -= 370;
			state = "end";
		}
		//23 Group project
		else if (event_selector == 22 && state != "end") {
			// Each option raises one skill at the cost of the other two. Option c improves by
			// lowering Detectability 3, while a and b raise Detectability by 1.
			if (state == "a") {
				event_txt = "You improved in efficiency, but investing more time in that it caused you to lower your skills in other things\n\nefficiency +3\nspreadability -1\ndetectability +1";
				GameState.Efficiency += 3;
				GameState.Spreadability -= 1;
				GameState.Detectability += 1;
				state = "end";	
			}
			else if (state == "b") {
				event_txt = "You improved in spreadability, but investing more time in that it caused you to lower your skills in other things\n\nspreadability +3\nefficiency -1\ndetectability +1";
				GameState.Spreadability += 3;
				GameState.Efficiency -= 1;
				GameState.Detectability += 1;
				state = "end";	
			}
			else if (state == "c") {
				event_txt = "You improved in undetectection, but investing mroe time in that it caused you to lower your skills in other things\n\ndetectability -3\nspreadability -1\nefficiency -1";
				GameState.Spreadability -= 1;
				GameState.Efficiency -= 1;
				GameState.Detectability -= 3;
				state = "end";	
			}
		}
		//24 Suspicious order for help
		else if (event_selector == 23 && state != "end") {
			if (state == "yes") {
				// Accepting always pays 800 and adds 4 Traceability; there is no roll.
				event_txt = "You accepted the job and they provided you with a lot of money, but also you just got involved with group of people which are closely looked by authorities\n\nmoney +800$\ntraceability +4";
				GameState.money += 800;
				GameState.Traceability += 4;
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You chose not to get involved with people who are probably gonna be in prison in near future.";
				state = "end";
			}
		}
		//25 Patent was won
		else if (event_selector == 24 && state != "end") {
			// This branch and the fixed-change branches up to index 29, plus index 33, run on
			// opening like those above. Indices 28 and 29 apply the same change.
			GameState.money += 500;
			state = "end";
		}
		//26 Spreadability + 1
		else if (event_selector == 25 && state != "end") {
			GameState.Spreadability += 1;
			state = "end";
		}
		//27 Efficiency +1
		else if (event_selector == 26 && state != "end") {
			GameState.Efficiency += 1;
			state = "end";
		}
		//28 Detectability -1
		else if (event_selector == 27 && state != "end") {
			GameState.Detectability -= 1;
			state = "end";
		}
		//29 Traceability -1
		else if (event_selector == 28 && state != "end") {
			GameState.Traceability -= 1;
			state = "end";
		}
		//30 Traceability - 1 (2)
		else if (event_selector == 29 && state != "end") {
			GameState.Traceability -= 1;
			state = "end";
		}
		//31 Selling information to gov
		else if (event_selector == 30 && state != "end") {
			if (state == "yes") {
				// Above 65 Traceability the offer is a trap regardless of luck. Otherwise, rolls
				// 1..75 pay 400 and 76..99 fail with no change.
				if (GameState.Traceability > 65) {
					event_txt = "It was a trap! They were really just interested in your location. That became clear when the encrypted files were way to easy to decrypt and anyone with little knowledge could do it. You decide not to send them back decrypted file as that would give you away.\n\nTraceability +3";
					GameState.Traceability += 3;
				}
				else {
					rand = Random.Range(1,100);
					if (rand <= 75) {
						event_txt = "It was hard, but you managed to decrypt the file and send it over. They were really happy about it and you received a payment.\n\nMoney +400$";
						GameState.money += 400;
					}
					else {
						event_txt = "You tried really hard, but the file was just to hard to decrypt.";
					}		
				}
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You kindly decline the offer and then start looking for how did they locate you.";
				state = "end";
			}
		}
		//32 Game prototype leaked
		else if (event_selector == 31 && state != "end") {
			if (state == "yes") {
				rand = Random.Range(1,100);
				// Rolls 1..40 add 2 Traceability. Rolls 41..99 add one Efficiency and one
				// Spreadability instead.
				if (rand <= 40) {
					event_txt = "The leak was in playable state and everyone went crazy about it. However that also brought attention to the mysterious hacker that leaked the game.\n\nTraceability +2";
					GameState.Traceability += 2;
				}
				else {
					event_txt = "It looks like people didn't like what they saw. Probably because the game wasn't in finished state. You have damaged the company for millions. But hey at least you learned a thing or two.\n\nEfficiency +1\nSpreadability +1";
					GameState.Spreadability += 1;
					GameState.Efficiency += 1;
				}
				state = "end";
			}
			if (state == "no") {
				event_txt = "You decide to leave anything alone. Later you receive a 'thank you' note. They probably discovered that there was an intruder in their system and they thank you for not messing with their stuff.";
				state = "end";
			}
		}
		//33 Important info on fbi agent
		else if (event_selector == 32 && state != "end") {
			if (state == "a") {
				rand = Random.Range(1,100);
				// Ranges are tested from the top. Rolls 41..99 pay 750 with 4 Traceability, 21..40
				// do nothing, and 1..20 add 2 Traceability.
				if (rand > 40) {
					event_txt = "You have succesfully blackmailed them for 750$. However that action got FBI's attention for sure.\n\nMoney +750$\nTraceability +4";
					GameState.money += 750;
					GameState.Traceability += 4;
				}
				else if (rand <= 40 && rand > 20) {
					event_txt = "On your surprise they just ignore you. They probably get a lot of threats on daily basis. Who knew.";
				}
				else if (rand <= 20) {
					event_txt = "The FBI immediately gets involved. Suddenly this becomes very risky and dangerous so you stop blackmailing.\n\nTraceability +2";
					GameState.Traceability += 2;
				}
				state = "end";
			}
			if (state == "b") {
				rand = Random.Range(1,100);
				// Only rolls 1..30 trigger the +70 Traceability result. Rolls 31..99 have no
				// effect.
				if (rand > 30) {
					event_txt = "The commands you keep sending to the server do absulutely nothing. You don't know why exactly since you have all clearance access, but there is probably some other protection that you aren't aware of.";
				}
				else {
					event_txt = "You cause multiple trains to collide on tracks. You just got responsible for killing innocent lives and causing a lot of material damage. All authorities are now onto you. Why would you do that?\n\nTraceability +70";
					GameState.Traceability += 70;
				}
				state = "end";
			}
			if (state == "c") {
				event_txt = "This is all so risky and dangerous that you decide to do nothing with it. Which is probably for the best.";
				state = "end";
			}
		}
		//34 Server upgrades +177: Money -177$
		else if (event_selector == 33 && state != "end") {
			GameState.money -= 177;
			state = "end";
		}
		//35 Cyber attack for money
		else if (event_selector == 34 && state != "end") {
			if (state == "yes") {
				// The roll is 100..2999 and is compared with GameState.Num_Infected. A count above
				// the roll succeeds, a count above 1000 but below the roll pays half, and a count
				// below both pays nothing. For example, with 1500 infected, a roll of 1200
				// succeeds and a roll of 2000 pays 300. A count equal to the roll, or exactly 1000
				// below the roll, matches no branch and only ends the event.
				rand = Random.Range(100,3000);
				if (GameState.Num_Infected > rand) {
					event_txt = "Success! The website is mostly offline or barely working. You also learned a thing or two while doing this.\n\nMoney +600$\nEfficiency +1\nDetectability -1";
					GameState.money += 600;
					GameState.Efficiency += 1;
					GameState.Detectability -= 1;
				}
				else if (GameState.Num_Infected < rand && GameState.Num_Infected > 1000 && rand > 1000) {
					event_txt = "You don't succeed at taking down the website. However the website did slow down a bit and it sometimes has minor problems. Your friend decides he'll give you half the money for job half made.\n\nMoney +300$";
					GameState.money += 300;
				}
				else if (GameState.Num_Infected < rand && GameState.Num_Infected < 1000) {
					event_txt = "Your ddosing has zero effect on the website performance. They probably have a lot hardware power behind it, or they have a protection against the ddosing method that you are using. Because you didn't complete the job, the friend refuses to pay you.";
				}
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You decided to back out of a deal. You never liked the guy anyway.";
				state = "end";
			}
		}
		//36 Hard Drive Failure!
		else if (event_selector == 35 && state != "end") {
			if (state == "yes") {
				// The cost is drawn from 200..699, and the same value is both shown in the text
				// and subtracted.
				rand = Random.Range(200,700);
				event_txt = "The total cost of recovery of at least one hard drive disk was " + rand + "$, but at least you are now back on track.\n\nMoney -" + rand + "$";
				GameState.money -= rand;
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You decided not to recover lost data on the disk. That means that a lot of code and programs that you wrote are now lost forever.\n\nSpreadability -2\nEfficiency -2\nDetectability +2";
				GameState.Spreadability -= 2;
				GameState.Efficiency -= 2;
				GameState.Detectability += 2;
				state = "end";
			}
		}
		//37 Black market Stolen data sale
		else if (event_selector == 36 && state != "end") {
			if (state == "yes") {
				// This roll starts at 0, giving 0..99. Rolls 0..10 are the trap (11 values),
				// 11..30 pay 250, and 31..99 pay 500.
				rand = Random.Range(0,100);
				if (rand <= 10) {
					event_txt = "It's a trap! The not so anonymous person turns out to be FBI agent trying to track you down. You disconnect immdiately.\n\nTraceability +3";
					GameState.Traceability += 3;
				}
				else if (rand > 10 && rand <= 30) {
					event_txt = "The buyer wanted you to send him data first then he would send you money. You didn't agree! Later you both decided on half money now, half later. Needless to say, after you have send him data he dissapeared. You only got half the money promised.\n\nMoney +250$";
					GameState.money += 250;
				}
				else if (rand > 30) {
					event_txt = "The exchange went smoothly and nothing went wrong. That made you really glad.\n\nMoney +500$";
					GameState.money += 500;
				}
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You chose not to accept the deal.";
				state = "end";
			}
		}
		//38 hacker contest
		else if (event_selector == 37 && state != "end") {
		
			if (state == "yes") {
				// The entry fee of 100 is checked first. Losers pay it, while winners receive
				// their prize without the fee being taken.
				if (GameState.money < 100) {
					event_txt = "Oups! You don't have enough money for entry fee. How embarassing.";
				}
				else {
					// Below 30 Efficiency the entrant always loses the fee. The placement 7..19 is
					// rolled only for the text.
					if (GameState.Efficiency < 30) {
						rand = Random.Range(7,20);
						event_txt = "It looks like you have overestimated your skills. You got the " + rand + "th place.\n\nMoney -100$";
						GameState.money -= 100;
					}
					else {
						// The chance to win grows with Efficiency. The roll is 30..99 and wins
						// when it is not above Efficiency, so Efficiency 50 wins on 21 of 70
						// values and 99 or more always wins.
						rand = Random.Range(30,100);
						if (rand <= GameState.Efficiency) {
							// Above 85 Efficiency, a winning roll always takes first place and its
							// 1000 prize.
							if (GameState.Efficiency > 85) {
								rand = 1;
							}
							else {
								rand = Random.Range(1,3);
							}
							if (rand == 1) {
								event_txt = "Wooo! You got the first place. You are the real MVP.\n\nMoney +1000$";
								GameState.money += 1000;
							}
							else if (rand == 2) {
								event_txt = "Yay! You got placed second.\n\nMoney +750$;";
								GameState.money += 750;
							}
							else {
								event_txt = "You got the third spot. yay!\n\nMoney +250$";
								GameState.money += 250;
							}
						}
						else {
							// Losing places are 4..9, and the fee is still deducted.
							rand = Random.Range(4,10);
							event_txt = "You didn't place on the top 3 place. Better luck next time.  You reached the " + rand + "th place.\n\nMoney -100$";
							GameState.money -= 100;
						}

					}
				}
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You are to good for that competition anyway. It would be just to easy, no challenge.";
				state = "end";
			}
		}
		//39 hacker contest2
		else if (event_selector == 38 && state != "end") {
			// Same rules as the previous contest, except that a losing entrant is placed 3..9
			// instead of 4..9.
			if (state == "yes") {
				if (GameState.money < 100) {
					event_txt = "Oups! You don't have enough money for entry fee. How embarassing.";
				}
				else {
					if (GameState.Efficiency < 30) {
						rand = Random.Range(7,20);
						event_txt = "It looks like you have overestimated your skills. You got the " + rand + "th place.\n\nMoney -100$";
						GameState.money -= 100;
					}
					else {
						rand = Random.Range(30,100);
						if (rand <= GameState.Efficiency) {
							if (GameState.Efficiency > 85) {
								rand = 1;
							}
							else {
								rand = Random.Range(1,3);
							}
							if (rand == 1) {
								event_txt = "Wooo! You got the first place. You are the real MVP.\n\nMoney +1000$";
								GameState.money += 1000;
							}
							else if (rand == 2) {
								event_txt = "Yay! You got placed second.\n\nMoney +750$;";
								GameState.money += 750;
							}
							else {
								event_txt = "You got the third spot. yay!\n\nMoney +250$";
								GameState.money += 250;
							}
						}
						else {
							rand = Random.Range(3,10);
							event_txt = "You didn't place on the top 3 place. Better luck next time.  You reached the " + rand + "th place.\n\nMoney -100$";
							GameState.money -= 100;
						}

					}
				}
				state = "end";
			}
			else if (state == "no") {
				event_txt = "You are to good for that competition anyway. It would be just to easy, no challenge.";
				state = "end";
			}
		}
		//40 hacker contest3
		else if (event_selector == 39 && state != "end") {
			// Identical to the previous contest, including the 3..9 losing places.
			if (state == "yes") {
				if (GameState.money < 100) {
					event_txt = "Oups! You don't have enough money for entry fee. How embarassing.";
				}
				else {
					if (GameState.Efficiency < 30) {
						rand = Random.Range(7,20);
						event_txt = "It looks like you have overestimated your skills. You got the " + rand + "th place.\n\nMoney -100$";
						GameState.money -= 100;
					}
					else {
						rand = Random.Range(30,100);
						if (rand <= GameState.Efficiency) {
							if (GameState.Efficiency > 85) {
								rand = 1;
							}
							else {
								rand = Random.Range(1,3);
							}
							if (rand == 1) {
								event_txt = "Wooo! You got the first place. You are the real MVP.\n\nMoney +1000$";
								GameState.money += 1000;
							}
							else if (rand == 2) {
								event_txt = "Yay! You got placed second.\n\nMoney +750$;";
								GameState.money += 750;
							}
							else {
								event_txt = "You got the third spot. yay!\n\nMoney +250$";
								GameState.money += 250;
							}
						}
						else {
							rand = Random.Range(3,10);
							event_txt = "You didn't place on the top 3 place. Better luck next time.  You reached the " + rand + "th place.\n\nMoney -100$";
							GameState.money -= 100;
						}

					}
				}
				state = "end";
			 }
			else if (state == "no") {
				event_txt = "You are to good for that competition anyway. It would be just to easy, no challenge.";
				state = "end";
			}
		}
		//41 mafia offers you job
		else if (event_selector == 40 && state != "end") {
			if (state == "a") {
				// This roll starts at 0. Rolls 0..19 find no buyer and 20..99 sell for 570.
				rand = Random.Range(0,100);
				if (rand < 20) {
					event_txt = "Everyone that you know with mafia contacts says that they aren't interested. Which you find really really weird. There must be something more to it.";
				}
				else {
					event_txt = "You succesfully negotiate for a price of 570$ and the transaction went smoothly for both sides.\n\nMoney +570$";
					GameState.money += 570;
				}
				state = "end";
			}
			else if (state == "b") {
				rand = Random.Range(0,100);
				// Rolls 0..65 remove 8 Traceability; 66..99 fail without cost.
				if (rand <= 65 ) {
					event_txt = "You used the login data found on his pc to login in the FBI database. Then it was only the matter of deleting every table that contained your name. Major success.\n\nTraceability -8";
				 	GameState.Traceability -= 8;
				}
				else if (rand > 65) {
					event_txt = "You didn't manage to get in the FBI's database. You have found the login data on the infected pc, but the FBI database also requiered some special ID that you didn't have.";
				}	
				state = "end";
			}
			else if (state == "c") {
				// Option c only changes the text; no stat or money changes.
				event_txt = "You quickly build up a small website on which you have posted all of the information on this FBI agent including embarassing things that he watches on the internet. Other than boosting your ego and getting this unfortunate guy to lose his job, you didn't accomplish much.";
				state = "end";
			}
		}
		

	}
			
	/// <summary>
	/// Immediate-mode GUI, drawn every frame while new_event is true. Button presses write state,
	/// and Update reads it on its next frame.
	/// </summary>
	public virtual void OnGUI () {
	
		var moja = true;
		
		if (new_event == moja) {

			//GUI background for the event
			GUI.DrawTexture(new Rect(Screen.width*0.15f, Screen.height*0.15f, Screen.width*0.7f, Screen.height*0.7f), news_boxB, ScaleMode.StretchToFill, true, 10f);
			// Rectangles are fractions of the screen, so the panel scales with resolution. On
			// 1920x1080 the inner panel starts at about (307, 184) and is about 1306 by 713
			// pixels.
			GUI.DrawTexture(new Rect(Screen.width*0.16f, Screen.height*0.17f, Screen.width*0.68f, Screen.height*0.66f), news_boxB2, ScaleMode.StretchToFill, true, 10f);
			
			//Event text
			GUI.Label(new Rect(Screen.width*0.2f, Screen.height*0.2f, Screen.width*0.6f, Screen.height*0.5f), event_txt, event_font);
		
			//Event choice buttons
			if (GameState.events[event_selector][1] == "1" && state == "start") {
					// Buttons appear only while state is "start". After a press, the choice string
					// hides them until Update sets "end" and the Back button takes their place.
					// For yes/no events, No sits on the left and Yes on the right.
					if (GUI.Button(new Rect(Screen.width*0.18f, Screen.height*0.72f, Screen.width*0.2f, Screen.height*0.08f), "No", btn_choice)) {
						state = "no";
					}
					if (GUI.Button(new Rect(Screen.width*0.62f, Screen.height*0.72f, Screen.width*0.2f, Screen.height*0.08f), "Yes", btn_choice)) {
						state = "yes";
					}
			}
			else if (GameState.events[event_selector][1] == "2" && state == "start") {
					// Two-option events map the left button to "a" and the right button to "b".
					if (GUI.Button(new Rect(Screen.width*0.18f, Screen.height*0.72f, Screen.width*0.2f, Screen.height*0.08f), "a", btn_choice)) {
						state = "a";
					}
					if (GUI.Button(new Rect(Screen.width*0.62f, Screen.height*0.72f, Screen.width*0.2f, Screen.height*0.08f), "b", btn_choice)) {
						state = "b";
					}
			}
			
			else if (GameState.events[event_selector][1] == "3" && state == "start") {
					// Three-option events add a middle button at 40% of the width, which becomes
					// "b", and move "c" to the right.
					if (GUI.Button(new Rect(Screen.width*0.18f, Screen.height*0.72f, Screen.width*0.2f, Screen.height*0.08f), "a", btn_choice)) {
						state = "a";
					}
					if (GUI.Button(new Rect(Screen.width*0.4f, Screen.height*0.72f, Screen.width*0.2f, Screen.height*0.08f), "b", btn_choice)) {
						state = "b";
					}
					if (GUI.Button(new Rect(Screen.width*0.62f, Screen.height*0.72f, Screen.width*0.2f, Screen.height*0.08f), "c", btn_choice)) {
						state = "c";
					}
			}
			else if ((state == "end" || GameState.events[event_selector][1] == "0")) {
				// The Back button shows once the event is resolved, and also right away for choice
				// type "0", which draws no choice buttons.
				if (GUI.Button(new Rect(Screen.width*0.18f, Screen.height*0.72f, Screen.width*0.2f, Screen.height*0.08f), "Back", btn_choice)) {
						// Closing also sets state to "end", so Update cannot resolve a leftover
						// choice once the panel is gone. Clearing new_event lets the next click
						// open a new event.
						state = "end";
						new_event = false;
						
						// GameState.randomhelp, which every click sets to 1, is reset only after
						// the coroutine's one-second wait.
						StartCoroutine(ResetHelpAfterDelay());
						// Sets the static Spawn_Events.timer2 to one more than
						// Spawn_Events.time2despawn, for example 11 when time2despawn is 10.
						Spawn_Events.timer2 = Spawn_Events.time2despawn + 1;

				   }
			 }
		}
	}
	
	/// <summary>
	/// Started by the Back button. Because it runs on this MonoBehaviour, it stops early if the
	/// GameObject is deactivated or destroyed within the second, leaving randomhelp at 1.
	/// </summary>
	public virtual IEnumerator ResetHelpAfterDelay () {
		yield return new WaitForSeconds(1);
		GameState.randomhelp = 0;
	}
	
}
