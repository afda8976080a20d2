/*
 * Drives the main game screen with Unity's immediate-mode GUI: a bottom bar with money, IP and
 * three panel buttons, a top-right temperature, usage and FBI readout, a news line, a help screen,
 * and offensive, defensive and hardware shops. Start schedules the FBI rise and the IP-change
 * permission. Update turns CPU usage above 100 and temperature above 150 into repeating losses and
 * raises news lines. OnGUI draws the open panel, clamps the four stats to 0–100, copies GameState
 * into PlayerPrefs on every call and applies purchases. Progress lives in statics of other
 * classes; local flags open dialogs, which Cancel buttons or two-second coroutines close.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Static fields here hold one value shared by every instance for the whole run, so reloading the
/// scene does not reset them unless other code does. Instance fields hold UI flags and cached
/// copies of saved values, and are rebuilt with each new instance.
/// </summary>
public class GameScreen : MonoBehaviour {
public GUIStyle kvadratki ;  
/// <summary>
/// Small marker drawn beside the news button while GameState.news_notread is not zero, once
/// firstrun is non-zero, and only outside the help screen.
/// </summary>
public Texture2D mark ;
/// <summary>
/// Outer and inner frames of every modal box: perk dialogs, hardware info overlays and the
/// not-enough-money notice. The inner frame is drawn one or two percent inset on top of the outer
/// one.
/// </summary>
public Texture2D news_boxB ;  
public Texture2D news_boxB2 ;
/// <summary>
/// Style of the Buy and Cancel text buttons. OnGUI resets its font to 7% of screen height on each
/// call, for example 75 pixels on a 1080-pixel-high screen.
/// </summary>
public GUIStyle buttoni2 ;  
public Texture dropingbar;
/// <summary>
/// Style of the small +, - and i buttons in the hardware tab, resized to 7% of screen height each
/// time that tab is drawn.
/// </summary>
public GUIStyle buttoni22 ; 
/// <summary>
/// 1 shows the CPU info overlay in the hardware tab and 0 hides it. The i button of the CPU row
/// sets it, and either Cancel of that overlay clears it together with tekst.
/// </summary>
public int showinfocpu;
/// <summary>
/// Works like showinfocpu, for the info overlay of the fan row.
/// </summary>
public int showinfotemp;   
public AudioClip sound ;
/// <summary>
/// The six continent objects are switched off together on every OnGUI call while any panel or the
/// help screen is open, and switched back on otherwise.
/// </summary>
public GameObject samerica ;  
public GameObject europe ;  
public GameObject af ;  
public GameObject australia ;  
public GameObject namerica ;  
public GameObject asia ;  
/// <summary>
/// Progress bar of both hardware rows. It is drawn 30 pixels plus GameState.progression (or
/// progression1) wide, so a row with no upgrades still shows a 30-pixel stub.
/// </summary>
public Texture cpubar;
public AudioClip sound1 ;   
/// <summary>
/// Set to 1 when a bottom button opens a panel, and to 0 when its highlighted twin closes that
/// panel.
/// </summary>
public int lolipop = 0;
 /// <summary>
 /// Static flag. Update sets it to 1 while CPU usage is above 100 and to 0 while usage is below
 /// 100; at exactly 100 it keeps its last value.
 /// </summary>
 [System.NonSerialized]
 public static int losingmoney;    
 /// <summary>
 /// Static overheating flag. It follows the same rule as losingmoney, with the 150 temperature
 /// threshold.
 /// </summary>
 [System.NonSerialized]
 public static int losingeff;
/// <summary>
/// Played once per purchase window. The first OnGUI call that finds new_perk true plays it, unless
/// nobuy is 1. playedbought blocks a repeat until ClearBoughtPerkFlag resets both flags two seconds
/// later.
/// </summary>
public AudioClip boughtsound ;     
/// <summary>
/// Played when a perk dialog opens. The played flag stops it from repeating, and Buy or Cancel
/// clears played so the next dialog plays it again.
/// </summary>
public AudioClip click ;
/// <summary>
/// Click sound of the three bottom panel buttons.
/// </summary>
public AudioClip clickclick ;
/// <summary>
/// Style of the one-line news label, resized to 3% of screen width each time that label is drawn.
/// </summary>
public GUIStyle fontic ;
/// <summary>
/// Guard for the panel-button click sound. Most buttons set it to false right before testing it, so
/// their sound plays on every click.
/// </summary>
private bool playedclick = false;
private bool playedbought = false;
/// <summary>
/// Receives the saved ipmask integer, boxed because the field is typed object. The read happens
/// just before OnGUI writes GameState.mask to the same key, so the field trails the live value by
/// one call.
/// </summary>
public object pmask;
/// <summary>
/// Set to 5 on wake, then replaced on every OnGUI call by the saved coins value.
/// </summary>
public int coinsus = 5;   
 /// <summary>
 /// Static. The hide coroutine sets it to 1 three seconds after it starts.
 /// </summary>
 [System.NonSerialized]
 public static int flagus ;
/// <summary>
/// One-shot guard for the message raised when money first exceeds 5000. It is not saved and belongs
/// to this instance, so a new instance can raise the message again.
/// </summary>
public int loluss = 0;       
/// <summary>
/// Guard for the click sound of an open dialog. The first OnGUI call that draws an open dialog
/// plays click and sets it; Buy and Cancel clear it.
/// </summary>
private bool played = false;
private bool hasPlayed = false;
public AudioClip baraudio ;
private bool barplayed = false;
private bool hasPlayed1 = false;
public Texture bar ;
public Texture money ;    
public Texture news ;  
public Texture newsblue ; 
public Texture fan ;  
public Texture world ; 
public Texture worldblue ;  
public Texture display ;  
public Texture cpu ;  
/// <summary>
/// Continent name. Awake sets it, and every OnGUI call replaces it with the saved namekont string
/// just before GameState.kontinent is written to that key.
/// </summary>
public string nkont = "SAmerica" ;
/// <summary>
/// Defensive perk (1 to 8) the open defensive dialog refers to. Each defensive perk button sets it
/// together with bought.
/// </summary>
public int dstats ;
public GUIStyle opozorilo ; 
public GUIStyle pisavatekst;
public Texture displayblue ; 
public Texture perks ; 
public Texture newsfeed ;    
public Texture worldslika ;  
/// <summary>
/// Offensive perk the open dialog refers to. Values 1 to 7 select perk1prog to perk7prog. Values 9,
/// 10, 11 and 12 select perk8prog, perk9prog, perk10prog and perk11prog. No button assigns 8.
/// </summary>
public int stats ;
/// <summary>
/// Raised by every Buy click and every successful hardware + click, even when the money check then
/// fails. While it is true, OnGUI plays boughtsound once and keeps starting ClearBoughtPerkFlag,
/// which clears it two seconds after the first start.
/// </summary>
public bool new_perk = false ;
public Texture kontinent2 ; 
public Texture peerk ; 
public Texture perk1 ;   
public GUISkin customSkin ;    
public GUIStyle pisava5 ;
public Texture perk2 ;
/// <summary>
/// Dialog body text, typed object. It is shown by concatenating it onto an empty string, which
/// turns a null into empty text.
/// </summary>
public object tekst;
public GUIStyle font ; 
public GUIStyle pisava7 ; 
public GUIStyle pisava8 ; 
public GUIStyle pisava9 ; 
public GUIStyle pisava22 ; 
public GUIStyle perkerino ; 
public GUIStyle perkerino1 ; 
public GUIStyle perkerino2 ; 
public GUIStyle perkerino3 ; 
/// <summary>
/// 1 shows the not-enough-money box. Only a failed Buy or hardware + click sets it. nobuyerino
/// clears it two seconds after the first OnGUI call that shows the box.
/// </summary>
public int nobuy;
public Texture locked ;
public Texture perk3 ;
public Texture perk4 ;
public Texture offensive ; 
public Texture defensive ;
public Texture hardware ;
public Texture perk5 ;
public Texture infobar ;
public Texture perk6 ;
public Texture perk7 ;
public Texture perk8 ;  
public Texture perk9 ;  
public Texture perk10 ; 
public Texture perk11 ; 
public Texture perk12 ;
public Texture perk13 ; 
public Texture perksback ; 
public Texture perk14 ; 
public Texture perk15 ;
public Texture perk16 ; 
public Texture perk17 ; 
public Texture perk18 ; 
public Texture perk19 ;
public GUIStyle pisava2;
public Texture perk20 ; 
public Texture perk21 ;
public Texture up ;
public Texture down ; 
public Texture straight ;  
/// <summary>
/// True while the offensive perk dialog is open. Perk buttons set it; Buy, Cancel, the panel
/// buttons and timeout clear it.
/// </summary>
public bool new_test = false ;   
public Texture dperk1 ;
public Texture dperk2 ;
public Texture dperk3 ;  
public Texture dperk4 ;  
public Texture dperk5 ;
public Texture dperk6 ;
public Texture dperk7 ;
public Texture dperk8 ;
/// <summary>
/// Static. Start raises the Welcome news line only when this field and NewsPending are both 0.
/// </summary>
[System.NonSerialized]
public static int firstscreen;
/// <summary>
/// 1 shows the Offensive, Defensive and Hardware tab buttons at the top of the display panel.
/// timeout sets it when the display button opens that panel, and the panel buttons reset it to 0.
/// </summary>
public int krava = 0;
public Texture back2 ;
    /// <summary>
    /// Saved money value, read back from PlayerPrefs on each OnGUI call before the live value is
    /// written, so it shows the previous call's money.
    /// </summary>
    public object dnar;
    /// <summary>
    /// Trace, Spread, Det and Eff receive the saved stats on each OnGUI call, so they hold what was
    /// stored on the previous call. Awake sets Spread to 1, and that value holds only until the
    /// first read.
    /// </summary>
    public int Trace = 0;  
    public int Spread = 1;
    /// <summary>
    /// Every successful offensive perk purchase sets both to 0, and so do second-character stats 3
    /// to 5.
    /// </summary>
    public double ResetValueI;
    public double ResetValueJ;
    /// <summary>
    /// Screen size captured in Awake, stored as doubles.
    /// </summary>
    public double ScreenWidthValue;
    public double ScreenHeightValue;      
    public int Det = 0;  
    public int Eff = 0;     
    public int lvl;
    /// <summary>
    /// SavedLevel1, dnar1 and Trace1 to Eff1 hold the second character's saved values. They are
    /// read in the same read-then-write pass as the first character's values.
    /// </summary>
    public int SavedLevel1;
    public object dnar1;
    public int Trace1;
    public int Spread1;
    public int Det1;
    public int Eff1;
public Texture bagmoney ; 
public GUIStyle font123 ; 
/// <summary>
/// Set by timeoutt from Functions.Rand over the length of GameState.SAmerica_x.
/// </summary>
public int rand ;
/// <summary>
/// Set to an integer from 0 to 4999 in Start and timeoutt, because Random.Range with int arguments
/// excludes its upper bound. It then rises by one on every OnGUI call.
/// </summary>
public int random ;  
public int sloboda ;
public double prirorio ;
public double pririlix ; 
public Texture reset ;
public double UnusedScalar ;  
[System.NonSerialized]
public static int scrolling;
/// <summary>
/// Static depth that OnGUI applies to GUI.depth on each call. Every instance shares the same value.
/// </summary>
[System.NonSerialized]        
public static int guiDepth ;     
/// <summary>
/// allinf, notinf, infpmin, monpmin and monpinf cache the saved infection and income figures. OnGUI
/// reads them before it writes the fresh GameState values over the same keys.
/// </summary>
public int allinf;
public int notinf;
public int infpmin ;
public int monpmin; 
public int monpinf ;    
/// <summary>
/// Saved perkupgraded count as of the previous OnGUI call.
/// </summary>
public int pantalon ;    
/// <summary>
/// Saved firstrun value as of the previous OnGUI call.
/// </summary>
public int prvizagon ;
[System.NonSerialized]
public static int sflag ;  
public int ssflag = 0;  
/// <summary>
/// Static. The news line is drawn only while this is 0, and every message raised in this class sets
/// it to 0.
/// </summary>
[System.NonSerialized]
public static int NewsPending; 
/// <summary>
/// Extra pixels for the news line: resize widens it, resizex moves it left, and resizey makes it
/// taller. Messages that need more room set these from the screen size; the others reset all three
/// to 0.
/// </summary>
public int resize=0;
public int resizex=0;
public int resizey=0; 
/// <summary>
/// Static selector for the message switch in Update. Nothing in this class assigns it. While it
/// holds 1 to 17 (other than 11), Update raises the chosen message again on every frame.
/// </summary>
[System.NonSerialized]
public static int newsrandom;
 /// <summary>
 /// Layout statics of the bottom buttons. Until GameState.firstrun is non-zero they keep these
 /// defaults: the news button sits 40 pixels left and 40 up, and all three are 60-pixel squares.
 /// After that, Update sets the offsets to 0 and each size to 8% of width by 12% of height.
 /// </summary>
 [System.NonSerialized]
public static int DisplayButtonOffsetX=0 ;  
 [System.NonSerialized]
public static int DisplayButtonOffsetY=0 ;  
 [System.NonSerialized]
public static int WorldButtonOffsetX=0 ;
 [System.NonSerialized]
public static int WorldButtonOffsetY = 0;
 [System.NonSerialized]
public static int NewsButtonOffsetX = 40;
 [System.NonSerialized]
public static int NewsButtonOffsetY = -40;
 [System.NonSerialized]
public static int DisplayButtonWidth = 60;
 [System.NonSerialized]
public static int DisplayButtonHeight = 60;
 [System.NonSerialized]
public static int NewsButtonWidth = 60;
 [System.NonSerialized]
public static int NewsButtonHeight = 60;
 [System.NonSerialized]
public static int WorldButtonWidth = 60;
 [System.NonSerialized]
public static int WorldButtonHeight = 60; 
 /// <summary>
 /// Static, set to 1 whenever a message is raised.
 /// </summary>
 [System.NonSerialized]
public static int hit = 0;      
 /// <summary>
 /// Static guard for soundnews. newspause sets it and nothing in this class sets it back, so this
 /// class plays that sound at most once per run.
 /// </summary>
 [System.NonSerialized]
public static bool playednews = false;
public AudioClip soundnews ;
public Texture2D texture1 ;
public Texture2D texture2 ;
public Texture2D texture3 ;
public Texture2D texture4 ;
public Texture2D texture5 ;
public Texture2D texture6 ;  
 [System.NonSerialized]
public static float cas;
 /// <summary>
 /// Static that newspause sets to 1.
 /// </summary>
 [System.NonSerialized]
public static int tempo;
/// <summary>
/// 1 while the losemoney repeat is scheduled, so Update starts that repeat only once per overload
/// instead of on every frame. It is cleared as soon as usage is no longer above 100.
/// </summary>
public int CpuUsageLossStarted;
/// <summary>
/// Same guard for the loseeff repeat and the 150 temperature limit.
/// </summary>
public int CpuTempLossStarted;
public GUIStyle inf_font ;
public Texture infobutton ;
/// <summary>
/// Body of the help screen. It is empty until the help button fills it.
/// </summary>
public string inf_text ;
public Texture2D inf_b1 ;
public Texture2D inf_b2 ;
/// <summary>
/// True while the full-screen help is shown. The help button sets it and the back button clears it.
/// While it is true, the bottom buttons, the continents and the unread marker are hidden.
/// </summary>
public bool infoscreen ;
public GUIStyle inf_back ;
public Texture lvlslika ;
/// <summary>
/// Each flag stops its offensive perk button from opening a dialog once that perk's counter reaches
/// 5: nomore for perk1prog, and nomore2 to nomore11 for perk2prog to perk11prog. This class only
/// ever sets them to true and never saves them, so each instance sets them again from the counters.
/// </summary>
public bool nomore = false;
public bool nomore1 = false;
public bool nomore2 = false;
public bool nomore3 = false; 
public bool nomore4 = false;
public bool nomore5 = false; 
public bool nomore6 = false;
public bool nomore7 = false; 
public bool nomore8 = false;
public bool nomore9 = false;
public bool nomore10 = false; 
public bool nomore11 = false;
/// <summary>
/// dnomore1 to dnomore8 do the same for dperk1prog to dperk8prog in the defensive tab.
/// </summary>
public bool dnomore = false;
public bool dnomore1 = false; 
public bool dnomore2 = false;
public bool dnomore3 = false; 
public bool dnomore4 = false;
public bool dnomore5 = false; 
public bool dnomore6 = false;
public bool dnomore7 = false;
public bool dnomore8 = false;      
/// <summary>
/// True while the defensive perk dialog is open. The defensive perk buttons set it; the Buy and
/// Cancel of its handler and the panel buttons clear it.
/// </summary>
public bool bought = false; 
/// <summary>
/// perk1progress to perk11progress receive the saved offensive counters on each OnGUI call, before
/// the current GameState counters are written over those keys.
/// </summary>
public int perk1progress ;
public int perk2progress ;
public int perk3progress ;
public int perk4progress ;
public int perk5progress ;
public int perk6progress ;
public int perk7progress ;
public int perk8progress ;
public int perk9progress ;
public int perk10progress ;
public int perk11progress ;
/// <summary>
/// prog and prog1 receive the saved hardware progression values in the same read-before-write way.
/// </summary>
public int prog1;
public int prog; 
/// <summary>
/// Awake sets both to 1, and every OnGUI call replaces them with the saved moneyreq and moneyreq1.
/// </summary>
public int MoneyRequirement=1 ;
public int MoneyRequirement1=1 ;
public Texture autodown1 ;
public Texture autodown2 ;
public Texture autodown3 ;
public Texture autodown4 ;
public Texture autodown5 ;
public Texture camera1 ;
public Texture camera2 ;
public Texture camera3 ;
public Texture camera4 ; 
public Texture camera5 ;
public Texture facebook1 ;
public Texture facebook2 ;
public Texture facebook3 ;
public Texture facebook4 ;
public Texture facebook5 ;
public Texture firewall1 ;
public Texture firewall2 ;
public Texture firewall3 ;
public Texture firewall4 ;
public Texture firewall5 ;
public Texture iptracker1 ;
public Texture iptracker2 ;
public Texture iptracker3 ;
public Texture iptracker4 ;
public Texture iptracker5 ;
public Texture kelogger1 ;
public Texture kelogger2 ;
public Texture kelogger3 ;
public Texture kelogger4 ;
public Texture kelogger5 ;
public Texture rat1 ;
public Texture rat2 ;
public Texture rat3 ;
public Texture rat4 ;
public Texture rat5 ;
public Texture skype1 ;
public Texture skype2 ;
public Texture skype3 ;
public Texture skype4 ;
public Texture skype5 ;
public Texture social1 ;
public Texture social2 ;
public Texture social3 ;
public Texture social4 ;  
public Texture social5 ;  
public Texture stealer1 ;
public Texture stealer2 ;
public Texture stealer3 ;
public Texture stealer4 ;
public Texture stealer5 ;
public Texture usb1 ;
public Texture usb2 ;
public Texture usb3 ;
public Texture usb4 ;
public Texture usb5 ;
public Texture ipmask1 ;
public Texture cookie1 ;
public Texture cookie2 ; 
public Texture cookie3 ; 
public Texture cookie4 ; 
public Texture cookie5 ; 
public Texture hidden1 ;
public Texture hidden2 ;
public Texture hidden3 ;
public Texture hidden4 ;
public Texture hidden5 ;
public Texture dynamicIP1 ;
public Texture dynamicIP2 ;
public Texture dynamicIP3 ;
public Texture dynamicIP4 ;
public Texture dynamicIP5 ;
public Texture hidden_attacking_net1 ;
public Texture hidden_attacking_net2 ;
public Texture hidden_attacking_net3 ;
public Texture hidden_attacking_net4 ;
public Texture hidden_attacking_net5 ;
public Texture hiddenmoney1 ;
public Texture hiddenmoney2 ;
public Texture hiddenmoney3 ;
public Texture hiddenmoney4 ;
public Texture hiddenmoney5 ;
public Texture incr1 ;
public Texture incr2 ;
public Texture incr3 ;
public Texture incr4 ;
public Texture incr5 ;
public Texture transaction_trace_eraeser1 ;
public Texture transaction_trace_eraeser2 ;
public Texture transaction_trace_eraeser3 ;
public Texture transaction_trace_eraeser4 ;
public Texture transaction_trace_eraeser5 ;
/// <summary>
/// One-shot guard for the message raised when money first exceeds 1000. It is not saved.
/// </summary>
public int lolus = 0;
/// <summary>
/// Saved FBI value as of the previous OnGUI call.
/// </summary>
public int fbinos;  
    /// <summary>
    /// Screen size is read once, when the component wakes. A later resize does not update
    /// ScreenWidthValue, ScreenHeightValue, prirorio or pririlix.
    /// </summary>
    void Awake () {
        coinsus = 5 ;
        nkont = "SAmerica" ; 
        Spread = 1 ;
        ScreenWidthValue = Screen.width ;
        ScreenHeightValue = Screen.height ;
prirorio = Screen.width * 0.45f ;
// For example, a 1920x1080 screen gives prirorio = 864 and pririlix = 720.
pririlix = Screen.height / 1.5f ;
        // These defaults last only until the first OnGUI call, which reloads both fields from
        // PlayerPrefs.
        MoneyRequirement = 1 ;
        MoneyRequirement1 = 1 ;
        inf_text = "" ;
    }

 /// <summary>
 /// StartCoroutine returns at the coroutine's first yield, so new_perk is cleared in this same
 /// call, whatever the delay passed to Functions.Wait.
 /// </summary>
 public virtual void remove_label (float _delay) {
         StartCoroutine (Functions.Wait (_delay));
         new_perk = false;
         } 
/// <summary>
/// dperk1progress to dperk8progress receive the saved defensive counters on each OnGUI call, before
/// the live counters overwrite those keys.
/// </summary>
public int dperk1progress ;
public int dperk2progress ;
public int dperk3progress ;
public int dperk4progress ;
public int dperk5progress ;
public int dperk6progress ;
public int dperk7progress ;
public int dperk8progress ;
/// <summary>
/// Start schedules this every 35 seconds after a 2-second delay. Each call raises
/// GameState.canchangeip; this class never lowers it.
/// </summary>
public virtual void  changeip () {   
GameState.canchangeip = 1 ;
} 
/// <summary>
/// Schedules the timed effects, sets the starting stats for a new game and raises the Welcome
/// message.
/// </summary>
public virtual void Start () {
// fbi first runs 2 seconds after start and then every 75 seconds. InvokeRepeating finds the method
// by its name string, so renaming fbi or changeip without updating the string stops that timer.
InvokeRepeating ("fbi" , 2 , 75);
InvokeRepeating ("changeip" , 2 , 35);
// Both outside flags are reset each time this screen starts.
GameState.fafalica = 0 ;
HackingSound.playhack = 0 ;
// The tab fonts start at 2.5% of screen width. Clicking a tab later enlarges its own font to 3.5%
// and resets the other two.
perkerino.fontSize = (int)(Screen.width * 0.025f) ;
perkerino1.fontSize = (int)(Screen.width * 0.025f) ;
perkerino2.fontSize = (int)(Screen.width * 0.025f) ;    
// On a new game (firstrun 0) the starting stats depend on Char.herostyle. trojan gets efficiency 1
// and spreadability 5, worm gets the reverse, and creeper gets 3 and 3; all three start with
// traceability and detectability at 0. Any other value leaves the stats unchanged.
if(GameState.firstrun == 0) 
   {
if(Char.herostyle == "trojan") 
    {
    GameState.Efficiency = 1 ;  
    GameState.Spreadability = 5 ;  
    GameState.Traceability = 0 ;  
    GameState.Detectability = 0 ;  
    }
if(Char.herostyle == "worm") 
    {
    GameState.Efficiency = 5 ;  
    GameState.Spreadability = 1 ;  
    GameState.Traceability = 0 ;  
    GameState.Detectability = 0 ;  
    }
if(Char.herostyle == "creeper") 
    {
    GameState.Efficiency = 3 ;  
    GameState.Spreadability = 3 ;  
    GameState.Traceability = 0 ;  
    GameState.Detectability = 0 ;  
    }
   }
// random starts anywhere from 0 to 4999.
random = Random.Range(0,5000);
   // The welcome line appears only when no message is pending and firstscreen is 0. As with every
   // message here, hit and the text are set before newspause.
   if(NewsPending == 0 && firstscreen == 0){
   hit = 1 ;
   IpChanger.tekstbar = "Welcome" ;
   newspause ();   
   }
}
    
  /// <summary>
  /// Finishes raising a message. It sets tempo to 1 and plays soundnews only the first time,
  /// because playednews is static and nothing here resets it.
  /// </summary>
  public virtual  void newspause () {
    tempo = 1;
    if(!playednews)
    {
    GetComponent<AudioSource>().PlayOneShot (soundnews);
    playednews = true;
    }
    
  }
  /// <summary>
  /// Called every 0.5 seconds while CPU usage is above 100, so money drops by 2 per second. Nothing
  /// here stops it at zero.
  /// </summary>
  public virtual void losemoney () {
    GameState.money = GameState.money - 1 ;
  }  
  /// <summary>
  /// Called every 2 seconds while the temperature is above 150. If efficiency goes below 0, OnGUI's
  /// clamp raises it back to 0.
  /// </summary>
  public virtual void loseeff () {
    GameState.Efficiency -= 1 ;
  }  
  /// <summary>
  /// Runs once per frame. It lays out the bottom buttons after the first run, starts or stops the
  /// overload penalties, and raises news messages.
  /// </summary>
  public virtual void Update () {
       // Once firstrun is non-zero, the three bottom buttons become 8% of screen width by 12% of
       // height, for example 153 by 129 pixels on 1920x1080, with no offsets. This runs again on
       // every frame.
       if(GameState.firstrun != 0)
       {
    DisplayButtonOffsetX=0 ;
    DisplayButtonOffsetY=0 ;
    WorldButtonOffsetX=0 ;
    WorldButtonOffsetY = 0;
    NewsButtonOffsetX = 0;
    NewsButtonOffsetY = 0;
    DisplayButtonWidth = (int)(Screen.width * 0.08f);
    DisplayButtonHeight = (int)(Screen.height * 0.12f);
    NewsButtonWidth = (int)(Screen.width * 0.08f);
    NewsButtonHeight = (int)(Screen.height * 0.12f);
    WorldButtonWidth = (int)(Screen.width * 0.08f);
    WorldButtonHeight = (int)(Screen.height * 0.12f);
       }
       
// Usage of exactly 100 matches neither test. losingmoney keeps its value, while the else branch
// below still cancels the drain.
if(cpufan.usage < 100)
  {
  losingmoney = 0;
  }      
if(cpufan.usage > 100)
  {
  losingmoney = 1 ;  
  if(CpuUsageLossStarted == 0)
    {
    // Starts the drain at once (delay 0) and repeats it every half second. The started flag keeps
    // later frames from stacking more repeats.
    InvokeRepeating ("losemoney" , 0 , 0.5f);
    CpuUsageLossStarted = 1; 
    }  
  }
  else{
  CpuUsageLossStarted = 0;
  // CancelInvoke stops any pending losemoney calls by name. It runs on every frame while usage is
  // at or below 100 and has no effect when nothing is scheduled.
  CancelInvoke ("losemoney");
  }
 //efficiency loss
if(cpufan.coreTemperature < 150)
  {
  losingeff = 0;
  }      
// A temperature of exactly 150 behaves like usage at 100: losingeff keeps its value and the start
// flag is cleared.
if(cpufan.coreTemperature > 150)
  {
  losingeff = 1 ;  
  if(CpuTempLossStarted == 0)
    {
    // Efficiency drops by 1 at once and then every 2 seconds while the temperature stays above
    // 150.
    InvokeRepeating ("loseeff" , 0 , 2);
    CpuTempLossStarted = 1; 
    }  
  }
  else{
  CpuTempLossStarted = 0;
  CancelInvoke ("loseeff");
  } 
// Every message below is raised only while GameState.skuzu is 0.
if(GameState.skuzu == 0)
  {
// One-shot: the first frame on which money exceeds 1000 raises this line, and lolus blocks it
// afterwards. The news line is reset to its base size.
if(lolus == 0 && GameState.money > 1000){
   resize = 0 ;
   resizex = 0;
   resizey = 0;
   hit = 1 ;
   lolus = 1 ;
   NewsPending = 0 ;
   IpChanger.tekstbar = "You are getting rich!" ;
   newspause () ;
   }
   
// Same pattern for 5000 with loluss. If money passes both thresholds in one frame, the 5000 text
// is shown, because it is set last.
if(loluss == 0 && GameState.money > 5000){
   resize = 0 ;
   resizex = 0;
   resizey = 0;
   hit = 1 ;
   loluss = 1 ;
   NewsPending = 0 ;
   IpChanger.tekstbar = "Your money is getting through the roof!" ;
   newspause () ;
   }     
  // newsrandom picks a message. This switch runs every frame, so a case keeps setting its text and
  // size until newsrandom changes. Values without a case, such as 0 or 11, leave everything as it
  // is.
  switch(newsrandom){
  
        case 1:
               hit = 1 ;
               NewsPending = 0 ;
               // The stats line is long, so the label is widened by 19% and moved left by 13% of
               // screen width. On a 1920-wide screen, resize is 364 and resizex is 249.
               resize = (int)(Screen.width * 0.19f);
                resizex = (int)(Screen.width * 0.13f);
               resizey = 0;
               IpChanger.tekstbar = "Your stats: Efficiency: " + GameState.Efficiency + " Spreadability: " + GameState.Spreadability + " Detectability: " + GameState.Detectability + " Traceability: " + GameState.Traceability;
               newspause ();    
               break;  
        case 2:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               // The unread count is read from GameState on every frame, so the text follows it
               // while this case stays selected.
               IpChanger.tekstbar = ("You have " + GameState.news_notread + " unread news");
               newspause ();    
               break; 
        case 3:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               IpChanger.tekstbar = ("By changing ip, you can decrease probability that FBI catches you");
               newspause ();    
               break; 
        case 4:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               IpChanger.tekstbar = ("You have hacked total of " + GameState.boss_n_def + " high end targets");
               newspause ();    
               break;
        case 5:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               // The int cast drops any fractional part of the infected count before it is
               // printed.
               var ff = (int)GameState.Num_Infected;
               IpChanger.tekstbar = ("You have infected " + ff + " people!");
               newspause ();    
               break;                                   
        case 6:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               IpChanger.tekstbar = ("The secret of getting ahead is getting started.");
               newspause ();    
               break; 
        case 7:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               IpChanger.tekstbar = ("\"Some hacks are legal.\"Said no policeman ever \"");
               newspause ();    
               break; 
        case 8:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               IpChanger.tekstbar = ("All we have to decide is what to do with the time that is given us.");
               newspause ();    
               break; 
        case 9:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               IpChanger.tekstbar = ("An eye for an eye only ends up making the whole world blind.");
               newspause ();    
               break;
        case 10:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               // Prints the same perksupgraded counter that the Buy handlers raise when a perk is
               // bought for the first time.
               IpChanger.tekstbar = ("You currently have " + GameState.perksupgraded + " upgraded perks");
               newspause ();    
               break;               

        case 12:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               // resizey is first zeroed and then set to 10% of screen height, so this text gets a
               // taller box: 108 pixels on a 1080-high screen.
               resizey = (int)(Screen.height * 0.1f);
               IpChanger.tekstbar = ("Think you got what it takes to hack some of the largest companies? One way to find out");
               newspause ();    
               break;  
        case 13:
               resize = 0 ;
               resizex = 0;
               resizey = (int)(Screen.height * 0.1f);
               hit = 1 ;
               NewsPending = 0 ;
               IpChanger.tekstbar = ("Forgot what certain stat means? Head to info screen and click info icon next to each stat.");
               newspause ();    
               break;
        // Case order does not matter in a switch. Only the text and sizes are guarded by fbi above
        // 40; at 40 or below, newspause still runs and the previous text stays on screen.
        case 17:
               if(GameState.fbi > 40){
               resize = 0 ;
               resizex = 0;
               resizey = (int)(Screen.height * 0.1f);
               hit = 1 ;
               NewsPending = 0 ;
               IpChanger.tekstbar = ("When your FBI percentage hits 100 you lose ! Lower it by changing your ip adress");
               }
               newspause ();    
               break;
        case 14:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               resizey = (int)(Screen.height * 0.1f);
               hit = 1 ;
               NewsPending = 0 ;
               IpChanger.tekstbar = ("A wizard is never late, nor is he early, he arrives precisely when he means to.");
               newspause ();    
               break;
        case 15:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               // Singular wording when exactly one continent is unlocked.
               if(Core.num == 1){
               IpChanger.tekstbar = ("You have currently "+ Core.num + " unlocked continent"); 
               }else{
               IpChanger.tekstbar = ("You have currently "+ Core.num + " unlocked continents");    
               }
               newspause ();    
               break;
        case 16:
               resize = 0 ;
               resizex = 0;
               resizey = 0;
               hit = 1 ;
               NewsPending = 0 ;
               // Reports 6 minus Core.num and chooses the wording from Core.num. For example,
               // Core.num 2 prints "You are yet to unlock 4 continents".
               if(Core.num > 1){ 
               IpChanger.tekstbar = ("You are yet to unlock "+ (6 - Core.num) + " continents");
               }else{
               IpChanger.tekstbar = ("You are yet to unlock "+ (6 - Core.num) + " continent");     
               }
               newspause ();    
               break;
               
       }      
       
         
     }
     // Cleared on every frame, even while messages are suppressed by skuzu.
     GameState.testingcont = 0;  
  }
  
  /// <summary>
  /// Random.Range with int bounds excludes the upper bound, so each call adds 1 to 6. At one call
  /// every 75 seconds, the average rise is 3.5 per 75 seconds. Nothing here caps the value.
  /// </summary>
  public virtual void fbi () {
  GameState.fbi += Random.Range(1,7);
  }
  
  /// <summary>
  /// Unity calls this for every GUI event, several times per frame, so everything below repeats at
  /// that rate, including the PlayerPrefs writes. It draws whichever panel is active, clamps stats,
  /// derives per-minute figures and handles every button.
  /// </summary>
  public virtual void OnGUI () {
  // Local constant true. The comparisons with gv below are plain truth tests of the flags.
  bool gv = true ;
// Font sizes are recomputed from the screen on every call, so a resized window is picked up at
// once.
buttoni2.fontSize = (int) (Screen.height * 0.07f);
pisavatekst.fontSize = (int) (Screen.width * 0.025f);
// During the first run of a new game, the coin count is forced back to 5 on every call.
if(GameState.firstrun == 0)
{
GameState.coin = 5; 
}
// This warning already appears at exactly 100, while the drain in Update starts only above 100. It
// widens the news line by 19% of width, moves it left by 13% and adds 10% of height.
if(cpufan.usage >= 100)
   {
   hit = 1 ;
   NewsPending = 0 ;   
   resize = (int)(Screen.width * 0.19f);
   resizex = (int)(Screen.width * 0.13f);
   resizey = (int)(Screen.height * 0.1f);
   IpChanger.tekstbar = ("Your CPU usage is over 100 and you will be lossing 5$ every second. Go to hardware and lower it ASAP"); 
   newspause ();               
   }
 //loss of efficiency   
   if(cpufan.coreTemperature >= 150)
   {
   hit = 1 ;
   NewsPending = 0 ;
   resize = (int)(Screen.width * 0.19f);
   resizex = (int)(Screen.width * 0.13f);
   resizey = (int)(Screen.height * 0.1f);
   IpChanger.tekstbar = ("Your CPU temp is over 150C. You will lose 1 efficiency every 2 seconds.Increase your cpu fan number!"); 
   newspause ();               
   }    
  
  // Display panel background. It covers everything except the bottom 50 pixels.
  if(GameState.slikadisplay == 1){
      GUI.backgroundColor = new Color(1,1,1,1);   
      GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height - 50), perksback, ScaleMode.StretchToFill , true , 10.0F);
      
      // The tab buttons appear only after the display button has called timeout. Each one selects
      // offensive, defensive or hardware in GameState and closes any open offensive dialog.
      if(krava == 1){
        if(GUI.Button (new Rect( Screen.width * 0.04f , Screen.height * 0, Screen.width * 0.25f , Screen.height * 0.1f), "Offensive" , perkerino))
        {
        // The clicked tab gets the larger font and the other two are reset, so the active tab
        // stands out.
        perkerino.fontSize = (int)(Screen.width * 0.035f);
        perkerino1.fontSize = (int)(Screen.width * 0.025f);
        perkerino2.fontSize = (int)(Screen.width * 0.025f);
        GameState.offensive = 1 ;  
        GameState.defensive = 0 ;  
        GameState.hardware = 0 ; 
        new_test = false ; 
        }        
        
        if(GUI.Button (new Rect( Screen.width * 0.36f , Screen.height * 0, Screen.width * 0.25f , Screen.height * 0.1f), "Defensive" , perkerino1))
        { 
        perkerino1.fontSize = (int)(Screen.width * 0.035f);
        perkerino.fontSize = (int)(Screen.width * 0.025f);
        perkerino2.fontSize = (int)(Screen.width * 0.025f);
        GameState.defensive = 1 ;  
        GameState.offensive = 0 ;  
        GameState.hardware = 0 ;
        new_test = false ; 
        }  
        
        if(GUI.Button (new Rect( Screen.width * 0.67f , Screen.height * 0, Screen.width * 0.25f , Screen.height * 0.1f), "Hardware" , perkerino2))
        { 
        perkerino2.fontSize = (int)(Screen.width * 0.035f);
        perkerino.fontSize = (int)(Screen.width * 0.025f);
        perkerino1.fontSize = (int)(Screen.width * 0.025f);
        GameState.hardware = 1 ;
        GameState.offensive = 0 ;  
        GameState.defensive = 0 ; 
        new_test = false ; 
        }                  
      }
      GUI.backgroundColor = new Color(1,1,1,1); 
  }    
  // The news line is drawn only when no panel is open and NewsPending is 0. Its box starts at 27%
  // of width and is 55% wide and 12% high, adjusted by resizex, resize and resizey.
  if(GameState.slikanews == 0 && GameState.slikaworld == 0 && GameState.slikadisplay == 0 && NewsPending == 0 ){    
  fontic.fontSize = (int)(Screen.width * 0.03f);
  GUI.Label(new Rect( Screen.width * 0.27f - resizex, (Screen.height * 0 ) , Screen.width * 0.55f + resize, Screen.height * 0.12f + resizey), "" + IpChanger.tekstbar , fontic);
}  
      // Caps each of the four stats at 100. With the lower clamp below, every OnGUI call ends with
      // them in 0 to 100, so any overshoot from a purchase lasts until the next call.
      if(GameState.Efficiency <= 100){    
 
      }else{
      GameState.Efficiency = 100 ;
      }
      if(GameState.Spreadability <= 100){    
      
      }else{
      GameState.Spreadability = 100;
      }
      if(GameState.Traceability <= 100){    
      
      }else{
      GameState.Traceability = 100 ;
      }
      if(GameState.Detectability <= 100){    
      
      }else{
      GameState.Detectability = 100;
      }     
      // Applies the shared static depth, then makes button backgrounds fully transparent so image
      // buttons show only their textures. Dialog code switches to opaque white around its text
      // buttons and back again.
      GUI.depth = guiDepth;
      GUI.backgroundColor = new Color(0,0,0,0);  
      // Floors the same stats at 0, after the depth is set. Defensive purchases and loseeff are
      // the code here that can push them below 0.
      if(GameState.Spreadability >= 0){    
      
      }else{
      GameState.Spreadability = 0 ;
      }
      if(GameState.Detectability >= 0){    
      
      }else{
      GameState.Detectability = 0;
      }
      if(GameState.Traceability >= 0){    
      
      }else{
      GameState.Traceability = 0 ;
      }
      if(GameState.Efficiency >= 0){    
      
      }else{
      GameState.Efficiency = 0 ;
      }             
       
       // Counts OnGUI calls on top of the random start value.
       random ++;
       
      pisava7.fontSize = (int)(Screen.width * 0.018f);  
      pisava8.fontSize = (int)(Screen.width * 0.018f);
      pisava9.fontSize = (int)(Screen.width * 0.018f); 
      pisava2.fontSize = (int)(Screen.width * 0.018f);   
      // All three hold the same temperature; each temperature band below prints one of them.
      var boki = cpufan.coreTemperature;
      var boki1 = cpufan.coreTemperature;
      var boki2 = cpufan.coreTemperature;
   // The bottom bar and money icon are drawn only while GameState.slikaworldd is 0. The bar
   // rectangle is twice the screen height tall, so it runs past the bottom edge.
   if(GameState.slikaworldd == 0){     
       GUI.DrawTexture(new Rect(0 , 
       Screen.height - Screen.height * 0.12f , Screen.width , Screen.height * 2) , bar , ScaleMode.StretchToFill , true , 10.0F); 
       
       GUI.DrawTexture(new Rect(Screen.width * 0.02f , 
       Screen.height - Screen.height * 0.095f , Screen.width * 0.05f , Screen.height * 0.085f) , money , ScaleMode.StretchToFill , true , 10.0F);  
   }
       //gui temp, money
      if(GameState.slikanews == 0 && GameState.slikadisplay == 0 && GameState.slikaworld == 0){  
       // Top-right readout box with Temp, Usage and FBI, drawn only when no panel is open.
       GUI.DrawTexture(new Rect(Screen.width * 0.8958f , 
       Screen.height * 0.01f , Screen.width * 0.1f , Screen.height * 0.15f) , bar , ScaleMode.StretchToFill , true , 10.0F);
       
       GUI.Label(new Rect(Screen.width * 0.9f , 
       Screen.height * 0.02f , Screen.width * 0.6f , Screen.height * 0.1f),"Temp: ", pisava2);
       
       GUI.Label(new Rect(Screen.width * 0.9f , 
       Screen.height * 0.07f , Screen.width * 0.6f , Screen.height * 0.1f), "Usage: " , pisava2);  
       
       GUI.Label(new Rect(Screen.width * 0.9f , 
       Screen.height * 0.12f , Screen.width * 0.6f , Screen.height * 0.1f),"FBI: " , pisava2);
       
       // The FBI value is printed as a plain percentage, with no cap.
       GUI.Label(new Rect(Screen.width * 0.945f , 
       Screen.height * 0.12f , Screen.width * 0.6f , Screen.height * 0.5f),"" + GameState.fbi + "%" , pisava7);
      // Usage colour: up to 40 uses pisava7, 41 to 80 uses pisava8, and 81 and above uses pisava9.
      // A negative usage prints "0 %".
      if(cpufan.usage >= 0){
          if(cpufan.usage <= 40){
    
                GUI.Label(new Rect(Screen.width * 0.96f , 
                Screen.height * 0.07f , Screen.width * 0.6f , Screen.height * 0.1f), "" + cpufan.usage + "%" , pisava7);
            }else
            if(cpufan.usage >= 41 && cpufan.usage <= 80){
    
                GUI.Label(new Rect(Screen.width * 0.96f , 
                Screen.height * 0.07f , Screen.width * 0.6f , Screen.height * 0.1f), "" + cpufan.usage + "%" , pisava8);
            }else
            if(cpufan.usage >= 81){
            
                GUI.Label(new Rect(Screen.width * 0.96f , 
                Screen.height * 0.07f , Screen.width * 0.6f , Screen.height * 0.1f), "" + cpufan.usage + "%" , pisava9);
            }
      }else
      if(cpufan.usage < 0){
    
                GUI.Label(new Rect(Screen.width * 0.96f , 
                Screen.height * 0.07f , Screen.width * 0.6f , Screen.height * 0.1f), "0 %" , pisava7);
            }
      // A temperature at or below 0 prints "Ice°". Above that, the same three bands as usage
      // choose the style.
      if(cpufan.coreTemperature <= 0)//ice
      {
                GUI.Label(new Rect(Screen.width * 0.95f , 
                Screen.height * 0.02f , Screen.width * 0.6f , Screen.height * 0.1f), "Ice°" , pisava7);
      }
      if(cpufan.coreTemperature > 0 && cpufan.coreTemperature  <= 40){
     
                GUI.Label(new Rect(Screen.width * 0.95f , 
                Screen.height * 0.02f , Screen.width * 0.6f , Screen.height * 0.1f), ""+ boki + "C°" , pisava7);
      }else
      if(cpufan.coreTemperature >=  41 && cpufan.coreTemperature  <= 80){
    
                GUI.Label(new Rect(Screen.width * 0.95f , 
                Screen.height * 0.02f , Screen.width * 0.6f , Screen.height * 0.1f), "" + boki1 + "C°" , pisava8);
      }else
      if(cpufan.coreTemperature >=  81){
    
                GUI.Label(new Rect(Screen.width * 0.95f , 
                Screen.height * 0.02f , Screen.width * 0.6f , Screen.height * 0.1f), "" + boki2 + "C°" , pisava9);   
      }
      }
      //money and ip adress
      GameState.loadingbar1 = 0;
      // font123 is sized to 2% of width here. The height-based size set below replaces it whenever
      // the bottom bar is drawn.
      font123.fontSize = (int) (Screen.width * 0.02f);
 // The address shows the GameState parts when mask is 0 and the StatsScreen parts when mask is 1.
 // Any other mask value draws no address.
 if(GameState.slikaworldd == 0){      
    if( GameState.mask == 0){
    font.fontSize = (int) (Screen.height * 0.04f);
    
      GUI.Label(new Rect(Screen.width * 0.33f , 
          
      Screen.height * 1 - Screen.height * 0.073f, Screen.width * 0.3f , Screen.height * 0.06f), "IP adress: " + GameState.ipadress1 + "." + GameState.ipadress2 + "." + GameState.ipadress3 + "." + GameState.ipadress4 , font);
    }else
    if(GameState.mask == 1){
    font.fontSize = (int) (Screen.height * 0.04f);
    
      GUI.Label(new Rect(Screen.width * 0.33f , Screen.height * 1 - Screen.height * 0.073f, Screen.width * 0.3f , Screen.height * 0.06f), "IP adress: " + StatsScreen.IpPart1 + "." + StatsScreen.IpPart2 + "." + StatsScreen.IpPart3 + "." + StatsScreen.IpPart4 , font);   
    }
     font123.fontSize = (int) (Screen.height * 0.04f);
     // The money label sits just right of the money icon in the bottom bar.
     GUI.Label(new Rect(Screen.width * 0.083f , Screen.height - Screen.height * 0.073f, Screen.width * 0.3f , Screen.height * 0.06f), GameState.money + " $", font123);  
}
      // Persistence pass. Each saved value is first read into a field here, then the live
      // GameState value is written to the same key, so these fields always hold the previous
      // call's value. A missing integer key reads as 0.
      pmask = PlayerPrefs.GetInt ("ipmask") ;
      pantalon = PlayerPrefs.GetInt ("perkupgraded") ;
      dnar = PlayerPrefs.GetInt ("money") ;
      Trace = PlayerPrefs.GetInt ("Traceability") ;     
      Spread = PlayerPrefs.GetInt ("Spreadability") ;
      Det = PlayerPrefs.GetInt ("Detectability") ;     
      Eff = PlayerPrefs.GetInt ("Efficiency") ;     
      lvl = PlayerPrefs.GetInt ("level") ;   
      prvizagon = PlayerPrefs.GetInt ("firstrun") ;    
      prog = PlayerPrefs.GetInt ("progression") ;     
      prog1 = PlayerPrefs.GetInt ("progression1") ;     
      MoneyRequirement = PlayerPrefs.GetInt ("moneyreq") ;     
      MoneyRequirement1 = PlayerPrefs.GetInt ("moneyreq1") ;     
      nkont = PlayerPrefs.GetString ("namekont");   
      //gui
      allinf = (int)PlayerPrefs.GetFloat("infectedall");
      notinf = PlayerPrefs.GetInt("notinfected");
      infpmin = PlayerPrefs.GetInt ("infectedpermin") ;     
      monpmin = PlayerPrefs.GetInt ("moneypermin") ;     
      monpinf = PlayerPrefs.GetInt ("moneyperinfection") ;
      perk1progress = PlayerPrefs.GetInt("perk1prog"); 
      perk2progress = PlayerPrefs.GetInt("perk2prog"); 
      perk3progress = PlayerPrefs.GetInt("perk3prog"); 
      perk4progress = PlayerPrefs.GetInt("perk4prog"); 
      perk5progress = PlayerPrefs.GetInt("perk5prog"); 
      perk6progress = PlayerPrefs.GetInt("perk6prog"); 
      perk7progress = PlayerPrefs.GetInt("perk7prog"); 
      perk8progress = PlayerPrefs.GetInt("perk8prog"); 
      perk9progress = PlayerPrefs.GetInt("perk9prog"); 
      perk10progress = PlayerPrefs.GetInt("perk10prog"); 
      perk11progress = PlayerPrefs.GetInt("perk11prog");
      // coinsus is overwritten here with the coin count saved on the previous call.
      coinsus = PlayerPrefs.GetInt("coins"); 
      
      
      dperk1progress = PlayerPrefs.GetInt("dperk1prog"); 
      dperk2progress = PlayerPrefs.GetInt("dperk2prog"); 
      dperk3progress = PlayerPrefs.GetInt("dperk3prog"); 
      dperk4progress = PlayerPrefs.GetInt("dperk4prog"); 
      dperk5progress = PlayerPrefs.GetInt("dperk5prog"); 
      dperk6progress = PlayerPrefs.GetInt("dperk6prog"); 
      dperk7progress = PlayerPrefs.GetInt("dperk7prog"); 
      dperk8progress = PlayerPrefs.GetInt("dperk8prog"); 
      // fbinos gets the saved FBI value just before the live one is written.
      fbinos = PlayerPrefs.GetInt("FBI");
      PlayerPrefs.SetInt("FBI" , GameState.fbi);
      
      // PlayerPrefs keeps these writes in memory. Writing them to disk is left to PlayerPrefs.Save
      // or to Unity's own save when the application quits.
      PlayerPrefs.SetInt ("ipmask" , GameState.mask);
      
      PlayerPrefs.SetInt("coins" , GameState.coin);     
          
      PlayerPrefs.SetInt ("perkupgraded" , GameState.perksupgraded);    
      //gui    
      PlayerPrefs.SetFloat("infectedall" , GameState.Num_Infected);
      PlayerPrefs.SetInt("notinfected" , GameState.not_infected);
      PlayerPrefs.SetInt("infectedpermin" , GameState.infectedpermin);
      PlayerPrefs.SetInt("moneypermin" , GameState.moneypermin);
      PlayerPrefs.SetInt("moneyperinfection" , GameState.moneyperinfection);
      
      PlayerPrefs.SetInt ("firstrun" , GameState.firstrun);    
      PlayerPrefs.SetInt ("progression" , GameState.progression);     
      PlayerPrefs.SetInt ("progression1" , GameState.progression1);     
      PlayerPrefs.SetInt ("moneyreq" , GameState.moneyreq);     
      PlayerPrefs.SetInt ("moneyreq1" , GameState.moneyreq1);     
      PlayerPrefs.SetInt ("money" , GameState.money);     
      PlayerPrefs.SetInt("level" , GameState.level);     
      // The int casts drop any fractional part of the stats before they are stored.
      PlayerPrefs.SetInt ("Traceability" , (int)GameState.Traceability);     
      PlayerPrefs.SetInt ("Spreadability" , (int)GameState.Spreadability);     
      PlayerPrefs.SetInt ("Detectability" , (int)GameState.Detectability);     
      PlayerPrefs.SetInt ("Efficiency" , (int)GameState.Efficiency); 
      PlayerPrefs.SetInt ("perk1prog" , GameState.perk1prog);      
      PlayerPrefs.SetInt ("perk2prog" , GameState.perk2prog);     
      PlayerPrefs.SetInt ("perk3prog" , GameState.perk3prog);     
      PlayerPrefs.SetInt ("perk4prog" , GameState.perk4prog); 
      PlayerPrefs.SetInt ("perk5prog" , GameState.perk5prog);     
      PlayerPrefs.SetInt ("perk6prog" , GameState.perk6prog);     
      PlayerPrefs.SetInt ("perk7prog" , GameState.perk7prog);     
      PlayerPrefs.SetInt ("perk8prog" , GameState.perk8prog);     
      PlayerPrefs.SetInt ("perk9prog" , GameState.perk9prog);     
      PlayerPrefs.SetInt ("perk10prog" , GameState.perk10prog);     
      PlayerPrefs.SetInt ("perk11prog" , GameState.perk11prog);  
      
      PlayerPrefs.SetInt("dperk1prog" , GameState.dperk1prog); 
      PlayerPrefs.SetInt("dperk2prog" , GameState.dperk2prog); 
      PlayerPrefs.SetInt("dperk3prog" , GameState.dperk3prog); 
      PlayerPrefs.SetInt("dperk4prog" , GameState.dperk4prog); 
      PlayerPrefs.SetInt("dperk5prog" , GameState.dperk5prog); 
      PlayerPrefs.SetInt("dperk6prog" , GameState.dperk6prog); 
      PlayerPrefs.SetInt("dperk7prog" , GameState.dperk7prog); 
      PlayerPrefs.SetInt("dperk8prog" , GameState.dperk8prog); 
   

      
      
      // The second character's values follow the same read-then-write pattern.
      SavedLevel1 = PlayerPrefs.GetInt ("level1") ;    
      dnar1 = PlayerPrefs.GetInt ("money1") ;
      Trace1 = PlayerPrefs.GetInt ("Traceability1") ;     
      Spread1 = PlayerPrefs.GetInt ("Spreadability1") ;
      Det1 = PlayerPrefs.GetInt ("Detectability1") ;     
      Eff1 = PlayerPrefs.GetInt ("Efficiency1") ;     
      PlayerPrefs.SetInt ("money1" , GameState.money1);
      PlayerPrefs.SetInt("level1" , GameState.level1);
      PlayerPrefs.SetInt ("Traceability1" , (int)GameState.Traceability1);     
      PlayerPrefs.SetInt ("Spreadability1" , (int)GameState.Spreadability1);     
      PlayerPrefs.SetInt ("Detectability1" , (int)GameState.Detectability1);     
      PlayerPrefs.SetInt ("Efficiency1" , (int)GameState.Efficiency1);  
      // Same key as the namekont read above, so nkont trails GameState.kontinent by one call.
      PlayerPrefs.SetString ("namekont" , GameState.kontinent) ; 

      // While the offensive dialog is open, a fixed 200 by 50 pixel Cancel closes it. It sits at
      // 54% of width and height / 1.4, which is 771 on a 1080-high screen, and its size does not
      // scale with the screen.
      if(new_test == gv)
      {
      if(GUI.Button (new Rect(Screen.width * 0.54f, Screen.height / 1.4f, 200 , 50), "<size=40>Cancel</size>"))
      {
      new_test = false ;
      }
      }
    
      
      // Derived figures recomputed on every call: uninfected PCs, infections divided by 60, money
      // divided by 60, and money per infection. The +1 keeps the divisor above zero; for example,
      // money 1200 with 59 infected gives 1200 / 60 = 20.
      GameState.not_infected = (int)(GameState.pc_total - GameState.Num_Infected);
      GameState.infectedpermin = (int)(GameState.Num_Infected / 60);
      GameState.moneypermin = (int)(GameState.money / 60);
      GameState.moneyperinfection = (int)(GameState.money / (GameState.Num_Infected + 1));
      // Also stores the infected count in GameState.infectedall, converted with UnityScript's
      // parseInt helper.
      GameState.infectedall = UnityScript.Lang.UnityBuiltins.parseInt(GameState.Num_Infected);  
      
      // The continents are hidden while any panel or the help screen covers the map.
      if(GameState.slikanews == 1 || GameState.slikaworld == 1 || GameState.slikadisplay == 1 || infoscreen == gv)
      {
      samerica.active = false ;  
      af.active = false ;  
      australia.active = false ;         
      europe.active = false ;  
      namerica.active = false ;  
      asia.active = false ;     
      }else 
      {
      samerica.active = true ;  
      af.active = true ;  
      australia.active = true ;         
      europe.active = true ;  
      namerica.active = true ;  
      asia.active = true ;   
      }  
      // Bottom panel buttons, hidden while slikaworldd is non-zero or the help is shown. Each
      // button has a normal and a highlighted texture, chosen by its changingbutton flag. Opening
      // one panel clears the other two panels' flags, so only one stays open.
      if(GameState.slikaworldd == 0 && !infoscreen){            
      
      if(GameState.changingbuttonnews == 0){
       // Opening news also closes any offensive or defensive dialog and hides the tab strip.
       if(GUI.Button(new Rect(Screen.width * 0.7f - NewsButtonOffsetX, Screen.height - Screen.height * 0.121f + NewsButtonOffsetY, NewsButtonWidth , NewsButtonHeight), news ))
       {
       playedclick = false;

       if(!playedclick)
        {
            GetComponent<AudioSource>().PlayOneShot (clickclick);
            playedclick = true ;
        }

       GameState.changingbuttonnews = 1 ;
       GameState.changingbuttondisplay = 0 ;
       GameState.changingbuttonworld = 0 ;
       GameState.slikanews = 1 ;
       GameState.slikadisplay = 0;
       GameState.slikaworld = 0 ;
       new_test = false;
       GameState.z++;
       krava = 0;
       lolipop = 1 ;
       bought = false ;
       }
      }else{
       if(GameState.changingbuttonnews == 1)
       {
       // The highlighted news button closes the news panel. ReopenNewsDelay clears
       // GameState.newsdontopen one second later.
       if(GUI.Button(new Rect(Screen.width * 0.7f - NewsButtonOffsetX, Screen.height - Screen.height * 0.121f + NewsButtonOffsetY, NewsButtonWidth , NewsButtonHeight) , newsblue ) )
       {
       playedclick = false;

       StartCoroutine(ReopenNewsDelay());

       if(!playedclick)
        {
            GetComponent<AudioSource>().PlayOneShot (clickclick);
            playedclick = true ;
        }

       GameState.changingbuttonnews = 0 ;
       GameState.slikanews = 0 ;
       new_test = false;
       lolipop = 0 ;
       krava = 0;
       bought = false ;
       }
      }
 }      
      if(GameState.changingbuttonworld == 0){
       // The world button opens the world panel the same way, clearing news and display.
       if(GUI.Button(new Rect(Screen.width * 0.77f - WorldButtonOffsetX, Screen.height - Screen.height * 0.121f + WorldButtonOffsetY, WorldButtonWidth , WorldButtonHeight) , world))
       {
       playedclick = false;

       if(!playedclick)
        {
            GetComponent<AudioSource>().PlayOneShot (clickclick);
            playedclick = true ;
        }

       GameState.changingbuttonworld = 1 ;
       GameState.changingbuttonnews = 0 ;
       GameState.changingbuttondisplay = 0 ;
       GameState.slikadisplay = 0;
       GameState.slikanews = 0 ;
       GameState.slikaworld = 1 ; 
       krava = 0;
       new_test = false;
       lolipop = 1 ;
       bought = false ;
       }    
      }else{
       if(GameState.changingbuttonworld == 1)
       {
       // Closing world leaves the other panels as they were, which is closed.
       if(GUI.Button(new Rect(Screen.width * 0.77f - WorldButtonOffsetX, Screen.height - Screen.height * 0.121f + WorldButtonOffsetY, WorldButtonWidth , WorldButtonHeight) , worldblue))
       {
       playedclick = false;

       if(!playedclick)
        {
            GetComponent<AudioSource>().PlayOneShot (clickclick);
            playedclick = true ;
        }

       GameState.changingbuttonworld = 0;
       GameState.slikaworld = 0 ;
       new_test = false;
       krava = 0;
       lolipop = 0 ;
       bought = false ;
       }
      }
}
      if(GameState.changingbuttondisplay == 0){
       // Opening the display panel also calls timeout. timeout sets krava so the tab strip
       // appears, and it closes the offensive dialog.
       if(GUI.Button(new Rect(Screen.width * 0.84f - DisplayButtonOffsetX, Screen.height - Screen.height * 0.121f + DisplayButtonOffsetY, DisplayButtonWidth , DisplayButtonHeight) , display))
       {
       playedclick = false;
       if(!playedclick)
        {
            GetComponent<AudioSource>().PlayOneShot (clickclick);
            playedclick = true ;
        }
       GameState.changingbuttondisplay = 1 ;
       GameState.changingbuttonworld = 0 ;
       GameState.changingbuttonnews = 0 ; 
       GameState.slikadisplay = 1;
       GameState.slikaworld = 0 ;
       GameState.slikanews = 0 ;
       new_test = false;
       lolipop = 1 ;
       bought = false ;   timeout () ;
       }       
      }else{
       if(GameState.changingbuttondisplay == 1)
       {
       if(GUI.Button(new Rect(Screen.width * 0.84f - DisplayButtonOffsetX, Screen.height - Screen.height * 0.121f + DisplayButtonOffsetY, DisplayButtonWidth , DisplayButtonHeight) , displayblue))
       {
       // This close branch does not set playedclick to false first. Its sound plays only if the
       // flag is already false, which the offensive tab code sets on every call while that tab is
       // shown.
       if(!playedclick)
        {
            GetComponent<AudioSource>().PlayOneShot (clickclick);
            playedclick = true ;
        }
       GameState.changingbuttondisplay = 0;
       GameState.slikadisplay = 0;
       new_test = false;
       krava = 0;
       bought = false ;
       lolipop = 0 ;
       }
      }
}    
    }
      // Offensive Buy drawn outside the tab code, only 1% of screen height tall, with its own
      // prices. Per level + 1 it charges 20 for stats 1, 40 for 2, then 300, 270, 310, 1780, 1680,
      // 1800, 12000, 12000 and 5000 for stats 3, 4, 5, 9, 7, 6, 10, 11 and 12.
      if(new_test == gv)
      {  
      if(GUI.Button(new Rect(Screen.width * 0.3f , Screen.height / 1.4f, Screen.width * 0.15f , Screen.height * 0.01f), "Buy" , buttoni2))
      {
                                       // new_perk is raised before the money test, so the
                                       // bought-sound timer starts even when the purchase fails.
                                       // The sound itself is skipped because nobuy is already 1
                                       // when the sound check runs.
                                       new_perk = true;                 
                                       played = false;
if(GameState.numberofchar == 1)
{
                                       // Each branch is an if whose else belongs to the inner
                                       // money test, so nobuy is set only for the selected perk
                                       // when money is short. Example: at perk1prog 2 it costs 60,
                                       // adds 3 to detectability and efficiency, and moves
                                       // perk1prog to 3.
                                       if(stats == 1) 
                                     if(GameState.money >= 20 * (GameState.perk1prog+1)){ 
                                                                               GameState.Traceability = GameState.Traceability + 0;
                                                                               GameState.Spreadability = GameState.Spreadability + 0;
                                                                               GameState.Detectability = GameState.Detectability + 1 + GameState.perk1prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 1 + GameState.perk1prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (20 * (GameState.perk1prog+1));
                                                                       GameState.perk1prog++;}else{nobuy = 1;}
                                       // Example: at perk2prog 0 it costs 40 and adds 1
                                       // traceability and 2 spreadability.
                                       if(stats == 2)  
                                      if(GameState.money >= 40 * (GameState.perk2prog+1)){ 
                                                                               GameState.Traceability = GameState.Traceability + 1 + GameState.perk2prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 2 + GameState.perk2prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 0 ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 0 ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (40 * (GameState.perk2prog+1));
                                                                       GameState.perk2prog++;}else{nobuy = 1;}
                                       // Example: at perk3prog 1 it costs 600 and adds 3
                                       // traceability, 3 detectability and 4 efficiency.
                                       if(stats == 3)
                                     if(GameState.money >= 300 * (GameState.perk3prog+1)){ 
                                                                               GameState.Traceability = GameState.Traceability + 2 + GameState.perk3prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 0 ; 
                                                                               GameState.Detectability = GameState.Detectability + 2 + GameState.perk3prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 3 + GameState.perk3prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (300 * (GameState.perk3prog+1));
                                                                       GameState.perk3prog++;}else{nobuy = 1;}
                                       // Example: at perk4prog 0 it costs 270 and adds 1
                                       // traceability, 3 spreadability and 2 detectability.
                                       if(stats == 4)                                   
                                      if(GameState.money >= 270 * (GameState.perk4prog+1)){ 
                                                                               GameState.Traceability = GameState.Traceability + 1 + GameState.perk4prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 3 + GameState.perk4prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 2  + GameState.perk4prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 0  ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (270 * (GameState.perk4prog+1));
                                                                       GameState.perk4prog++;}else{nobuy = 1;}
                                       // Example: at perk5prog 2 it costs 930 and adds 5
                                       // efficiency only.
                                       if(stats == 5)
                                      if(GameState.money >= 310 * (GameState.perk5prog+1)){ 
                                                                               GameState.Traceability = GameState.Traceability + 0; 
                                                                               GameState.Spreadability = GameState.Spreadability + 0 ; 
                                                                               GameState.Detectability = GameState.Detectability + 0  ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 3 + GameState.perk5prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (310 * (GameState.perk5prog+1));
                                                                       GameState.perk5prog++;}else{nobuy = 1;}
                                       // stats 9 reads perk8prog. Example: at level 0 it costs
                                       // 1780 and adds 4, 6, 6 and 4 to traceability,
                                       // spreadability, detectability and efficiency.
                                       if(stats == 9)
                                      if(GameState.money >= 1780 * (GameState.perk8prog+1)){ 
                                                                               GameState.Traceability = GameState.Traceability + 4 + GameState.perk8prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 6 + GameState.perk8prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 6 + GameState.perk8prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 4 + GameState.perk8prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (1780 * (GameState.perk8prog+1));
                                                                       GameState.perk8prog++;}else{nobuy = 1;}                                                
                                       // Example: at perk7prog 1 it costs 3360 and adds 7
                                       // traceability, 5 spreadability, 5 detectability and 7
                                       // efficiency.
                                       if(stats == 7)
                                     if(GameState.money >= 1680 * (GameState.perk7prog+1)){ 
                                                                               GameState.Traceability = GameState.Traceability + 6 + GameState.perk7prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 4 + GameState.perk7prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 4 + GameState.perk7prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 6 + GameState.perk7prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (1680 * (GameState.perk7prog+1));
                                                                       GameState.perk7prog++;}else{nobuy = 1;}
                                       // Efficiency rises by a flat 3 at every level here, while
                                       // the other stats grow with perk6prog. At level 0 it costs
                                       // 1800.
                                       if(stats == 6)
                                      if(GameState.money >= 1800 * (GameState.perk6prog+1)){ 
                                                                               GameState.Traceability = GameState.Traceability + 10 + GameState.perk6prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 5 + GameState.perk6prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 0 + GameState.perk6prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 3;  
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (1800 * (GameState.perk6prog+1));
                                                                       GameState.perk6prog++;}else{nobuy = 1;}                                       
                                       // Example: at perk9prog 0 it costs 12000 and adds 7 to all
                                       // four stats.
                                       if(stats == 10)
                                      if(GameState.money >= 12000 * (GameState.perk9prog+1)){ 
                                                                               GameState.Traceability = GameState.Traceability + 7 + GameState.perk9prog;  
                                                                               GameState.Spreadability = GameState.Spreadability + 7 + GameState.perk9prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 7 + GameState.perk9prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 7 + GameState.perk9prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (12000 * (GameState.perk9prog+1));
                                                                       GameState.perk9prog++;}else{nobuy = 1;}
                                       // Example: at perk10prog 0 it costs 12000 and adds 10
                                       // traceability, 10 spreadability, 7 detectability and 6
                                       // efficiency.
                                       if(stats == 11)
                                      if(GameState.money >= 12000 * (GameState.perk10prog+1)){ 
                                                                               GameState.Traceability = GameState.Traceability + 10 + GameState.perk10prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 10 + GameState.perk10prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 7 + GameState.perk10prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 6 + GameState.perk10prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (12000 * (GameState.perk10prog+1));
                                                                       GameState.perk10prog++;}else{nobuy = 1;}
                                       // Example: at perk11prog 1 it costs 10000 and adds 15
                                       // traceability, 6 spreadability, 10 detectability and 14
                                       // efficiency.
                                       if(stats == 12)
                                      if(GameState.money >= 5000 * (GameState.perk11prog+1)){ 
                                                                               GameState.Traceability = GameState.Traceability + 14 + GameState.perk11prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 5 + GameState.perk11prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 9 + GameState.perk11prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 13 + GameState.perk11prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (5000 * (GameState.perk11prog+1));
                                                                       GameState.perk11prog++;}else{nobuy = 1;}                                               
}                                                                                                                                                                                                      
// Second-character branch. stats 1 and 2 change the separate stats ending in 1, while 3 to 5
// change the main stats. No branch here checks or spends money or advances a counter.
if(GameState.numberofchar == 2)
{
                                       if(stats == 1) {
                                                       GameState.Traceability1 += 0;
                                                       GameState.Spreadability1 += 0;
                                                       GameState.Detectability1 += 1;
                                                       GameState.Efficiency1 += 3;
                                       }
                                       if(stats == 2) {
                                                       GameState.Traceability1 += 3;
                                                       GameState.Spreadability1 += 8;
                                                       GameState.Detectability1 += 0;
                                                       GameState.Efficiency1 += 0;
                                       }
                                       if(stats == 3) { GameState.Traceability += 4;
                                                       GameState.Spreadability += 0;
                                                       GameState.Detectability += 4;
                                                       GameState.Efficiency += 12;
                                                       ResetValueJ = 0 ;
                                                       ResetValueI = 0 ;
                                       }
                                       if(stats == 4) { GameState.Traceability += 1;
                                                       GameState.Spreadability += 8;
                                                       GameState.Detectability += 2;
                                                       GameState.Efficiency += 0;
                                                       ResetValueJ = 0 ;
                                                       ResetValueI = 0 ;
                                       }
                                       if(stats == 5) { GameState.Traceability += 0;
                                                       GameState.Spreadability += 0;
                                                       GameState.Detectability += 0;
                                                       GameState.Efficiency += 6;
                                                       ResetValueJ = 0 ;
                                                       ResetValueI = 0 ;
                                       }                                       
}                                                                                                                                                                                                                                                                        
                      // Any click on this Buy closes the dialog, whether or not anything was
                      // bought.
                      new_test = false; 
      }             
     }     
      // Help button at the top right, shown only when no panel is open. It opens the full-screen
      // help and fills in its text.
      if(GameState.slikadisplay == 0 && GameState.slikaworld == 0 && GameState.slikanews == 0 && GUI.Button(new Rect(Screen.width * 0.96f, Screen.height * 0.15f, Screen.width * 0.04f , Screen.height * 0.08f),infobutton))
      {infoscreen = true;
      inf_text = " Computer temperature: If it goes over 150C, you will start to lose 1 efficiency every 2 seconds. You can lower computer temperature by purchasing CPU FAN which is located under perks -hardware- \n CPU usage: if cpu usage gets over 100, you will start to lose 5$ every second. You can lower your cpu usage by purchasing CENTRAL PROCESS UNIT which is located under perks -hardware- \n FBI: Every minute FBI is one step closer to you. You can avoid them by constantly changing your ip adress. It can be done by clicking on ip change button in the top left corner but first you must purchase IP mask under defensive perks. You can change your ip adress only once in every 30seconds. NOTE: if FBI gets to 100, you LOSE! ";}
        // The help covers the whole screen with two textures and has a back button that closes it.
        if(infoscreen == gv)
        {
        GUI.backgroundColor = new Color(1,1,1,1);
        GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height),inf_b1, ScaleMode.StretchToFill , true , 10.0F);
        GUI.DrawTexture(new Rect(Screen.width * 0.02f,Screen.height * 0.04f,Screen.width * 0.96f, Screen.height * 0.92f),inf_b2, ScaleMode.StretchToFill , true , 10.0F);
        inf_font.fontSize = (int) (Screen.width * 0.024f);
        inf_back.fontSize = (int) (Screen.height * 0.09f);
        GUI.Label (new Rect(Screen.width * 0.07f, Screen.height * 0.17f, Screen.width * 0.85f, Screen.height), inf_text, inf_font);
        if(GUI.Button (new Rect(Screen.width * 0.07f, Screen.height * 0.85f, Screen.width * 0.15f, Screen.height * 0.08f), "back", inf_back)) {infoscreen = false;}
        }
      // Offensive tab: connector images, lock overlays, one button per perk whose image shows its
      // level, price labels, and the dialog.
      if(GameState.offensive == 1 && GameState.slikadisplay == 1)
      {
      // Reset on every call while this tab is shown, which lets the display close button play its
      // sound.
      playedclick = false;
      pisava5.fontSize = (int) (Screen.height * 0.043f);
      // These three buttons, in the slots of stats 10, 11 and 12, are drawn on every call of this
      // tab, before the locks, because GUI.Button comes first in each condition. A click acts only
      // when the perk is not maxed and its prerequisites hold.
      if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), perk9) && !nomore9 && GameState.perk6prog >= 2 && GameState.perk7prog >= 2 && GameState.perk8prog >= 2)
      {stats = 10;
      new_test = true;
      }
      if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 2 , Screen.width * 0.2f , Screen.height * 0.2f), perk10) && !nomore10 && GameState.perk6prog >= 2 && GameState.perk7prog >= 2 && GameState.perk8prog >= 2)
      {stats = 11;
      new_test = true;
      }
      if(GUI.Button (new Rect(Screen.width * 0.83f , Screen.height / 3 , Screen.width * 0.2f , Screen.height * 0.2f), perk12) && !nomore11 && GameState.perk9prog >= 4 && GameState.perk10prog >= 4)
      {stats = 12;
      new_test = true;
      }
      // Connector arrows between the perk columns; drawing only.
      GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height / 5 , Screen.width * 0.22f , Screen.height * 0.3f) , up , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.145f, Screen.height / 1.8f , Screen.width * 0.25f , Screen.height * 0.3f) , down , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.18f, Screen.height / 1.92f , Screen.width * 0.195f , Screen.height * 0.1f) , straight , ScaleMode.StretchToFill , true , 10.0F);

      GUI.DrawTexture(new Rect(Screen.width * 0.41f, Screen.height / 1.85f , Screen.width * 0.22f , Screen.height * 0.3f) , up , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.405f, Screen.height / 3.8f , Screen.width * 0.25f , Screen.height * 0.3f) , down , ScaleMode.StretchToFill , true , 10.0F); 
      GUI.DrawTexture(new Rect(Screen.width * 0.44f, Screen.height / 1.86f , Screen.width * 0.2f , Screen.height * 0.1f) , straight , ScaleMode.StretchToFill , true , 10.0F);  
      GUI.DrawTexture(new Rect(Screen.width * 0.44f, Screen.height / 4.1f , Screen.width * 0.15f , Screen.height * 0.1f) , straight , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.44f, Screen.height / 1.28f , Screen.width * 0.13f , Screen.height * 0.1f) , straight , ScaleMode.StretchToFill , true , 10.0F);
      // Lock images cover slots whose prerequisite is not exactly 5. perk1prog covers the stats 3
      // slot, and perk2prog covers the stats 4 and 5 slots. Clicking a lock does nothing.
      if(GameState.perk1prog != 5)
      {
      if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }
      }
      if(GameState.perk2prog != 5)
      {
      if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }
      if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }     
      }
      
      // perk3prog, perk4prog and perk5prog below 5 cover the second column's slots for stats 7, 6
      // and 9.
      if(GameState.perk3prog != 5)
      {
      if(GUI.Button (new Rect(Screen.width * 0.5f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }
      }

      if(GameState.perk4prog != 5)
      {
      if(GUI.Button (new Rect(Screen.width * 0.5f , Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }
      }
        
      if(GameState.perk5prog != 5)
      {
      if(GUI.Button (new Rect(Screen.width * 0.5f , Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }
      }
      
    // The third-column locks test for exactly 2. They appear whenever perk6prog, perk7prog or
    // perk8prog is anything but 2, including values above 2.
    if(GameState.perk6prog != 2)
    {
      if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }
      if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 2 , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }
    }
    
    if(GameState.perk7prog != 2)
    {
    if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), locked))
    {
    }
    if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 2 , Screen.width * 0.2f , Screen.height * 0.2f), locked))
    {
    }    
    }
    
    if(GameState.perk8prog != 2)
    {    
          if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }
      if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 2 , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }
    }
      // The last slot is locked while perk9prog or perk10prog is anything but exactly 4.
      if(GameState.perk9prog != 4)
      {
      if(GUI.Button (new Rect(Screen.width * 0.83f , Screen.height / 3 , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }
      }
      
      if(GameState.perk10prog != 4)
      {
      if(GUI.Button (new Rect(Screen.width * 0.83f , Screen.height / 3 , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {
      }
      }

      // Levels 1 to 5 draw the matching level image; level 0 is handled by the first-level buttons
      // further down. At level 5 the button is still drawn, but nomore blocks the click, because
      // GUI.Button is evaluated before the flag.
      if(GameState.perk1prog <= 5)
      {      
      switch(GameState.perk1prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 3.53f , Screen.width * 0.2f , Screen.height * 0.2f), kelogger1) && !nomore)
      {
      stats = 1;
      new_test = true;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 3.53f , Screen.width * 0.2f , Screen.height * 0.2f), kelogger2) && !nomore)
      {
      stats = 1;
      new_test = true;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 3.53f , Screen.width * 0.2f , Screen.height * 0.2f), kelogger3) && !nomore)
      {
      stats = 1;
      new_test = true;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 3.53f , Screen.width * 0.2f , Screen.height * 0.2f), kelogger4) && !nomore)
      {
      stats = 1;
      new_test = true;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.04f, Screen.height / 3.53f , Screen.width * 0.2f , Screen.height * 0.2f), kelogger5) && !nomore)
      {
      stats = 1;
      new_test = true;
      }
            break;
        }
      }
      // Sets the maxed flag once the counter reaches 5. This class never clears it.
      if(GameState.perk1prog == 5)
      {
      nomore = true ;
      }            
      if(GameState.perk2prog <= 5)
      {      
      switch(GameState.perk2prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.04f, Screen.height / 1.9f , Screen.width * 0.2f , Screen.height * 0.2f), social1) && !nomore2)
      {
      stats = 2;
      new_test = true;
      }
            break;
      
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.04f, Screen.height / 1.9f , Screen.width * 0.2f , Screen.height * 0.2f), social2) && !nomore2)
      {
      stats = 2;
      new_test = true;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.04f, Screen.height / 1.9f , Screen.width * 0.2f , Screen.height * 0.2f), social3) && !nomore2)
      {
      stats = 2;
      new_test = true;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.04f, Screen.height / 1.9f , Screen.width * 0.2f , Screen.height * 0.2f), social4) && !nomore2)
      {
      stats = 2;
      new_test = true;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.04f, Screen.height / 1.9f , Screen.width * 0.2f , Screen.height * 0.2f), social5) && !nomore2)
      {
      stats = 2;
      new_test = true;
      }
            break;  
        }
      }
      if(GameState.perk2prog == 5)
      {
      nomore2 = true ;
      }
      
      if(GameState.perk3prog <= 5)
      {      
      switch(GameState.perk3prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), stealer1) && !nomore3)
      {
      stats = 3;
      new_test = true;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), stealer2) && !nomore3)
      {
      stats = 3;
      new_test = true;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), stealer3) && !nomore3)
      {
      stats = 3;
      new_test = true;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), stealer4) && !nomore3)
      {
      stats = 3;
      new_test = true;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), stealer5) && !nomore3)
      {
      stats = 3;
      new_test = true;
      }
            break;    
        
        }
      }
      if(GameState.perk3prog == 5)
      {
      nomore3 = true ;
      }
      
            if(GameState.perk4prog <= 5)
      {      
      switch(GameState.perk4prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), iptracker1) && !nomore4)
      {
      stats = 4;
      new_test = true;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), iptracker2) && !nomore4)
      {
      stats = 4;
      new_test = true;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), iptracker3) && !nomore4)
      {
      stats = 4;
      new_test = true;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), iptracker4) && !nomore4)
      {
      stats = 4;
      new_test = true;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), iptracker5) && !nomore4)
      {
      stats = 4;
      new_test = true;
      }
            break;     
        }
      }
      if(GameState.perk4prog == 5)
      {
      nomore4 = true ;
      }
      
            if(GameState.perk5prog <= 5)
      {      
      switch(GameState.perk5prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), firewall1) && !nomore5)
      {
      stats = 5;
      new_test = true;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), firewall2) && !nomore5)
      {
      stats = 5;
      new_test = true;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), firewall3) && !nomore5)
      {
      stats = 5;
      new_test = true;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), firewall4) && !nomore5)
      {
      stats = 5;
      new_test = true;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.3f, Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), firewall5) && !nomore5)
      {
      stats = 5;
      new_test = true;
      }
            break;
        }
      }
      if(GameState.perk5prog == 5)
      {
      nomore5 = true ;
      }
      
      
      
      if(GameState.perk7prog <= 5)
      {      
      switch(GameState.perk7prog)
        {

           case 1 : if(GUI.Button (new Rect(Screen.width * 0.5f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), usb1) && !nomore7)
      {
      stats = 7;
      new_test = true;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.5f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), usb2) && !nomore7)
      {
      stats = 7;
      new_test = true;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.5f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), usb3) && !nomore7)
      {
      stats = 7;
      new_test = true;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.5f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), usb4) && !nomore7)
      {
      stats = 7;
      new_test = true;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.5f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), usb5) && !nomore7)
      {
      stats = 7;
      new_test = true;
      }
            break;
        
      }
      }
      if(GameState.perk7prog == 5)
      {
      nomore7 = true ;
      }            
      
            if(GameState.perk8prog <= 5)
      {      
      switch(GameState.perk8prog)
        {

           case 1 : if(GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), rat1) && !nomore8)
      {
      stats = 9;
      new_test = true;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), rat2) && !nomore8)
      {
      stats = 9;
      new_test = true;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), rat3) && !nomore8)
      {
      stats = 9;
      new_test = true;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), rat4) && !nomore8)
      {
      stats = 9;
      new_test = true;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), rat5) && !nomore8)
      {
      stats = 9;
      new_test = true;
      }
            break;
      }
      }
      if(GameState.perk8prog == 5)
      {
      nomore8 = true ;
      }       
      
      
      if(GameState.perk6prog <= 5)
      {      
      switch(GameState.perk6prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), facebook1) && !nomore6)
      {
      stats = 6;
      new_test = true;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), facebook2) && !nomore6)
      {
      stats = 6;
      new_test = true;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), facebook3) && !nomore6)
      {
      stats = 6;
      new_test = true;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), facebook4) && !nomore6)
      {
      stats = 6;
      new_test = true;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), facebook5) && !nomore6)
      {
      stats = 6;
      new_test = true;
      }
            break; 
      }
      }
      if(GameState.perk6prog == 5)
      {
      nomore6 = true ;
      }
      
            if(GameState.perk9prog <= 5)
      {      
      switch(GameState.perk9prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), skype1) && !nomore9)
      {
      stats = 10;
      new_test = true;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), skype2) && !nomore9)
      {
      stats = 10;
      new_test = true;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), skype3) && !nomore9)
      {
      stats = 10;
      new_test = true;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), skype4) && !nomore9)
      {
      stats = 10;
      new_test = true;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), skype5) && !nomore9)
      {
      stats = 10;
      new_test = true;
      }
            break;    
      }
      }
      if(GameState.perk9prog == 5)
      {
      nomore9 = true ;
      }
      
      if(GameState.perk10prog <= 5)
      {      
      switch(GameState.perk10prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 2 , Screen.width * 0.2f , Screen.height * 0.2f), autodown1) && !nomore10)
      {
      stats = 11;
      new_test = true;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 2 , Screen.width * 0.2f , Screen.height * 0.2f), autodown2) && !nomore10)
      {
      stats = 11;
      new_test = true;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 2 , Screen.width * 0.2f , Screen.height * 0.2f), autodown3) && !nomore10)
      {
      stats = 11;
      new_test = true;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 2 , Screen.width * 0.2f , Screen.height * 0.2f), autodown4) && !nomore10)
      {
      stats = 11;
      new_test = true;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 2 , Screen.width * 0.2f , Screen.height * 0.2f), autodown5) && !nomore10)
      {
      stats = 11;
      new_test = true;
      }
            break;
        }
      }
      if(GameState.perk10prog == 5)
      {
      nomore10 = true ;
      }            
      
            if(GameState.perk11prog <= 5)
      {      
      switch(GameState.perk11prog)
        {

           case 1 : if(GUI.Button (new Rect(Screen.width * 0.83f , Screen.height / 3 , Screen.width * 0.2f , Screen.height * 0.2f), camera1) && !nomore11)
      {
      stats = 12;
      new_test = true;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.83f , Screen.height / 3 , Screen.width * 0.2f , Screen.height * 0.2f), camera2) && !nomore11)
      {
      stats = 12;
      new_test = true;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.83f , Screen.height / 3 , Screen.width * 0.2f , Screen.height * 0.2f), camera3) && !nomore11)
      {
      stats = 12;
      new_test = true;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.83f , Screen.height / 3 , Screen.width * 0.2f , Screen.height * 0.2f), camera4) && !nomore11)
      {
      stats = 12;
      new_test = true;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.83f , Screen.height / 3 , Screen.width * 0.2f , Screen.height * 0.2f), camera5) && !nomore11)
      {
      stats = 12;
      new_test = true;
      }
            break; 
      }
      }
      GUI.backgroundColor = new Color(0,0,0,0);
      if(GameState.perk11prog == 5)
      {
      nomore11 = true ;
      }       
      // Level-0 buttons and price labels. The labels show what the Buy inside this tab charges: 70
      // × (level + 1) for stats 1, so 70 at level 0 and 420 at level 5.
      if(GameState.perk1prog == 0 && GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 3.53f , Screen.width * 0.2f , Screen.height * 0.2f), peerk) && !nomore)
      {
      stats = 1;
      new_test = true;
      }
      GUI.Label(new Rect(Screen.width * 0.115f, Screen.height / 2.3f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 70 * (GameState.perk1prog + 1) , pisava5);
      if(GameState.perk2prog == 0 && GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 1.9f , Screen.width * 0.2f , Screen.height * 0.2f), perk1) && !nomore2)
      {
      stats = 2;
      new_test = true;
      }
      GUI.Label(new Rect(Screen.width * 0.115f, Screen.height / 1.456f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 100 * (GameState.perk2prog + 1), pisava5);
      
      // Unlock chain. stats 3 appears once perk1prog is exactly 5, and stats 4 and 5 once
      // perk2prog is 5. Their prices are 240, 270 and 400 per level.
      if(GameState.perk1prog == 5){
      if(GameState.perk3prog == 0 && GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), perk2) && !nomore3)
      {
      stats = 3;
      new_test = true;
      }
      GUI.Label(new Rect(Screen.width * 0.369f, Screen.height / 2.772f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 240 * (GameState.perk3prog + 1), pisava5);
      }
      
      if(GameState.perk2prog == 5){
      if(GameState.perk4prog == 0 && GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), perk3) && !nomore4)
      {
      stats = 4;
      new_test = true;
      }
      GUI.Label(new Rect(Screen.width * 0.369f, Screen.height / 1.68f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 270 * (GameState.perk4prog + 1) , pisava5);
      }
      
      if(GameState.perk2prog == 5){
      if(GameState.perk5prog == 0 && GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), perk4) && !nomore5)
      {
      stats = 5;
      new_test = true;
      }
      GUI.Label(new Rect(Screen.width * 0.369f, Screen.height / 1.22f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 400 * (GameState.perk5prog + 1), pisava5);
      }
      // perk5prog at 5 opens stats 9, perk3prog at 5 opens stats 7, and perk4prog at 5 opens stats
      // 6. Each costs 500 × (level + 1).
      if(GameState.perk5prog == 5){
      if(GameState.perk8prog == 0 && GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 1.5f , Screen.width * 0.2f , Screen.height * 0.2f), perk6) && !nomore8)
      {
      stats = 9;
      new_test = true;
      }
      GUI.Label(new Rect(Screen.width * 0.569f, Screen.height / 1.22f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 500 * (GameState.perk8prog + 1), pisava5);
      }
      if(GameState.perk3prog == 5){
      if(GameState.perk7prog == 0 && GUI.Button (new Rect(Screen.width * 0.5f, Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), perk7) && !nomore7)
      {
      stats = 7;
      new_test = true;
      }
      GUI.Label(new Rect(Screen.width * 0.569f, Screen.height / 2.8f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 500 * (GameState.perk7prog + 1), pisava5);
      }
      
      if(GameState.perk4prog == 5){
      if(GameState.perk6prog == 0 && GUI.Button (new Rect(Screen.width * 0.5f , Screen.height / 2.3f , Screen.width * 0.2f , Screen.height * 0.2f), perk8) && !nomore6)
      {
      stats = 6;
      new_test = true;
      }
      GUI.Label(new Rect(Screen.width * 0.569f, Screen.height / 1.67f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 500* (GameState.perk6prog + 1), pisava5);
      }
      // Perks 9 and 10 (stats 10 and 11) need at least level 2 in each of perk6prog, perk7prog and
      // perk8prog. They cost 650 and 750 per level.
      if(GameState.perk6prog >= 2 && GameState.perk7prog >= 2 && GameState.perk8prog >= 2){
      if(GameState.perk9prog == 0 && GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 5 , Screen.width * 0.2f , Screen.height * 0.2f), perk9) && !nomore9)      
      {
      stats = 10;
      new_test = true;
      }
      GUI.Label(new Rect(Screen.width * 0.767f , Screen.height / 2.8f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 650* (GameState.perk9prog + 1), pisava5);
      if(GameState.perk10prog == 0 && GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 2 , Screen.width * 0.2f , Screen.height * 0.2f), perk10) && !nomore10)
      {
      stats = 11;
      new_test = true;
      }
      GUI.Label(new Rect(Screen.width * 0.767f , Screen.height / 1.52f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 750 * (GameState.perk10prog + 1), pisava5);
      }
      
      // Perk 11 (stats 12) needs at least level 4 in both perk9prog and perk10prog. It costs 5000
      // × (level + 1), for example 15000 at level 2.
      if(GameState.perk9prog >= 4 && GameState.perk10prog >= 4){
      if(GameState.perk11prog == 0 && GUI.Button (new Rect(Screen.width * 0.83f , Screen.height / 3 , Screen.width * 0.2f , Screen.height * 0.2f), perk12) && !nomore11)
      {
      stats = 12;
      new_test = true;
      }
      GUI.Label(new Rect(Screen.width * 0.897f , Screen.height / 2.06f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 5000* (GameState.perk11prog + 1), pisava5);
      }
      // A second fixed-size Cancel in the same place as the one drawn earlier in the call; either
      // one closes the dialog.
      if(new_test == gv)
      {
      if(GUI.Button (new Rect(Screen.width * 0.54f, Screen.height / 1.4f, 200 , 50), "<size=40>Cancel</size>"))
      {
      new_test = false ;
      }
      }
      if(new_test == gv)
      {
      // click plays once per opening, and played stays true until Buy or Cancel.
      if(!played)
      {
      GetComponent<AudioSource>().PlayOneShot (click);
      played = true;
      }
      // Dialog frames drawn over the tab buttons. Image buttons behind the frame can still be
      // clicked, because GUI.Button does not check what is drawn over it.
      GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f , Screen.height * 0.7f) , news_boxB , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f , Screen.height * 0.66f) , news_boxB2 , ScaleMode.StretchToFill , true , 10.0F);
      // The field is drawn before the switch below updates tekst, so it shows the value set on the
      // previous call. OnGUI runs several times per frame, so the lag is short. Typed edits are
      // dropped because the return value is ignored.
      GUI.TextField(new Rect(Screen.width * 0.2f , Screen.height * 0.2f , Screen.width * 0.5f , Screen.height * 0.5f), "" + tekst , pisavatekst);
      // Description per perk and level. For stats 1, the listed efficiency and detectability at
      // level p are 1 + p, the same gains this tab's Buy applies; for example, level 2 lists 3 and
      // 3.
      switch(stats)
{
    case 1 :
switch(GameState.perk1prog)
{
    case 0: tekst = "  It gives you chance to spy and gather intel based on target's keyboard and mouse input. It inceases your efficiency but also slightly  increases chance to be detected.   \n\nSpreadability=0 \nEffectivity=1 \nDetectability=1 \nTracebility=0"; break;
    case 1: tekst = "  It gives you chance to spy and gather intel based on target's keyboard and mouse input. It inceases your efficiency but also slightly  increases chance to be detected.    \n\nSpreadability=0 \nEffectivity=2 \nDetectability=2 \nTracebility=0"; break;
    case 2: tekst = "  It gives you chance to spy and gather intel based on target's keyboard and mouse input. It inceases your efficiency but also slightly  increases chance to be detected.   \n\nSpreadability=0 \nEffectivity=3 \nDetectability=3 \nTracebility=0"; break;
    case 3: tekst = "  It gives you chance to spy and gather intel based on target's keyboard and mouse input. It inceases your efficiency but also slightly  increases chance to be detected.    \n\nSpreadability=0 \nEffectivity=4 \nDetectability=4 \nTracebility=0"; break;
    case 4: tekst = "  It gives you chance to spy and gather intel based on target's keyboard and mouse input. It inceases your efficiency but also slightly  increases chance to be detected.    \n\nSpreadability=0 \nEffectivity=5 \nDetectability=5 \nTracebility=0"; break;
    case 5: tekst = "  It gives you chance to spy and gather intel based on target's keyboard and mouse input. It inceases your efficiency but also slightly  increases chance to be detected.   \n\nSpreadability=0 \nEffectivity=6 \nDetectability=6 \nTracebility=0"; break;
}
    break; 
    case 2 :
switch(GameState.perk2prog)
{
    case 0: tekst = "  It is very powerfull tool for quick spreading. It has no harm effects and it slightly increases your traceability.  \n\nSpreadability=2  \nEffectivity=0  \nDetectability=0  \nTracebility=1"; break;
    case 1: tekst = "  It is very powerfull tool for quick spreading. It has no harm effects and it slightly increases your traceability.  \n\nSpreadability=3  \nEffectivity=0  \nDetectability=0  \nTracebility=2"; break;
    case 2: tekst = "  It is very powerfull tool for quick spreading. It has no harm effects and it slightly increases your traceability.  \n\nSpreadability=4  \nEffectivity=0  \nDetectability=0  \nTracebility=3"; break;
    case 3: tekst = "  It is very powerfull tool for quick spreading. It has no harm effects and it slightly increases your traceability.  \n\nSpreadability=5  \nEffectivity=0  \nDetectability=0  \nTracebility=4"; break;
    case 4: tekst = "  It is very powerfull tool for quick spreading. It has no harm effects and it slightly increases your traceability.  \n\nSpreadability=6 \nEffectivity=0  \nDetectability=0  \nTracebility=5"; break;
    case 5: tekst = "  It is very powerfull tool for quick spreading. It has no harm effects and it slightly increases your traceability.  \n\nSpreadability=7  \nEffectivity=0  \nDetectability=0  \nTracebility=6"; break;
}

    break;
    
    case 3 :
switch(GameState.perk3prog)
{
    case 0: tekst = "  Steal data from computers. Boosts your efficiency, but also makes goverment have more chance of catching you.  \n\nSpreadability=0  \nEffectivity=3  \nDetectability=2  \nTracebility=2"; break;
    case 1: tekst = "  Steal data from computers. Boosts your efficiency, but also makes goverment have more chance of catching you.  \n\nSpreadability=0  \nEffectivity=4  \nDetectability=3  \nTracebility=3"; break;
    case 2: tekst = "  Steal data from computers. Boosts your efficiency, but also makes goverment have more chance of catching you.  \n\nSpreadability=0  \nEffectivity=5  \nDetectability=4  \nTracebility=4"; break;
    case 3: tekst = "  Steal data from computers. Boosts your efficiency, but also makes goverment have more chance of catching you.  \n\nSpreadability=0  \nEffectivity=6  \nDetectability=5  \nTracebility=5"; break;
    case 4: tekst = "  Steal data from computers. Boosts your efficiency, but also makes goverment have more chance of catching you.  \n\nSpreadability=0  \nEffectivity=7  \nDetectability=6  \nTracebility=6"; break;
    case 5: tekst = "  Steal data from computers. Boosts your efficiency, but also makes goverment have more chance of catching you.  \n\nSpreadability=0  \nEffectivity=8  \nDetectability=7  \nTracebility=7"; break;
}

    break;
    case 4 :
switch(GameState.perk4prog)
{
    case 0: tekst = "  Find out ip of your victim. It gives you ability to spread more easily  but it also increases chance to get cought.  \n\nSpreadability=3  \nEffectivity=0  \nDetectability=2  \nTracebility=1"; break;
    case 1: tekst = "  Find out ip of your victim. It gives you ability to spread more easily  but it also increases chance to get cought.  \n\nSpreadability=4  \nEffectivity=0  \nDetectability=3  \nTracebility=2"; break;
    case 2: tekst = "  Find out ip of your victim. It gives you ability to spread more easily  but it also increases chance to get cought.  \n\nSpreadability=5  \nEffectivity=0  \nDetectability=4  \nTracebility=3"; break;
    case 3: tekst = "  Find out ip of your victim. It gives you ability to spread more easily  but it also increases chance to get cought.  \n\nSpreadability=6  \nEffectivity=0  \nDetectability=5  \nTracebility=4"; break;
    case 4: tekst = "  Find out ip of your victim. It gives you ability to spread more easily  but it also increases chance to get cought.  \n\nSpreadability=7  \nEffectivity=0  \nDetectability=6  \nTracebility=5"; break;
    case 5: tekst = "  Find out ip of your victim. It gives you ability to spread more easily  but it also increases chance to get cought.  \n\nSpreadability=8  \nEffectivity=0  \nDetectability=7  \nTracebility=6"; break;
}

    break;
    case 5 :
switch(GameState.perk5prog)
{
    case 0: tekst = "  Powerfull weapon to hack into any system. It costs a small fortune but not getting any Traceability should definitely be worth it, wouldn't it be?  \n\nSpreadability=0  \nEffectivity=3  \nDetectability=0  \nTracebility=0"; break;
    case 1: tekst = "  Powerfull weapon to hack into any system. It costs a small fortune but not getting any Traceability should definitely be worth it, wouldn't it be?  \n\nSpreadability=0  \nEffectivity=4  \nDetectability=0  \nTracebility=0"; break;
    case 2: tekst = "  Powerfull weapon to hack into any system. It costs a small fortune but not getting any Traceability should definitely be worth it, wouldn't it be?  \n\nSpreadability=0  \nEffectivity=5  \nDetectability=0  \nTracebility=0"; break;
    case 3: tekst = "  Powerfull weapon to hack into any system. It costs a small fortune but not getting any Traceability should definitely be worth it, wouldn't it be?  \n\nSpreadability=0  \nEffectivity=6  \nDetectability=0  \nTracebility=0"; break;
    case 4: tekst = "  Powerfull weapon to hack into any system. It costs a small fortune but not getting any Traceability should definitely be worth it, wouldn't it be?  \n\nSpreadability=0  \nEffectivity=7  \nDetectability=0  \nTracebility=0"; break;
    case 5: tekst = "  Powerfull weapon to hack into any system. It costs a small fortune but not getting any Traceability should definitely be worth it, wouldn't it be?  \n\nSpreadability=0  \nEffectivity=8  \nDetectability=0  \nTracebility=0"; break;
}

    break;
    
    case 7 :
    
switch(GameState.perk7prog)
{
    case 0: tekst = "  USB hack gives you ability to spread the virus through usbs. Small, efficient but yet easily discoverable.. Is it worth it?  \n\nSpreadability=4  \nEffectivity=3  \nDetectability=4  \nTracebility=6"; break;
    case 1: tekst = "  USB hack gives you ability to spread the virus through usbs. Small, efficient but yet easily discoverable.. Is it worth it?   \n\nSpreadability=5  \nEffectivity=4  \nDetectability=5  \nTracebility=7"; break;
    case 2: tekst = "  USB hack gives you ability to spread the virus through usbs. Small, efficient but yet easily discoverable.. Is it worth it?   \n\nSpreadability=6  \nEffectivity=5  \nDetectability=6  \nTracebility=8"; break;
    case 3: tekst = "  USB hack gives you ability to spread the virus through usbs. Small, efficient but yet easily discoverable.. Is it worth it?   \n\nSpreadability=7  \nEffectivity=6  \nDetectability=7  \nTracebility=9"; break;
    case 4: tekst = "  USB hack gives you ability to spread the virus through usbs. Small, efficient but yet easily discoverable.. Is it worth it?   \n\nSpreadability=8  \nEffectivity=7  \nDetectability=8  \nTracebility=10"; break;
    case 5: tekst = "  USB hack gives you ability to spread the virus through usbs. Small, efficient but yet easily discoverable.. Is it worth it?   \n\nSpreadability=9  \nEffectivity=8  \nDetectability=9  \nTracebility=11"; break;
}
    break;
    
    
    case 6 :
    
switch(GameState.perk6prog)
{
    case 0: tekst = "  Facebook hack gives you ability to spread the virus through facebook social network. Are you ready to make life of a teenage girl a living hell?  \n\nSpreadability=5  \nEffectivity=3  \nDetectability=0  \nTracebility=10"; break;
    case 1: tekst = "  Facebook hack gives you ability to spread the virus through facebook social network. Are you ready to make life of a teenage girl a living hell?  \n\nSpreadability=6  \nEffectivity=4 \nDetectability=0  \nTracebility=11"; break;
    case 2: tekst = "  Facebook hack gives you ability to spread the virus through facebook social network. Are you ready to make life of a teenage girl a living hell?  \n\nSpreadability=7  \nEffectivity=5  \nDetectability=0  \nTracebility=12"; break;
    case 3: tekst = "  Facebook hack gives you ability to spread the virus through facebook social network. Are you ready to make life of a teenage girl a living hell?  \n\nSpreadability=8  \nEffectivity=6  \nDetectability=0  \nTracebility=13"; break;
    case 4: tekst = "  Facebook hack gives you ability to spread the virus through facebook social network. Are you ready to make life of a teenage girl a living hell?  \n\nSpreadability=9  \nEffectivity=7  \nDetectability=0  \nTracebility=14"; break;
    case 5: tekst = "  Facebook hack gives you ability to spread the virus through facebook social network. Are you ready to make life of a teenage girl a living hell?  \n\nSpreadability=10  \nEffectivity=8  \nDetectability=0  \nTracebility=15"; break;
}

    break;
        
     case 9 :
     
switch(GameState.perk8prog)
{
    case 0: tekst = "  RAT is a powerfull weapon that puts even best firewall to the test. Unfortunately it is not very well hidden, so you must be carefull! \n\nSpreadability=6  \nEffectivity=4  \nDetectability=6  \nTracebility=4"; break;
    case 1: tekst = "  RAT is a powerfull weapon that puts even best firewall to the test. Unfortunately it is not very well hidden, so you must be carefull!  \n\nSpreadability=7  \nEffectivity=5  \nDetectability=7  \nTracebility=5"; break;
    case 2: tekst = " RAT is a powerfull weapon that puts even best firewall to the test. Unfortunately it is not very well hidden, so you must be carefull!  \n\nSpreadability=8  \nEffectivity=6  \nDetectability=8  \nTracebility=6"; break;
    case 3: tekst = "  RAT is a powerfull weapon that puts even best firewall to the test. Unfortunately it is not very well hidden, so you must be carefull!  \n\nSpreadability=9  \nEffectivity=7  \nDetectability=9  \nTracebility=7"; break;
    case 4: tekst = "  RAT is a powerfull weapon that puts even best firewall to the test. Unfortunately it is not very well hidden, so you must be carefull!  \n\nSpreadability=10  \nEffectivity=8  \nDetectability=10  \nTracebility=8"; break;
    case 5: tekst = "  RAT is a powerfull weapon that puts even best firewall to the test. Unfortunately it is not very well hidden, so you must be carefull!  \n\nSpreadability=11  \nEffectivity=9  \nDetectability=11  \nTracebility=9"; break;
}

    break;
         
     case 10 :
     
switch(GameState.perk9prog)
{
    case 0: tekst = "  Skype overwatch software is just so good all-around. While it gives your decent spreading power and good hacking skills, it also increases your traceability by some margin. \n\nSpreadability=7  \nEffectivity=7  \nDetectability=7  \nTracebility=7"; break;
    case 1: tekst = "  Skype overwatch software is just so good all-around. While it gives your decent spreading power and good hacking skills, it also increases your traceability by some margin. \n\nSpreadability=8  \nEffectivity=8  \nDetectability=8  \nTracebility=8"; break;
    case 2: tekst = " Skype overwatch software is just so good all-around. While it gives your decent spreading power and good hacking skills, it also increases your traceability by some margin. \n\nSpreadability=9  \nEffectivity=9  \nDetectability=9  \nTracebility=9"; break;
    case 3: tekst = "  Skype overwatch software is just so good all-around. While it gives your decent spreading power and good hacking skills, it also increases your traceability by some margin. \n\nSpreadability=10  \nEffectivity=10  \nDetectability=10  \nTracebility=10"; break;
    case 4: tekst = " Skype overwatch software is just so good all-around. While it gives your decent spreading power and good hacking skills, it also increases your traceability by some margin. \n\nSpreadability=11  \nEffectivity=11  \nDetectability=11  \nTracebility=11"; break;
    case 5: tekst = "  Skype overwatch software is just so good all-around. While it gives your decent spreading power and good hacking skills, it also increases your traceability by some margin. \n\nSpreadability=12  \nEffectivity=12  \nDetectability=12  \nTracebility=12"; break;
}

    break;
    
         case 11 :
     
switch(GameState.perk10prog)
{
    case 0: tekst = "  Autodownloader... Now who wouldn't want their virus to be downloaded automatically? \n\nSpreadability=10  \nEffectivity=6  \nDetectability=7  \nTracebility=10"; break;
    case 1: tekst = "  Autodownloader... Now who wouldn't want their virus to be downloaded automatically? \n\nSpreadability=11  \nEffectivity=7  \nDetectability=8  \nTracebility=11"; break;
    case 2: tekst = " Autodownloader... Now who wouldn't want their virus to be downloaded automatically? \n\nSpreadability=12  \nEffectivity=8  \nDetectability=9  \nTracebility=12"; break;
    case 3: tekst = "  Autodownloader... Now who wouldn't want their virus to be downloaded automatically? \n\nSpreadability=13  \nEffectivity=9  \nDetectability=10  \nTracebility=13"; break;
    case 4: tekst = " Autodownloader... Now who wouldn't want their virus to be downloaded automatically? \n\nSpreadability=14  \nEffectivity=10  \nDetectability=11  \nTracebility=14"; break;
    case 5: tekst = "  Autodownloader... Now who wouldn't want their virus to be downloaded automatically? \n\nSpreadability=15  \nEffectivity=11  \nDetectability=12  \nTracebility=15"; break;
}

    break;
         case 12 :
     
switch(GameState.perk11prog)
{
    case 0: tekst = "  Record someone and extort as much money as you want. At this point you are a high profile hacker, so why not have fun and get some nude selfies as well. \n\nSpreadability=5  \nEffectivity=13  \nDetectability=9  \nTracebility=14"; break;
    case 1: tekst = "  Record someone and extort as much money as you want. At this point you are a high profile hacker, so why not have fun and get some nude selfies as well. \n\nSpreadability=6  \nEffectivity=14  \nDetectability=10  \nTracebility=15"; break;
    case 2: tekst = "  Record someone and extort as much money as you want. At this point you are a high profile hacker, so why not have fun and get some nude selfies as well. \n\nSpreadability=7  \nEffectivity=15  \nDetectability=11  \nTracebility=16"; break;
    case 3: tekst = "  Record someone and extort as much money as you want. At this point you are a high profile hacker, so why not have fun and get some nude selfies as well. \n\nSpreadability=8  \nEffectivity=16 \nDetectability=12  \nTracebility=17"; break;
    case 4: tekst = "  Record someone and extort as much money as you want. At this point you are a high profile hacker, so why not have fun and get some nude selfies as well. \n\nSpreadability=9  \nEffectivity=17  \nDetectability=13  \nTracebility=18"; break;
    case 5: tekst = "  Record someone and extort as much money as you want. At this point you are a high profile hacker, so why not have fun and get some nude selfies as well. \n\nSpreadability=10  \nEffectivity=18  \nDetectability=14 \nTracebility=19"; break;
}    
    break;
} 
        // Opaque white background so the Buy and Cancel text buttons are visible.
        GUI.backgroundColor = new Color(1,1,1,1);                                      
      // Buy inside the offensive tab, priced like its labels. Per level + 1 it charges 70, 100,
      // 240, 270 and 400 for stats 1 to 5, 500 for stats 6, 7 and 9, 650 for 10, 750 for 11 and
      // 5000 for 12.
      if(GUI.Button (new Rect(Screen.width * 0.153f, Screen.height / 1.28f , Screen.width * 0.15f , Screen.height * 0.06f), "Buy" , buttoni2))
      {
                                       new_perk = true ;
                                       played = false;
                                       
                                       if(GameState.numberofchar == 1){
                                       if(stats == 1) { 
                                                      // Example: at level 0 with 100 money it costs 70 and
                                                      // adds 1 to perksupgraded for a newly owned perk. It
                                                      // adds 1 detectability and 1 efficiency, leaving 30
                                                      // money and level 1.
                                                      if(GameState.money >= 70 * (GameState.perk1prog+1)){
                                                      if(GameState.perk1prog == 0)
                                                      {
                                                      GameState.perksupgraded ++ ;
                                                      }
                                                                               GameState.Traceability = GameState.Traceability + 0;
                                                                               GameState.Spreadability = GameState.Spreadability + 0 ;
                                                                               GameState.Detectability = GameState.Detectability + 1 + GameState.perk1prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 1 + GameState.perk1prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;  
                                                                       GameState.money = GameState.money - (70 * (GameState.perk1prog+1));
                                                                       GameState.perk1prog++;}else{ nobuy = 1;} 
                                       }  
                                       if(stats == 2)  
                                                      {
                                      // Example: at level 1 it costs 200 and adds 2 traceability
                                      // and 3 spreadability.
                                      if(GameState.money >= 100 * (GameState.perk2prog+1)){ 
                                                      if(GameState.perk2prog == 0)
                                                      {
                                                      GameState.perksupgraded ++ ;
                                                      }
                                                                               GameState.Traceability = GameState.Traceability + 1 + GameState.perk2prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 2 + GameState.perk2prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 0 ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 0 ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (100 * (GameState.perk2prog+1));
                                                                       GameState.perk2prog++;}else{ nobuy = 1;}}
                                       // Example: at perk3prog 0 it costs 240 and adds 2
                                       // traceability, 2 detectability and 3 efficiency.
                                       if(stats == 3)
                                     if(GameState.money >= 240 * (GameState.perk3prog+1)){
                                     if(GameState.perk3prog == 0)
                                                      {
                                                      GameState.perksupgraded ++ ;
                                                      } 
                                                                               GameState.Traceability = GameState.Traceability + 2 + GameState.perk3prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 0 ; 
                                                                               GameState.Detectability = GameState.Detectability + 2 + GameState.perk3prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 3 + GameState.perk3prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (240 * (GameState.perk3prog+1));
                                                                       GameState.perk3prog++;}else{nobuy = 1;}
                                       // Example: at perk4prog 2 it costs 810 and adds 3
                                       // traceability, 5 spreadability and 4 detectability.
                                       if(stats == 4)                                   
                                      if(GameState.money >= 270 * (GameState.perk4prog+1)){ 
                                      
                                                      if(GameState.perk4prog == 0)
                                                      {
                                                      GameState.perksupgraded ++ ;
                                                      }
                                                                               GameState.Traceability = GameState.Traceability + 1 + GameState.perk4prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 3 + GameState.perk4prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 2  + GameState.perk4prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 0  ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (270 * (GameState.perk4prog+1));
                                                                       GameState.perk4prog++;}else{nobuy = 1;}
                                       // Example: at perk5prog 1 it costs 800 and adds 4
                                       // efficiency.
                                       if(stats == 5)
                                      if(GameState.money >= 400 * (GameState.perk5prog+1)){ 
                                      
                                                      if(GameState.perk5prog == 0)
                                                      {
                                                      GameState.perksupgraded ++ ;
                                                      }
                                                                               GameState.Traceability = GameState.Traceability + 0; 
                                                                               GameState.Spreadability = GameState.Spreadability + 0 ; 
                                                                               GameState.Detectability = GameState.Detectability + 0  ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 3 + GameState.perk5prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (400 * (GameState.perk5prog+1));
                                                                       GameState.perk5prog++;}else{nobuy = 1;}
                                       // stats 9 reads perk8prog. At level 0 it costs 500 and adds
                                       // 4, 6, 6 and 4 to traceability, spreadability,
                                       // detectability and efficiency.
                                       if(stats == 9)
                                               {
                                      if(GameState.money >= 500 * (GameState.perk8prog+1)){ 
                                                      if(GameState.perk8prog == 0)
                                                      {
                                                      GameState.perksupgraded ++ ;
                                                      }
                                                                               GameState.Traceability = GameState.Traceability + 4 + GameState.perk8prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 6 + GameState.perk8prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 6 + GameState.perk8prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 4 + GameState.perk8prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (500 * (GameState.perk8prog+1));
                                                                       GameState.perk8prog++;}else{nobuy = 1;}}                                                
                                       // Example: at perk7prog 1 it costs 1000 and adds 7
                                       // traceability, 5 spreadability, 5 detectability and 7
                                       // efficiency.
                                       if(stats == 7)
                                      {
                                      if(GameState.money >= 500 * (GameState.perk7prog+1)){ 
                                                      if(GameState.perk7prog == 0)
                                                      {
                                                      GameState.perksupgraded ++ ;
                                                      }
                                                                               GameState.Traceability = GameState.Traceability + 6 + GameState.perk7prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 4 + GameState.perk7prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 4 + GameState.perk7prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 6 + GameState.perk7prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (500 * (GameState.perk7prog+1));
                                                                       GameState.perk7prog++;}else{nobuy = 1;}}
                                       // Example: at perk6prog 2 it costs 1500 and adds 12
                                       // traceability, 7 spreadability, 2 detectability and a flat
                                       // 3 efficiency.
                                       if(stats == 6)
                                      {
                                      if(GameState.money >= 500 * (GameState.perk6prog+1)){                 
                                                            if(GameState.perk6prog == 0)
                                                      {
                                                      GameState.perksupgraded ++ ;
                                                      }
                                                                               GameState.Traceability = GameState.Traceability + 10 + GameState.perk6prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 5 + GameState.perk6prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 0 + GameState.perk6prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 3;  
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (500 * (GameState.perk6prog+1));
                                                                       GameState.perk6prog++;}else{nobuy = 1;}}                                       
                                       // Example: at perk9prog 3 it costs 2600 and adds 10 to all
                                       // four stats.
                                       if(stats == 10)
                                               {
                                      if(GameState.money >= 650 * (GameState.perk9prog+1)){ 
                                                      if(GameState.perk9prog == 0)
                                                      {
                                                      GameState.perksupgraded ++ ;
                                                      }
                                                                               GameState.Traceability = GameState.Traceability + 7 + GameState.perk9prog;  
                                                                               GameState.Spreadability = GameState.Spreadability + 7 + GameState.perk9prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 7 + GameState.perk9prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 7 + GameState.perk9prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (650 * (GameState.perk9prog+1));
                                                                       GameState.perk9prog++;}else{nobuy = 1;}}
                                       // Example: at perk10prog 1 it costs 1500 and adds 11
                                       // traceability, 11 spreadability, 8 detectability and 7
                                       // efficiency.
                                       if(stats == 11)
                                               {
                                      if(GameState.money >= 750 * (GameState.perk10prog+1)){ 
                                                      if(GameState.perk10prog == 0)
                                                      {
                                                      GameState.perksupgraded ++ ;
                                                      }
                                                                               GameState.Traceability = GameState.Traceability + 10 + GameState.perk10prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 10 + GameState.perk10prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 7 + GameState.perk10prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 6 + GameState.perk10prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (750 * (GameState.perk10prog+1));
                                                                       GameState.perk10prog++;}else{nobuy = 1;}}
                                       // stats 12 has no else. With too little money it neither
                                       // buys nor shows the not-enough-money box.
                                       if(stats == 12)
                                                      {
                                      if(GameState.money >= 5000 * (GameState.perk11prog+1)){ 
                                                      if(GameState.perk11prog == 0)
                                                      {
                                                      GameState.perksupgraded ++ ;
                                                      }
                                                                               GameState.Traceability = GameState.Traceability + 14 + GameState.perk11prog; 
                                                                               GameState.Spreadability = GameState.Spreadability + 5 + GameState.perk11prog ; 
                                                                               GameState.Detectability = GameState.Detectability + 9 + GameState.perk11prog ; 
                                                                               GameState.Efficiency = GameState.Efficiency + 13 + GameState.perk11prog ; 
                                                                       ResetValueJ = 0 ;
                                                                       ResetValueI = 0 ;
                                                                       GameState.money = GameState.money - (5000 * (GameState.perk11prog+1));
                                                                       GameState.perk11prog++;}
                                                                               
                                               }                                             
}                                                                                                                                                                                                      
// Second-character branch, the same as the one attached to the other offensive Buy.
if(GameState.numberofchar == 2)
{
                                       if(stats == 1) {
                                                       GameState.Traceability1 += 0;
                                                       GameState.Spreadability1 += 0;
                                                       GameState.Detectability1 += 1;
                                                       GameState.Efficiency1 += 3;
                                       }
                                       if(stats == 2) {
                                                       GameState.Traceability1 += 3;
                                                       GameState.Spreadability1 += 8;
                                                       GameState.Detectability1 += 0;
                                                       GameState.Efficiency1 += 0;
                                       }
                                       if(stats == 3) { GameState.Traceability += 4;
                                                       GameState.Spreadability += 0;
                                                       GameState.Detectability += 4;
                                                       GameState.Efficiency += 12;
                                                       ResetValueJ = 0 ;
                                                       ResetValueI = 0 ;
                                       }
                                       if(stats == 4) { GameState.Traceability += 1;
                                                       GameState.Spreadability += 8;
                                                       GameState.Detectability += 2;
                                                       GameState.Efficiency += 0;
                                                       ResetValueJ = 0 ;
                                                       ResetValueI = 0 ;
                                       }
                                       if(stats == 5) { GameState.Traceability += 0;
                                                       GameState.Spreadability += 0;
                                                       GameState.Detectability += 0;
                                                       GameState.Efficiency += 6;
                                                       ResetValueJ = 0 ;
                                                       ResetValueI = 0 ;
                                       }                                       
}
        GUI.backgroundColor = new Color(0,0,0,0);                                                                                                                                                                                                                                 
                      // Closes the dialog after any Buy click.
                      new_test = false; 
      }
      
      // Cancel closes the dialog and re-enables the opening sound.
      if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 1.28f, Screen.width * 0.15f , Screen.height * 0.06f), "Cancel" , buttoni2))
      {
      new_test = false ;
      played = false;
      }
}
      }
// Defensive dialog handler, drawn outside the tab code whenever bought is true. Its Buy closes the
// dialog first. For character 1 it charges 300, 350, 200, 1400, 1421, 2300, 4600 or 4500 × (level
// + 1) for dperk 1 to 8, and lowers traceability and detectability.
if(bought == gv){
GUI.backgroundColor = new Color(1,1,1,1);   
if(GUI.Button (new Rect(Screen.width * 0.153f, Screen.height / 1.3f , Screen.width * 0.15f , Screen.height * 0.06f), "Buy" , buttoni2))
{
       played = false;
       bought = false ;
       if(GameState.numberofchar == 1){
       // Example: at dperk1prog 1 it costs 600 and lowers traceability and detectability by 3
       // each. The floor at 0 is applied by the next OnGUI clamp.
       if(dstats == 1){
       if(GameState.money >= 300 * (GameState.dperk1prog+1))
       {
       if(GameState.dperk1prog == 0)
       {
       GameState.perksupgraded ++ ;
       }


      GameState.Traceability = GameState.Traceability - 2 - GameState.dperk1prog;  
      GameState.Spreadability = GameState.Spreadability + 0;  
      GameState.Detectability = GameState.Detectability - 2 - GameState.dperk1prog;  
      GameState.Efficiency = GameState.Efficiency + 0;  
      GameState.money = GameState.money - (300 * (GameState.dperk1prog+1));
      GameState.dperk1prog++;new_perk = true;}else{nobuy = 1;}}
// Example: at dperk2prog 0 it costs 350 and lowers traceability by 1 and detectability by 2.
if(dstats == 2){
      if(GameState.money >= 350 * (GameState.dperk2prog+1)){ 
if(GameState.dperk2prog == 0)
{
GameState.perksupgraded ++ ;
}
      
      GameState.Traceability = GameState.Traceability - 1 - GameState.dperk2prog;  
      GameState.Spreadability = GameState.Spreadability + 0;  
      GameState.Detectability = GameState.Detectability - 2 - GameState.dperk2prog;  
      GameState.Efficiency = GameState.Efficiency + 0;  
      GameState.money = GameState.money - (350 * (GameState.dperk2prog+1));
      GameState.dperk2prog++;new_perk = true;}else{nobuy = 1;}}
// The mask perk moves its counter from 0 straight to 5, maxing it in one purchase. It also raises
// GameState.mask, which switches the bottom bar to the StatsScreen address when mask becomes 1.
if(dstats == 3){
if(GameState.money >= 200 * (GameState.dperk3prog+1)){ 
if(GameState.dperk3prog == 0)
{
GameState.perksupgraded ++ ;
}
      
      GameState.money = GameState.money - (200 * (GameState.dperk3prog+1));
      GameState.dperk3prog+=5;
      GameState.mask++;
      new_perk = true;}else{nobuy = 1;}}                                                                                         
 // Example: at dperk4prog 1 it costs 2800 and lowers traceability by 3 and detectability by 4.
 if(dstats == 4){ 
 if(GameState.money >= 1400 * (GameState.dperk4prog+1))
       {
 if(GameState.dperk4prog == 0)
 {
 GameState.perksupgraded ++ ;
 }
         

      GameState.Traceability = GameState.Traceability - 2 - GameState.dperk4prog;   
      GameState.Spreadability = GameState.Spreadability + 0 ; 
      GameState.Detectability = GameState.Detectability - 3 - GameState.dperk4prog ; 
      GameState.Efficiency = GameState.Efficiency + 0  ; 
      GameState.money = GameState.money - (1400 * (GameState.dperk4prog+1));
      GameState.dperk4prog++;new_perk = true;}else{nobuy = 1;}}
      
// Example: at dperk5prog 0 it costs 1421 and lowers traceability by 3 and detectability by 5.
if(dstats == 5){
      if(GameState.money >= 1421 * (GameState.dperk5prog+1)){
if(GameState.dperk5prog == 0)
{
GameState.perksupgraded ++ ;
}
      
      GameState.Traceability = GameState.Traceability - 3 - GameState.dperk5prog;  
      GameState.Spreadability = GameState.Spreadability + 0 ; 
      GameState.Detectability = GameState.Detectability - 5 - GameState.dperk5prog  ; 
      GameState.Efficiency = GameState.Efficiency + 0  ; 
      GameState.money = GameState.money - (1421 * (GameState.dperk5prog+1));
      GameState.dperk5prog++;
      new_perk = true;
      }
      else{nobuy = 1;}
     }
// Example: at dperk6prog 0 it costs 2300 and lowers traceability by 8 and detectability by 3.
if(dstats == 6){
      if(GameState.money >= 2300 * (GameState.dperk6prog+1)){ 
if(GameState.dperk6prog == 0)
{
GameState.perksupgraded ++ ;
}
      
      GameState.Traceability = GameState.Traceability - 8 - GameState.dperk6prog;  
      GameState.Spreadability = GameState.Spreadability + 0 ; 
      GameState.Detectability = GameState.Detectability - 3 - GameState.dperk6prog  ; 
      GameState.Efficiency = GameState.Efficiency + 0 ; 
      GameState.money = GameState.money - (2300 * (GameState.dperk6prog+1));
      GameState.dperk6prog++;
      new_perk = true;
      }else{nobuy = 1;}}
      
// Example: at dperk7prog 2 it costs 13800 and lowers traceability and detectability by 9 each.
if(dstats == 7){
if(GameState.money >= 4600 * (GameState.dperk7prog+1))
      {
if(GameState.dperk7prog == 0)
{
GameState.perksupgraded ++ ;
}
         

      GameState.Traceability = GameState.Traceability - 7 - GameState.dperk7prog;  
      GameState.Spreadability = GameState.Spreadability + 0 ; 
      GameState.Detectability = GameState.Detectability - 7 - GameState.dperk7prog  ; 
      GameState.Efficiency = GameState.Efficiency + 0  ; 
      GameState.money = GameState.money - (4600 * (GameState.dperk7prog+1));
      GameState.dperk7prog++;
      new_perk = true;}else{nobuy = 1;}}
      
// Example: at dperk8prog 0 it costs 4500 and lowers traceability by 9 and detectability by 11.
if(dstats == 8){
if(GameState.money >= 4500 * (GameState.dperk8prog+1))
      {
if(GameState.dperk8prog == 0)
{
GameState.perksupgraded ++ ;
}
         

      GameState.Traceability = GameState.Traceability - 9 - GameState.dperk8prog;   
      GameState.Spreadability = GameState.Spreadability + 0 ; 
      GameState.Detectability = GameState.Detectability - 11 - GameState.dperk8prog  ; 
      GameState.Efficiency = GameState.Efficiency + 0 ; 
      GameState.money = GameState.money - (4500 * (GameState.dperk8prog+1));
      GameState.dperk8prog++;
      new_perk = true;}else{nobuy = 1;}}          


}}
// The font is reset here, then the handler's Cancel closes the dialog.
buttoni2.fontSize = (int) (Screen.height * 0.07f);
if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 1.3f, Screen.width * 0.15f , Screen.height * 0.06f), "Cancel" , buttoni2))
      {
      played = false;
      bought = false ;
      } 
GUI.backgroundColor = new Color(0,0,0,0); 
}     
      // Defensive tab: connector images, lock overlays, level buttons, level-0 buttons with
      // prices, and the dialog frame and text.
      if(GameState.defensive == 1 && GameState.slikadisplay == 1)
      {
      pisava5.fontSize = (int) (Screen.height * 0.043f); 
      GUI.DrawTexture(new Rect(Screen.width * 0.17f, Screen.height / 4.1f , Screen.width * 0.2f , Screen.height * 0.1f) , straight , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.44f, Screen.height / 1.35f , Screen.width * 0.25f , Screen.height * 0.1f) , straight , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.427f, Screen.height / 1.8f , Screen.width * 0.25f , Screen.height * 0.2f) , up , ScaleMode.StretchToFill , true , 10.0F);    
      GUI.DrawTexture(new Rect(Screen.width * 0.44f, Screen.height / 2.1f , Screen.width * 0.25f , Screen.height * 0.1f) , straight , ScaleMode.StretchToFill , true , 10.0F); 
      
      GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height / 3.5f , Screen.width * 0.25f , Screen.height * 0.3f) , down , ScaleMode.StretchToFill , true , 10.0F); 
      GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height / 1.8f , Screen.width * 0.25f , Screen.height * 0.3f) , down , ScaleMode.StretchToFill , true , 10.0F); 
      GUI.DrawTexture(new Rect(Screen.width * 0.4f, Screen.height * 0.2f , Screen.width * 0.33f , Screen.height * 0.3f) , down , ScaleMode.StretchToFill , true , 10.0F);
      
      // Locks. dperk1prog not at 5 covers the dperk4 and dperk5 slots, and dperk2prog not at 5
      // covers dperk6. Any of dperk4prog, dperk5prog or dperk6prog not at 5 covers the two
      // right-hand slots.
      if(GameState.dperk1prog != 5)
      {
      if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {

      }
      if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {

      }
      }
      
      if(GameState.dperk2prog != 5)
      {
      if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {

      }
      }
      
     if(GameState.dperk4prog != 5)
      {
      if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {


      }
      if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {


      }
      }
      
     if(GameState.dperk5prog != 5)
      {
      if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {


      }
      if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {


      }
      }
      
     if(GameState.dperk6prog != 5)
      {
      if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {


      }
      if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), locked))
      {


      }
      } 
     // Levels 1 to 5 show the level image. A click opens the dialog unless the perk is maxed.
     if(GameState.dperk1prog <= 5)
      {      
      switch(GameState.dperk1prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), cookie1) && !dnomore1)
      {
      dstats = 1;
      bought = true ;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), cookie2) && !dnomore1)
      {
      dstats = 1;
      bought = true ;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), cookie3) && !dnomore1)
      {
      dstats = 1;
      bought = true ;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), cookie4) && !dnomore1)
      {
      dstats = 1;
      bought = true ;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.04f, Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), cookie5) && !dnomore1)
      {
      dstats = 1;
      bought = true ;
      }
            break;
        }
      }
      if(GameState.dperk1prog == 5)
      {
      dnomore1 = true ;
      }
      if(GameState.dperk2prog <= 5)
      {      
      switch(GameState.dperk2prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), hidden1) && !dnomore2)
      {
      dstats = 2;
      bought = true ;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), hidden2) && !dnomore2)
      {
      dstats = 2;
      bought = true ;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), hidden3) && !dnomore2)
      {
      dstats = 2;
      bought = true ;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), hidden4) && !dnomore2)
      {
      dstats = 2;
      bought = true ;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), hidden5) && !dnomore2)
      {
      dstats = 2;
      bought = true ;
      }
            break; 
      }
      }
      if(GameState.dperk2prog == 5)
      {
      dnomore2 = true ;
      }      
      // Only level 5 is drawn for the mask perk, because buying it moves the counter straight from
      // 0 to 5. The click is then blocked by dnomore3.
      if(GameState.dperk3prog <= 5)
      {      
      switch(GameState.dperk3prog)
        {
            case 5:if(GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 1.57f , Screen.width * 0.2f , Screen.height * 0.2f), ipmask1) && !dnomore3)
      {
      dstats = 3;
      bought = true ;
      }
            break;
      }
      }
      if(GameState.dperk3prog == 5)
      {
      dnomore3 = true ;
      }
      if(GameState.dperk4prog <= 5)
      {      
      switch(GameState.dperk4prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), incr1) && !dnomore4)
      {
      dstats = 4;
      bought = true ;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), incr2) && !dnomore4)
      {
      dstats = 4;
      bought = true ;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), incr3) && !dnomore4)
      {
      dstats = 4;
      bought = true ;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), incr4) && !dnomore4)
      {
      dstats = 4;
      bought = true ;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), incr5) && !dnomore4)
      {
      dstats = 4;
      bought = true ;
      }
            break;  
      }
      }
      if(GameState.dperk4prog == 5)
      {
      dnomore4 = true ;
      }
      //fifth    
      if(GameState.dperk5prog <= 5)
      {      
      switch(GameState.dperk5prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), hiddenmoney1) && !dnomore5)
      {
      dstats = 5;
      bought = true ;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), hiddenmoney2) && !dnomore5)
      {
      dstats = 5;
      bought = true ;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), hiddenmoney3) && !dnomore5)
      {
      dstats = 5;
      bought = true ;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), hiddenmoney4) && !dnomore5)
      {
      dstats = 5;
      bought = true ;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), hiddenmoney5) && !dnomore5)
      {
      dstats = 5;
      bought = true ;
      }
            break; 
      }
      }
      if(GameState.dperk5prog == 5)
      {
      dnomore5 = true ;
      }
      //sixth      
      if(GameState.dperk6prog <= 5)
      {      
      switch(GameState.dperk6prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), dynamicIP1) && !dnomore6)
      {
      dstats = 6;
      bought = true ;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), dynamicIP2) && !dnomore6)
      {
      dstats = 6;
      bought = true ;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), dynamicIP3) && !dnomore6)
      {
      dstats = 6;
      bought = true ;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), dynamicIP4) && !dnomore6)
      {
      dstats = 6;
      bought = true ;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), dynamicIP5) && !dnomore6)
      {
      dstats = 6;
      bought = true ;
      }
            break;   
      }
      }
      if(GameState.dperk6prog == 5)
      {
      dnomore6 = true ;
      }
      //seventh    
      if(GameState.dperk7prog <= 5)
      {      
      switch(GameState.dperk7prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), hidden_attacking_net1) && !dnomore7)
      {
      dstats = 7;
      bought = true ;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), hidden_attacking_net2) && !dnomore7)
      {
      dstats = 7;
      bought = true ;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), hidden_attacking_net3) && !dnomore7)
      {
      dstats = 7;
      bought = true ;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), hidden_attacking_net4) && !dnomore7)
      {
      dstats = 7;
      bought = true ;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), hidden_attacking_net5) && !dnomore7)
      {
      dstats = 7;
      bought = true ;
      }
            break;    
      }
      }
      if(GameState.dperk7prog == 5)
      {
      dnomore7 = true ;
      }
      //eight      
      if(GameState.dperk8prog <= 5)
      {      
      switch(GameState.dperk8prog)
        {
           case 1 : if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), transaction_trace_eraeser1) && !dnomore8)
      {
      dstats = 8;
      bought = true ;
      }
            break;
            
            case 2 : if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), transaction_trace_eraeser2) && !dnomore8)
      {
      dstats = 8;
      bought = true ;
      }
            break;
            
            case 3: if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), transaction_trace_eraeser3) && !dnomore8)
      {
      dstats = 8;
      bought = true ;
      }
            break;
            
            case 4: if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), transaction_trace_eraeser4) && !dnomore8)
      {
      dstats = 8;
      bought = true ;
      }
            break;
            
            case 5:if(GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), transaction_trace_eraeser5) && !dnomore8)
      {
      dstats = 8;
      bought = true ;
      }
            break;      
      }
      }
      if(GameState.dperk8prog == 5)
      {
      dnomore8 = true ;
      }
      //the story of defensive buttons begin
      if(GameState.dperk1prog == 0 && GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), dperk1) && !dnomore1)
      {
      dstats = 1;
      bought = true ;
      }
      // Price labels use the same multipliers as the handler's Buy: 300 × (dperk1prog + 1), which
      // is 300 before the first purchase.
      GUI.Label(new Rect(Screen.width * 0.12f, Screen.height / 2.9f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 300 * (GameState.dperk1prog + 1) , pisava5);
      if(GameState.dperk2prog == 0 && GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), dperk2) && !dnomore2)
      {
      dstats = 2;
      bought = true ;
      }
      GUI.Label(new Rect(Screen.width * 0.12f, Screen.height / 1.75f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 350 * (GameState.dperk2prog + 1), pisava5);
      if(GameState.dperk3prog == 0 && GUI.Button (new Rect(Screen.width * 0.04f , Screen.height / 1.57f , Screen.width * 0.2f , Screen.height * 0.2f), dperk3) && !dnomore3)
      {
      dstats = 3;
      bought = true ;
      }
      // After the mask purchase this label reads 1200, because the counter is 5.
      GUI.Label(new Rect(Screen.width * 0.12f, Screen.height / 1.26f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 200 * (GameState.dperk3prog + 1), pisava5);
      // dperk1prog at exactly 5 opens dperk4 and dperk5, at 1400 and 1421 per level. dperk2prog at
      // 5 opens dperk6, at 2300.
      if(GameState.dperk1prog == 5){
      if(GameState.dperk4prog == 0 && GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 5.4f , Screen.width * 0.2f , Screen.height * 0.2f), dperk4) && !dnomore4)
      {
      dstats = 4;
      bought = true ;
      }
      GUI.Label(new Rect(Screen.width * 0.375f, Screen.height / 2.9f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 1400 * (GameState.dperk4prog + 1), pisava5);
      if(GameState.dperk5prog == 0 && GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), dperk5) && !dnomore5)
      {
      dstats = 5;
      bought = true ;
      }
      GUI.Label(new Rect(Screen.width * 0.375f, Screen.height / 1.75f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 1421 * (GameState.dperk5prog + 1), pisava5);
      }
      if(GameState.dperk2prog == 5){
      if(GameState.dperk6prog == 0 && GUI.Button (new Rect(Screen.width * 0.3f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), dperk6) && !dnomore6)
      {
      dstats = 6;
      bought = true ;
      }
      GUI.Label(new Rect(Screen.width * 0.37f, Screen.height / 1.26f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 2300 * (GameState.dperk6prog + 1), pisava5);
      }
      // dperk7 and dperk8 open once dperk4prog, dperk5prog and dperk6prog are all at least 4.
      // Their lock images stay until all three reach 5.
      if(GameState.dperk4prog >= 4 && GameState.dperk5prog >= 4 && GameState.dperk6prog >= 4){
      if(GameState.dperk7prog == 0 && GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 1.56f , Screen.width * 0.2f , Screen.height * 0.2f), dperk7) && !dnomore7)      
      {
      dstats = 7;
      bought = true ;
      }
      GUI.Label(new Rect(Screen.width * 0.67f, Screen.height / 1.26f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 4600 * (GameState.dperk7prog + 1), pisava5);
      if(GameState.dperk8prog == 0 && GUI.Button (new Rect(Screen.width * 0.6f , Screen.height / 2.4f , Screen.width * 0.2f , Screen.height * 0.2f), dperk8) && !dnomore8)
      {
      dstats = 8;
      bought = true ;
      }
      GUI.Label(new Rect(Screen.width * 0.67f, Screen.height / 1.74f, Screen.width * 0.3f, Screen.height * 0.3f), "" + 4500 * (GameState.dperk8prog + 1), pisava5);
      }


      // Frame of the defensive dialog, drawn on top of the handler's buttons from earlier in the
      // call. The click sound plays once per opening.
      if(bought == gv)
      {
      if(!played)
      {
      GetComponent<AudioSource>().PlayOneShot (click);
      played = true;
      }
      GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f , Screen.height * 0.7f) , news_boxB , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f , Screen.height * 0.66f) , news_boxB2 , ScaleMode.StretchToFill , true , 10.0F);
      }
      
      if(bought == gv)
      {
      GUI.backgroundColor = new Color(1,1,1,1);
      if(GUI.Button (new Rect(Screen.width * 0.7f , Screen.height / 1.28f, Screen.width * 0.15f , Screen.height * 0.06f), "Cancel" , buttoni2))
      {
      bought = false;
      played = false;
      }
      
      // This Buy raises new_perk and adds 1 to perksupgraded on each click. It does not charge
      // money or change any stat, and it leaves the dialog open.
      if(GUI.Button (new Rect(Screen.width * 0.153f, Screen.height / 1.28f , Screen.width * 0.15f , Screen.height * 0.06f), "Buy" , buttoni2))
      {
      played = false;
      new_perk = true ;
      GameState.perksupgraded++;
      }
      // As in the offensive dialog, the field shows the text chosen on the previous call and drops
      // edits.
      GUI.TextField(new Rect(Screen.width * 0.2f , Screen.height * 0.2f , Screen.width * 0.5f , Screen.height * 0.5f), "" + tekst , pisavatekst);
      
       // The descriptions list the stat drops for the current level. For example, dperk4 at level
       // 2 lists detectability -5 and traceability -4, which matches the handler's 3 + 2 and 2 +
       // 2.
       switch(dstats)
{
    case 1 :
               switch(GameState.dperk1prog)
{
    case 0: tekst = " Cookie cleaner is simple perk that allows you to delete traces of your being on another computer \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-2  \nTracebility=-2"; break;
    case 1: tekst = " Cookie cleaner is simple perk that allows you to delete traces of your being on another computer \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-3  \nTracebility=-3"; break;
    case 2: tekst = " Cookie cleaner is simple perk that allows you to delete traces of your being on another computer \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-4  \nTracebility=-4"; break;
    case 3: tekst = " Cookie cleaner is simple perk that allows you to delete traces of your being on another computer \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-5  \nTracebility=-5"; break;
    case 4: tekst = " Cookie cleaner is simple perk that allows you to delete traces of your being on another computer \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-6  \nTracebility=-6"; break;
    case 5: tekst = " Cookie cleaner is simple perk that allows you to delete traces of your being on another computer \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-7  \nTracebility=-7"; break;
}
      break;
      
      case 2 :
switch(GameState.dperk2prog)
{
    case 0: tekst = " Hidden startup sneaks into enemy's computer and makes your hacking software almost intractable.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-2  \nTracebility=-1"; break;
    case 1: tekst = " Hidden startup sneaks into enemy's computer and makes your hacking software almost intractable.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-3  \nTracebility=-2"; break;
    case 2: tekst = " Hidden startup sneaks into enemy's computer and makes your hacking software almost intractable.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-4  \nTracebility=-3"; break;
    case 3: tekst = " Hidden startup sneaks into enemy's computer and makes your hacking software almost intractable.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-5  \nTracebility=-4"; break;
    case 4: tekst = " Hidden startup sneaks into enemy's computer and makes your hacking software almost intractable.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-6  \nTracebility=-5"; break;
    case 5: tekst = " Hidden startup sneaks into enemy's computer and makes your hacking software almost intractable.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-7  \nTracebility=-6"; break;
}
      break;
      
     
      case 3 :
switch(GameState.dperk3prog)
{
    case 0: tekst = " Dynamic IP grants you ability to change your ip. "; break;
    case 1: tekst = " Dynamic IP grants you ability to change your ip."; break;
    case 2: tekst = " Dynamic IP grants you ability to change your ip."; break;
    case 3: tekst = " Dynamic IP grants you ability to change your ip."; break;
    case 4: tekst = " Dynamic IP grants you ability to change your ip."; break;
    case 5: tekst = " Dynamic IP grants you ability to change your ip."; break;
   
}
      break;
        case 4 :
switch(GameState.dperk4prog)
{
     case 0: tekst = " Encryption makes your packets unreadable to federal institutions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-3  \nTracebility=-2"; break;
    case 1: tekst = " Encryption makes your packets unreadable to federal institutions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-4  \nTracebility=-3"; break;
    case 2: tekst = " Encryption makes your packets unreadable to federal institutions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-5  \nTracebility=-4"; break;
    case 3: tekst = " Encryption makes your packets unreadable to federal institutions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-6  \nTracebility=-5"; break;
    case 4: tekst = " Encryption makes your packets unreadable to federal institutions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-7  \nTracebility=-6"; break;
    case 5: tekst = " Encryption makes your packets unreadable to federal institutions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-8  \nTracebility=-7"; break;
}
      break;
      
       case 5 :
switch(GameState.dperk5prog)
{
    case 0: tekst = " Hidden money stacks makes your money harder to trace.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-5  \nTracebility=-3"; break;
    case 1: tekst = " Hidden money stacks makes your money harder to trace.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-6  \nTracebility=-4"; break;
    case 2: tekst = " Hidden money stacks makes your money harder to trace.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-7  \nTracebility=-5"; break;
    case 3: tekst = " Hidden money stacks makes your money harder to trace.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-8  \nTracebility=-6"; break;
    case 4: tekst = " Hidden money stacks makes your money harder to trace.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-9  \nTracebility=-7"; break;
    case 5: tekst = " Hidden money stacks makes your money harder to trace.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-10  \nTracebility=-8"; break;
}
      break;
            
        case 6 :
switch(GameState.dperk6prog)
{
    case 0: tekst = "  IPv6 gives your ip more complexity therefore tracing it takes a lot more time which they dont have.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-3  \nTracebility=-8"; break;
    case 1: tekst = " IPv6 gives your ip more complexity therefore tracing it takes a lot more time which they dont have.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-4  \nTracebility=-9"; break;
    case 2: tekst = " IPv6 gives your ip more complexity therefore tracing it takes a lot more time which they dont have.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-5  \nTracebility=-10"; break;
    case 3: tekst = " IPv6 gives your ip more complexity therefore tracing it takes a lot more time which they dont have.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-6  \nTracebility=-11"; break;
    case 4: tekst = " IPv6 gives your ip more complexity therefore tracing it takes a lot more time which they dont have.  \n\nSpreadability=0  vEffectivity=0  \nDetectability=-7  \nTracebility=-12"; break;
    case 5: tekst = " IPv6 gives your ip more complexity therefore tracing it takes a lot more time which they dont have.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-8  \nTracebility=-13"; break;
}
      break;
      
      case 7 :
     
switch(GameState.dperk7prog)
{
    case 0: tekst = " Transaction trace eraser, deletes all your banking records so there is not trace of your transactions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-7 \nTracebility=-7"; break;
    case 1: tekst = " Transaction trace eraser, deletes all your banking records so there is not trace of your transactions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-8  \nTracebility=-8"; break;
    case 2: tekst = " Transaction trace eraser, deletes all your banking records so there is not trace of your transactions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-9  \nTracebility=-9"; break;
    case 3: tekst = " Transaction trace eraser, deletes all your banking records so there is not trace of your transactions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-10  \nTracebility=-10"; break;
    case 4: tekst = " Transaction trace eraser, deletes all your banking records so there is not trace of your transactions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-11  \nTracebility=-11"; break;
    case 5: tekst = " Transaction trace eraser, deletes all your banking records so there is not trace of your transactions.  \n\nSpreadability=0  \nEffectivity=0  \nDetectability=-12  \nTracebility=-12"; break;
}
      break;
      
    case 8 :
  switch(GameState.dperk8prog)
{
    case 0: tekst = " Hidden attacking network gives you whole new netowork to work on which is unknown to all federal basterds ;) \n\nSpreadability=0  \nEffectivity=0 \nDetectability=-11  \nTracebility=-9"; break;
    case 1: tekst = " Hidden attacking network gives you whole new netowork to work on which is unknown to all federal basterds ;) \n\nSpreadability=0  \nEffectivity=0 \nDetectability=-12  \nTracebility=-10"; break;
    case 2: tekst = " Hidden attacking network gives you whole new netowork to work on which is unknown to all federal basterds ;) \n\nSpreadability=0  \nEffectivity=0 \nDetectability=-13  \nTracebility=-11"; break;
    case 3: tekst = " Hidden attacking network gives you whole new netowork to work on which is unknown to all federal basterds ;) \n\nSpreadability=0  \nEffectivity=0 \nDetectability=-14  \nTracebility=-12"; break;
    case 4: tekst = " Hidden attacking network gives you whole new netowork to work on which is unknown to all federal basterds ;) \n\nSpreadability=0  \nEffectivity=0 \nDetectability=-15  \nTracebility=-13"; break;
    case 5: tekst = " Hidden attacking network gives you whole new netowork to work on which is unknown to all federal basterds ;) \n\nSpreadability=0  \nEffectivity=0 \nDetectability=-16  \nTracebility=-14"; break;
}
      break;
 
}
GUI.backgroundColor = new Color(0,0,0,0); 
      }
      }
      // Hardware tab: a CPU row and a fan row, each with a progress bar, + and - buttons, a price,
      // and an info overlay.
      if(GameState.hardware == 1 && GameState.slikadisplay == 1){

      
    // Info overlays are drawn both before and after the row controls. The later copy lies on top
    // of the controls, and each copy has its own Cancel.
    if(showinfocpu == 1){
      GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f , Screen.height * 0.7f) , news_boxB , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f , Screen.height * 0.66f) , news_boxB2 , ScaleMode.StretchToFill , true , 10.0F);
      
           if(GUI.Button (new Rect(Screen.width * 0.38f , Screen.height / 1.28f, Screen.width * 0.15f , Screen.height * 0.06f), "Cancel" , buttoni2))
      {
      showinfocpu = 0 ;  tekst = "" ;
      }
      pisavatekst.fontSize = (int) (Screen.width * 0.029f);
      GUI.TextField(new Rect(Screen.width * 0.2f , Screen.height * 0.25f , Screen.width * 0.5f , Screen.height * 0.5f), "" + tekst , pisavatekst);
      
      }
      
      
  if(showinfotemp == 1){
      GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f , Screen.height * 0.7f) , news_boxB , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f , Screen.height * 0.66f) , news_boxB2 , ScaleMode.StretchToFill , true , 10.0F);
       if(GUI.Button (new Rect(Screen.width * 0.38f , Screen.height / 1.3f, Screen.width * 0.15f , Screen.height * 0.06f), "Cancel" , buttoni2))
      {
      showinfotemp = 0 ;  tekst = "" ;
      }
      pisavatekst.fontSize = (int) (Screen.width * 0.025f);
      GUI.TextField(new Rect(Screen.width * 0.2f , Screen.height * 0.25f , Screen.width * 0.5f , Screen.height * 0.5f), "" + tekst , pisavatekst);
      
      }
      
      
     
      
      
      GUI.Label(new Rect(Screen.width * 0.45f, Screen.height / 1.5f, Screen.width * 0.7f, Screen.height * 0.15f), "Fans" , pisava22); 
      GUI.Label(new Rect(Screen.width * 0.45f, Screen.height / 3.5f, Screen.width * 0.7f, Screen.height * 0.15f), "Central process unit" , pisava22);
      buttoni22.fontSize = (int) (Screen.height * 0.07f);
      // The bars grow with progression and progression1, which each + click raises by 3% of screen
      // width.
      GUI.DrawTexture(new Rect(Screen.width * 0.45f, Screen.height / 2.5f, 30 + GameState.progression , Screen.height * 0.04f) , cpubar , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.45f, Screen.height / 1.27f, 30 + GameState.progression1 , Screen.height * 0.04f) , cpubar , ScaleMode.StretchToFill , true , 10.0F); 
      // The row images are buttons whose clicks change nothing.
      if(GUI.Button(new Rect(Screen.width * 0.2f, Screen.height / 4, Screen.width * 0.2f , Screen.height * 0.23f), cpu))
      {
      }
      if(GUI.Button(new Rect(Screen.width * 0.2f, Screen.height / 1.6f, Screen.width * 0.2f , Screen.height * 0.23f), fan))
      {
      }
      GUI.backgroundColor = new Color(1,1,1,1);
      // CPU +: needs money strictly above moneyreq × 243 and progression at most 18% of screen
      // width. The else belongs to the money test, so money exactly equal to the price does
      // nothing, and only money below it shows the notice.
      if(GUI.Button(new Rect(Screen.width * 0.7f, Screen.height / 2.6f, Screen.width * 0.04f , Screen.height * 0.08f), "+" , buttoni22))
      if(GameState.money > GameState.moneyreq * 243){
      // On a 1920-wide screen the cap is 345.6 and each step adds 57.6, truncated. 0, 57, 114,
      // 171, 228, 285 and 342 all pass, so seven purchases end at 399. With moneyreq starting at
      // 1, they cost 243, 486, and so on.
      if(GameState.progression <= Screen.width * 0.18f){
            new_perk = true ;
            GameState.money = GameState.money - (GameState.moneyreq * 243) ;
             GameState.moneyreq++ ;
            GameState.progression = (int)(GameState.progression + Screen.width * 0.03f);
         
           }}else{
           if(GameState.money < GameState.moneyreq * 243){
           nobuy = 1;
           }
           }
      // The info button fills tekst and opens the overlay that the CPU-row copies draw.
      if(GUI.Button(new Rect(Screen.width * 0.75f, Screen.height / 2.6f, Screen.width * 0.04f , Screen.height * 0.08f), "i" , buttoni22))
      {
      showinfocpu = 1;
      tekst = "Upgrade your central process unite to lower usage percentage and therefore increase your capability of hacking.";
      }
      // CPU -: refunds (moneyreq - 1) × 243, which is the price of the last step, and lowers
      // moneyreq and progression. The int cast truncates, so 114 - 57.6 gives 56 and 57 - 57.6
      // gives 0.
      if(GUI.Button(new Rect(Screen.width * 0.4f, Screen.height / 2.6f, Screen.width * 0.04f , Screen.height * 0.08f), "-" , buttoni22))
      if(GameState.progression > 0){
      GameState.money = GameState.money + ((GameState.moneyreq -1) * 243) ;
      GameState.moneyreq-- ;
      GameState.progression = (int)(GameState.progression - Screen.width * 0.03f);
         
           }


     // The fan row's + and - follow the same rules, using moneyreq1 and progression1.
     if(GUI.Button(new Rect(Screen.width * 0.7f, Screen.height / 1.3f, Screen.width * 0.04f , Screen.height * 0.08f), "+" , buttoni22))
      if(GameState.money > GameState.moneyreq1 * 243){
      if(GameState.progression1 <= Screen.width * 0.18f){
            GameState.money = GameState.money - (GameState.moneyreq1 * 243) ;
            GameState.moneyreq1++ ;
            new_perk = true ;
            GameState.progression1 = (int)(GameState.progression1 + Screen.width * 0.03f);
         
           }}else{
           if(GameState.money < GameState.moneyreq1 * 243){
           nobuy = 1;
           }
           }

      if(GUI.Button(new Rect(Screen.width * 0.75f, Screen.height / 1.3f, Screen.width * 0.04f , Screen.height * 0.08f), "i" , buttoni22))
      {
      showinfotemp = 1;
      tekst = "Add some amount of fans to your existing severs to speed up cooling ratio.";
      }

      if(GUI.Button(new Rect(Screen.width * 0.4f, Screen.height / 1.3f, Screen.width * 0.04f , Screen.height * 0.08f), "-" , buttoni22))
      if(GameState.progression1 > 0){
      GameState.money = GameState.money + ((GameState.moneyreq1 -1) * 243) ;
      GameState.moneyreq1-- ;
      GameState.progression1 = (int)(GameState.progression1 - Screen.width * 0.03f);
         
           }    

      GUI.backgroundColor = new Color(0,0,0,0); 
      // Price of the next step; for example, moneyreq 3 shows 729$.
      GUI.Label(new Rect(Screen.width * 0.55f, Screen.height / 2.5f, 700, 150), "" + GameState.moneyreq * 243+"$" , pisava22);
      GUI.Label(new Rect(Screen.width * 0.55f, Screen.height / 1.27f, 700, 150), "" + GameState.moneyreq1 * 243+"$" , pisava22);
      // Second copy of the info overlays, with a frame behind the Cancel. It is drawn last, so it
      // covers the row controls.
      if(showinfocpu == 1){
      GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f , Screen.height * 0.7f) , news_boxB , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f , Screen.height * 0.66f) , news_boxB2 , ScaleMode.StretchToFill , true , 10.0F);
      buttoni2.fontSize = (int) (Screen.height * 0.07f);
      GUI.DrawTexture(new Rect(Screen.width * 0.39f, Screen.height / 1.3f, Screen.width * 0.16f , Screen.height * 0.07f) , news_boxB , ScaleMode.StretchToFill , true , 10.0F);
           if(GUI.Button (new Rect(Screen.width * 0.4f , Screen.height / 1.3f, Screen.width * 0.15f , Screen.height * 0.06f), "Cancel" , buttoni2))
      {
      showinfocpu = 0 ;  tekst = "" ;
      }
      pisavatekst.fontSize = (int) (Screen.width * 0.025f);
      GUI.TextField(new Rect(Screen.width * 0.2f , Screen.height * 0.25f , Screen.width * 0.5f , Screen.height * 0.5f), "" + tekst , pisavatekst);
      
      }

   if(showinfotemp == 1){
GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f , Screen.height * 0.7f) , news_boxB , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f , Screen.height * 0.66f) , news_boxB2 , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.39f, Screen.height / 1.3f, Screen.width * 0.16f , Screen.height * 0.07f) , news_boxB , ScaleMode.StretchToFill , true , 10.0F);
       if(GUI.Button (new Rect(Screen.width * 0.4f , Screen.height / 1.3f, Screen.width * 0.15f , Screen.height * 0.06f), "Cancel" , buttoni2))
      {
      showinfotemp = 0 ;  tekst = "" ;
      }
      pisavatekst.fontSize = (int) (Screen.width * 0.025f);
      GUI.TextField(new Rect(Screen.width * 0.2f , Screen.height * 0.25f , Screen.width * 0.5f , Screen.height * 0.5f), "" + tekst , pisavatekst);
      
      }
      }
      // While new_perk holds, the bought sound plays once unless the not-enough-money notice is
      // active. A ClearBoughtPerkFlag coroutine also starts on every call, and the first one to
      // finish clears the flags two seconds later.
      if(new_perk == gv)
      {
      if(!playedbought && nobuy != 1)
        {
            GetComponent<AudioSource>().PlayOneShot (boughtsound);
            playedbought = true ;
        }
      StartCoroutine(ClearBoughtPerkFlag());
      }
      // Not-enough-money box. A nobuyerino coroutine starts on every call while nobuy is 1, so the
      // box closes two seconds after the first start.
      if(nobuy == 1)
      {
      
      pisavatekst.fontSize = (int) (Screen.width * 0.022f);
     GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.28f, Screen.width * 0.7f , Screen.height * 0.3f) , news_boxB , ScaleMode.StretchToFill , true , 10.0F);
      GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.3f, Screen.width * 0.68f , Screen.height * 0.26f) , news_boxB2 , ScaleMode.StretchToFill , true , 10.0F);
      
      GUI.TextField(new Rect(Screen.width * 0.22f , Screen.height * 0.36f , Screen.width * 0.5f , Screen.height * 0.5f), "You dont have enough money to purchase this perk" , pisavatekst);
     StartCoroutine(nobuyerino());
      }
      // Unread marker next to the news button.
      if(GameState.news_notread != 0 && GameState.firstrun != 0 && !infoscreen)
      {
      GUI.DrawTexture(new Rect(Screen.width * 0.75f, Screen.height * 0.87f, Screen.width * 0.02f , Screen.height * 0.03f) , mark , ScaleMode.StretchToFill , true , 10.0F); 
      }
   }
   
   /// <summary>
   /// Clears new_perk and re-enables the bought sound two seconds after it starts.
   /// </summary>
   public virtual IEnumerator ClearBoughtPerkFlag () {
   
   yield return new WaitForSeconds(2);
   new_perk = false ;
   playedbought = false;
   }
   /// <summary>
   /// Clears nobuy two seconds after it starts, which hides the notice.
   /// </summary>
   public virtual IEnumerator nobuyerino () {
     yield return new WaitForSeconds(2);
   nobuy = 0;
   }
   /// <summary>
   /// Shows the tab strip and closes any offensive dialog. It is called when the display panel
   /// opens.
   /// </summary>
   public virtual void  timeout () {
   krava = 1 ;
   new_test = false ;
   }
   /// <summary>
   /// Sets rand through Functions.Rand over the length of GameState.SAmerica_x, and rerolls random
   /// within 0 to 4999.
   /// </summary>
   public virtual void timeoutt () {
   rand = Functions.Rand(0,GameState.SAmerica_x.length);
   random = Random.Range(0,5000);
   }
   /// <summary>
   /// After three seconds, sets flagus to 1 and sflag to 0.
   /// </summary>
   public virtual IEnumerator hide () {
   yield return new WaitForSeconds(3);
   flagus = 1 ;
   sflag = 0 ;
   }
   /// <summary>
   /// One second after the news panel closes, clears GameState.newsdontopen.
   /// </summary>
   public virtual IEnumerator ReopenNewsDelay () {
   yield return new WaitForSeconds(1);
   GameState.newsdontopen = 0;
   }
}
