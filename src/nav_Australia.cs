/*
 * On click, when the GameState gates pass and kontinent is Australia, Asia or EU, raises the
 * loading bar and loads scene 3 one second later.
 */
using UnityEngine;
using System.Collections;
 
public class nav_Australia : MonoBehaviour {
 
	
	IEnumerator OnMouseUp () {
	if (GameState.slikadisplay != 1 && GameState.firstrun != 0 && GameState.randomhelp == 0 && GameState.slikanews != 1 && GameState.slikaworld != 1 && GameState.slikadisplay != 1 )
	{
	if (GameState.kontinent == "Australia" || GameState.kontinent == "Asia" || GameState.kontinent == "EU" )
	{
	GameState.loadingbar = 1;
	yield return new WaitForSeconds (1);
	Application.LoadLevel(3);
	}
	}
	}
}
