/*
 * On click, when the GameState gates pass and kontinent is Africa, EU, Australia or Asia, raises
 * the loading bar and loads scene 5 one second later.
 */
using UnityEngine;
using System.Collections;
 
public class nav_Africa : MonoBehaviour {
 
	
	IEnumerator OnMouseUp () {
	// Gate: slikadisplay, slikanews and slikaworld must not be 1, firstrun must be nonzero and
	// randomhelp zero.
	if (GameState.slikadisplay != 1 && GameState.firstrun != 0 && GameState.randomhelp == 0 && GameState.slikanews != 1 && GameState.slikaworld != 1 && GameState.slikadisplay != 1 )
	{
	if (GameState.kontinent == "Africa" || GameState.kontinent == "EU" || GameState.kontinent == "Australia" || GameState.kontinent == "Asia" )
	{
	GameState.loadingbar = 1;
	yield return new WaitForSeconds (1);
	Application.LoadLevel(5);
	
	}
	}
	}
}
