/*
 * Builds a fake terminal transcript with randomly generated IP addresses, reveals it one character
 * at a time, and loads scene 1 once it is fully shown. Awake fills the twelve random fields and
 * composes text. TypeText grows shownText by advancing charIndex, and OnGUI draws whatever
 * shownText holds on each GUI pass.
 */
using UnityEngine;
using System.Collections;
 
public class Hacking : MonoBehaviour {

	public GUIStyle button;
	public GUIStyle font;
	
	public int charIndex = 0;
	public int random1;
	public int random2;
	public int random3;
	public int random4;
	public int random5;
	public int random6;
	public int random7;
	public int random8;
	public int random9;
	public int random10;
	public int random11;
	public int random12;
	
	public string text;
	
	public object tekst;
	
	public string shownText = string.Empty;
	
	void Awake () {
	// Integer Random.Range excludes its maximum, so each octet is 0 to 254. random1 to random4
	// form the current IP, random5 to random8 the faked one, and random9 to random12 the target,
	// e.g. 12.200.3.77.
	random1 = Random.Range(0,255);
	random2 = Random.Range(0,255);
	random3 = Random.Range(0,255);
	random4 = Random.Range(0,255);
	random5 = Random.Range(0,255);
	random6 = Random.Range(0,255);
	random7 = Random.Range(0,255);
	random8 = Random.Range(0,255);
	random9 = Random.Range(0,255);
	random10 = Random.Range(0,255);
	random11 = Random.Range(0,255);
	random12 = Random.Range(0,255);
	text = "#mac_changer /m \"CA-FF-B2-7D-36-89\"\n\n"+"Current MAC: 56-4A-78-EF-16-6A              Current IP: "+random1+"."+random2+"."+random3+"."+random4+"\n"+
	
	"Faked MAC: CA-FF-B2-7D-36-89              Faked IP: "+random5+"."+random6+"."+random7+"."+random8+"\n\n\n"+
	
	"Retrieving ports: 19, 21, 154, 5 \n"+
	"//ADMINISTRATOR10\n"+
	"//DELL755\n"+
	"//DELLPR-PC\n"+
	"//HP\n\n"+
	
	"net view connect "+random9+"."+random10+"."+random11+"."+random12+" /f \n\n"+
	
	"call function \"TryForce\" /a /s\n"+
	"Connecting to "+random9+"."+random10+"."+random11+"."+random12+" \n\n"+
	"Error code 49: Access Denied \n"+
	
	"\nHacking software initiated in 5...";
	}
	
	void Start () {
	// Sets the shared GameState flag fafalica to 1 when this scene starts.
	GameState.fafalica = 1;
	}
	
	void Update () {
	StartCoroutine(TypeText() );
	}
	
	void OnGUI () {
	// Scales the shared style's font with the screen: a 1080-pixel-high screen gives 43, because
	// the cast truncates 43.2.
	font.fontSize = (int)(Screen.height * 0.04f);
	GUI.Label ( new Rect ((Screen.width * 0.05f), 10, Screen.width - 50, (Screen.height / 3)), shownText, font);
	//---------------------------------------------------------------------------------
	GUI.backgroundColor = new Color (1,1,1,1);
	}
	
	/// <summary>
	/// Appends one character of text to shownText, then waits five seconds before the next.
	/// </summary>
	public IEnumerator TypeText () {
	
		while (charIndex < text.Length) {
			shownText = shownText + text[charIndex];
			charIndex = charIndex + 1;
			yield return new WaitForSeconds (5);
		}
	// Runs only after every character of text has been shown, and picks a new spawn delay before
	// switching scenes.
	Spawn_Events.rand_time = Random.Range(Spawn_Events.time2spawn_min,Spawn_Events.time2spawn_max);
	Application.LoadLevel(1);
	}

}
