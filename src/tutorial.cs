/*
 * Runs a tutorial overlay in OnGUI while GameState.firstrun is 0, using GameState.scena as the
 * step number. Steps 0 to 5 draw a large framed panel with a Tutorial title and Next and Skip
 * buttons, and step 6 draws a smaller box. Every step then draws tekst, and the switch sets that
 * step's text and the GameScreen news, world and display button sizes and offsets. Next advances
 * scena; Skip raises firstrun, after which OnGUI draws nothing.
 */
using UnityEngine;

[System.Serializable]
public class Tutorial : MonoBehaviour
{
    public Texture2D news_boxB;
    public Texture2D news_boxB2;
    public GUIStyle pisava;
    public GUIStyle pisava2;
    public GUIStyle buttoni2;
    public object tekst;

	/// <summary>
	/// Starts every button at offset 0 and a size of 8 percent of screen width by 12 percent of
	/// height, the same layout steps 0 and 4 restore; on a 1280 by 720 screen the int casts
	/// truncate this to 102 by 86 pixels.
	/// </summary>
	public virtual void Start () {
	    GameScreen.DisplayButtonOffsetX = 0;
	    GameScreen.DisplayButtonOffsetY = 0;
		GameScreen.WorldButtonOffsetX = 0;
	    GameScreen.WorldButtonOffsetY = 0;
	    GameScreen.NewsButtonOffsetX = 0;
	    GameScreen.NewsButtonOffsetY = 0;
	    
	    GameScreen.DisplayButtonWidth = (int)(Screen.width*0.08f);
	    GameScreen.DisplayButtonHeight = (int)(Screen.height*0.12f);
	    
	    GameScreen.NewsButtonWidth = (int)(Screen.width*0.08f);
	    GameScreen.NewsButtonHeight = (int)(Screen.height*0.12f);
	    
	    GameScreen.WorldButtonWidth = (int)(Screen.width*0.08f);
	    GameScreen.WorldButtonHeight = (int)(Screen.height*0.12f);
	}
	
