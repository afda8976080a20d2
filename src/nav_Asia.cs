/*
 * On click, when the same GameState gates as nav_Africa pass and kontinent is Asia or EU, raises
 * the loading bar and loads scene 4 one second later.
 */
using UnityEngine;
using System.Collections;
 
public class nav_Asia : MonoBehaviour {
 
	
	IEnumerator OnMouseUp () {
	if (GameState.slikadisplay != 1 && GameState.firstrun != 0 && GameState.randomhelp == 0 && GameState.slikanews != 1 && GameState.slikaworld != 1 && GameState.slikadisplay != 1 )
	{
	if (GameState.kontinent == "Asia" || GameState.kontinent == "EU")
	{
	GameState.loadingbar = 1;
	yield return new WaitForSeconds (1);
	Application.LoadLevel(4);
	
	}
	}
	}
}
