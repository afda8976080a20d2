using UnityEngine;
using System.Collections;

[System.Serializable]
public class firstinfo : MonoBehaviour
{
    public GUIStyle button;
    public GUIStyle font;
    
    public string text = "#####################################################\nGame name: Cyberpandemic \n\nGame was developed for entertaining purposes, \nwe do not wish to offend any mentioned company in the game. \nAll rights are reserved\nProgrammed by : Alex Sample and Sam Example \nCompany name: Example Games Studio \nContact mail: contact@games-studio.example \nHope you enjoy playing this game and may the force be with you ";
    public object tekst;
    public string shownText = "";
    public int charIndex = 0;
	public virtual void Start () {
	
	}
	
	/// <summary>
	/// TypeText is started from Update. charIndex and shownText are fields, so progress is shared
	/// across every running coroutine.
	/// </summary>
	public virtual void Update () 
	{
	    StartCoroutine(TypeText());
	}
	
	public virtual void OnGUI()
	{
	    // Both font sizes scale with the screen height.
	    font.fontSize = (int)(Screen.height * 0.04f);
		button.fontSize = (int)(Screen.height * 0.07f);
        GUI.Label(new Rect(Screen.width * 0.05f,Screen.height / 4.5f,Screen.width -50,Screen.height/3),shownText,font);
        
        GUI.backgroundColor = new Color(1,1,1,1);
        // Back loads the scene with build index 0.
        if(GUI.Button(new Rect((Screen.width*0.4f),(Screen.height*0.8f),(Screen.width*0.15f),(Screen.height*0.06f)),"Back",button))
            Application.LoadLevel(0);
	}
	
    /// <summary>
    /// Appends one character of text to shownText every 5 seconds until charIndex reaches text.Length.
    /// </summary>
    public virtual IEnumerator TypeText()
    {
        while (charIndex < text.Length)
        {          
            shownText += text[charIndex];
            charIndex++;
            yield return new WaitForSeconds(5);
        }
    }
	
	public virtual void Main () {
	
	}
}
