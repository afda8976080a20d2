/*
 * On click, only while kontinent is EU and the GameState gates pass, raises the loading bar and
 * loads scene 7 one second later.
 */
using UnityEngine;
using System.Collections;
 
public class nav_EU : MonoBehaviour {
 
	
	IEnumerator OnMouseUp () {
	if (GameState.slikadisplay != 1 && GameState.firstrun != 0 && GameState.randomhelp == 0 && GameState.slikanews != 1 && GameState.slikaworld != 1 && GameState.slikadisplay != 1 )
	{
	if (GameState.kontinent == "EU")
	{
	GameState.loadingbar = 1;
	yield return new WaitForSeconds (1);
	Application.LoadLevel(7);
	}
	}
	}
}
