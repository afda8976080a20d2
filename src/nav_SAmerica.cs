/*
 * On click, raises the loading bar, increments scena and loads scene 11 one second later, ignoring
 * kontinent.
 */
using UnityEngine;
using System.Collections;
 
public class nav_SAmerica : MonoBehaviour {
 
	
	IEnumerator OnMouseUp () {
	if (GameState.slikadisplay != 1 && GameState.randomhelp == 0)
	if (GameState.scena == 6 || GameState.firstrun != 0 )
	if (GameState.slikanews != 1 && GameState.slikaworld != 1 && GameState.slikadisplay != 1 )
	{
	GameState.loadingbar = 1;
	GameState.scena ++;
	yield return new WaitForSeconds (1);
	Application.LoadLevel(11);
	}
	}
}
