/*
 * Clicking loads scene 1 and picks a spawn delay; Start runs Functions.PixelMagic.
 */
using UnityEngine;
 
public class Play : MonoBehaviour {
 
		
	void OnMouseUp () {
	Application.LoadLevel(1);
	Spawn_Events.rand_time = Random.Range(Spawn_Events.time2spawn_min,Spawn_Events.time2spawn_max);
	}
	
	void Start () {
	Functions.PixelMagic();
	}
}