	public virtual void Update ()
	{
	}
	
	
	public virtual void OnGUI()
	{
	    // Everything below, the label and switch included, runs only while firstrun is 0, so
	    // raising it once from Skip turns the whole overlay off.
	    if(GameState.firstrun == 0)
	    {
	        // Step 6 gets only a smaller frame, with no title and no Next or Skip button, and this
	        // class never changes scena from 6.
	        if (GameState.scena == 6)
	        {
	            // Each frame is two textures: news_boxB behind and a slightly inset news_boxB2 on
	            // top, so a rim of the outer one shows around the inner one.
	            GUI.DrawTexture(new Rect ((Screen.width*0.12f), (Screen.height*0.21f), (Screen.width*0.51f), (Screen.height*0.25f)), news_boxB, ScaleMode.StretchToFill, true, 10);
                GUI.DrawTexture(new Rect ((Screen.width*0.13f), (Screen.height*0.23f), (Screen.width*0.49f), (Screen.height*0.20f)), news_boxB2, ScaleMode.StretchToFill, true, 10);
	        }
	       if (GameState.scena<6 && GameState.scena>=0)
	       {
	            // tuthelp is set to 1 on every GUI call during steps 0 to 5 and is never cleared
	            // here.
	            GameState.tuthelp = 1;
	            GUI.DrawTexture(new Rect ((Screen.width*0.18f), (Screen.height*0.15f), (Screen.width*0.66f), (Screen.height*0.7f)), news_boxB, ScaleMode.StretchToFill, true, 10);
                GUI.DrawTexture(new Rect ((Screen.width*0.2015f), (Screen.height*0.172f), (Screen.width*0.615f), (Screen.height*0.65f)), news_boxB2, ScaleMode.StretchToFill, true, 10);
                GUI.DrawTexture(new Rect ((Screen.width*0.375f), (Screen.height*0.11f), (Screen.width*0.25f), (Screen.height*0.16f)), news_boxB, ScaleMode.StretchToFill, true, 10);
                GUI.DrawTexture(new Rect ((Screen.width*0.385f), (Screen.height*0.12f), (Screen.width*0.23f), (Screen.height*0.14f)), news_boxB2, ScaleMode.StretchToFill, true, 10);                
                pisava.fontSize = (int)(Screen.height*0.05f);
			    GUI.Label(new Rect((Screen.width*0.43f),(Screen.height*0.15f),(Screen.width*0.4f),(Screen.height*0.1f)), "Tutorial", pisava);
			    
			    buttoni2.fontSize = (int)(Screen.height*0.04f);
                // Pressing Next on step 5 moves to step 6, where the large panel and both buttons
                // are no longer drawn.
                if(GUI.Button(new Rect(Screen.width*0.7f,Screen.height*0.15f,Screen.width*0.12f,Screen.height*0.07f),"Next",buttoni2))
                    GameState.scena++;
                    
                if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.15f,Screen.width*0.12f,Screen.height*0.07f),"Skip",buttoni2))
                {
                    // Because the label and switch below still run in this same call, the case for
                    // the lowered scena applies its text and button layout once more. From step 0
                    // the result is -1, which matches no case and leaves tekst empty.
                    GameState.scena = GameState.scena - 1;
                    tekst = "";
                    GameState.firstrun++;
                }
            }
			    // The label and switch sit outside the scena range checks, so they run for step 6
			    // and any other scena value while firstrun is 0.
			    pisava2.fontSize = (int)(Screen.height*0.04f);
			    // The label draws tekst before the switch updates it, so a new step's text appears
			    // from the next GUI call. Concatenating with an empty string turns the initial
			    // null tekst into an empty label.
			    GUI.Label(new Rect((Screen.width*0.22f),(Screen.height*0.3f),(Screen.width*0.5f),(Screen.height*0.5f)), ""+tekst, pisava2);
            // Scena values outside 0 to 6 match no case and leave the text and button layout
            // unchanged.
            switch(GameState.scena)
            {
            case 0:
                tekst = "Welcome to tutorial! Through out next minute we will try to teach you basics of the game so your experiance will be better.";
                GameScreen.DisplayButtonOffsetX = 0;
                GameScreen.DisplayButtonOffsetY = 0;
                GameScreen.WorldButtonOffsetX = 0;
                GameScreen.WorldButtonOffsetY = 0;
                GameScreen.NewsButtonOffsetX = 0;
                GameScreen.NewsButtonOffsetY = 0;
    
                GameScreen.DisplayButtonWidth = (int)(Screen.width*0.08f);
                GameScreen.DisplayButtonHeight = (int)(Screen.height*0.12f);
    
                GameScreen.NewsButtonWidth = (int)(Screen.width*0.08f);
                GameScreen.NewsButtonHeight = (int)(Screen.height*0.12f);
    
                GameScreen.WorldButtonWidth = (int)(Screen.width*0.08f);
                GameScreen.WorldButtonHeight = (int)(Screen.height*0.12f);
                break;
            case 1:
                tekst = "On your main bar you see 3 icons. Everything important that will happen in the game will be shown on your screen, but if you wish to read it again you can also find it by clicking first icon -news feed- . ";
                // The highlighted button gets a fixed 100 by 100 pixel size in place of the
                // screen-relative default, plus offsets of 40 and -40. The other two buttons are
                // reset so only one stands out.
                GameScreen.NewsButtonWidth = 100;
                GameScreen.NewsButtonHeight = 100;
                GameScreen.NewsButtonOffsetX = 40;
                GameScreen.NewsButtonOffsetY = -40;
                
                GameScreen.DisplayButtonWidth = (int)(Screen.width*0.08f);
                GameScreen.DisplayButtonHeight = (int)(Screen.height*0.12f);
                
                GameScreen.WorldButtonWidth = (int)(Screen.width*0.08f);
                GameScreen.WorldButtonHeight = (int)(Screen.height*0.12f);
    
                GameScreen.DisplayButtonOffsetX = 0;
                GameScreen.DisplayButtonOffsetY = 0;
                GameScreen.WorldButtonOffsetX = 0;
                GameScreen.WorldButtonOffsetY = 0;
                break;
            case 2:
                tekst = "Eventually when you upgrade your stats and defeat bosses you might be courious where you can check that. By pressing 2nd icon on your bar -info- you will be able to follow all statistics and stats.";
                GameScreen.NewsButtonWidth = (int)(Screen.width*0.08f);
                GameScreen.NewsButtonHeight = (int)(Screen.height*0.12f);
                
                GameScreen.WorldButtonWidth = 100;
                GameScreen.WorldButtonHeight = 100;
                // Besides highlighting the world button, this shifts the news button 30 along x.
                GameScreen.NewsButtonOffsetX = 30;
                GameScreen.NewsButtonOffsetY = 0;
                GameScreen.WorldButtonOffsetX = 40;
                GameScreen.WorldButtonOffsetY = -40;
                GameScreen.DisplayButtonWidth = (int)(Screen.width*0.08f);
                GameScreen.DisplayButtonHeight = (int)(Screen.height*0.12f);
                GameScreen.DisplayButtonOffsetX = 0;
                GameScreen.DisplayButtonOffsetY = 0;
                break;
            case 3:
                tekst = "To be able to defeat bosses you will have to upgrade your stats and this is done by clicking on the last icon -perks-. Each perk can be upgraded up to 5 times.";
                // The news button is not touched here, so it keeps what the previous step left;
                // after step 2 that is the default size with an x offset of 30.
                GameScreen.WorldButtonWidth = (int)(Screen.width*0.08f);
                GameScreen.WorldButtonHeight = (int)(Screen.height*0.12f);
                GameScreen.DisplayButtonWidth = 100;
                GameScreen.DisplayButtonHeight = 100;
                GameScreen.WorldButtonOffsetX = 30;
                GameScreen.WorldButtonOffsetY = 0;
                GameScreen.DisplayButtonOffsetX = 40;
                GameScreen.DisplayButtonOffsetY = -40;
                break;
            case 4:
                tekst = "You have 3 types of perks. -offensive- perks are good for spreading and defeating bosses.-defensive- perks serve to lower your detectability and traceability so you are granted more saftey from federal institutions. As you progress through bosses and continents your servers will need more and more cooling and CPU power. Core temp and Core usage are listed on bottom right corner of the screen. You can increase them by going to -hardware-.";
                // Returns every button to the same default layout that Start sets.
                GameScreen.DisplayButtonOffsetX = 0;
                GameScreen.DisplayButtonOffsetY = 0;
                GameScreen.WorldButtonOffsetX = 0;
                GameScreen.WorldButtonOffsetY = 0;
                GameScreen.NewsButtonOffsetX = 0;
                GameScreen.NewsButtonOffsetY = 0;

                GameScreen.DisplayButtonWidth = (int)(Screen.width*0.08f);
                GameScreen.DisplayButtonHeight = (int)(Screen.height*0.12f);

                GameScreen.NewsButtonWidth = (int)(Screen.width*0.08f);
                GameScreen.NewsButtonHeight = (int)(Screen.height*0.12f);

                GameScreen.WorldButtonWidth = (int)(Screen.width*0.08f);
                GameScreen.WorldButtonHeight = (int)(Screen.height*0.12f);
                break;
            case 5:
                // Steps 5 and 6 change only the text, so the buttons keep the layout left by the
                // previous step, which is the default layout when reached from step 4.
                tekst = "While playing you will be able to collect extra money by clicking on moneybag icon which appears from time to time on random continent. You will have only 3 sec to grab it.Through the game you will also be able to open -presents- which could be positive or negative. They will also spawn on random location and you can chose whether you grab it or not.";
                break;
            case 6:
                tekst = "Click on light green continent";
                break;
            } 
        }
	}
	
	public virtual void Main () {
	
	}
}
