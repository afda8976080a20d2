/*
 * Start and Update are empty, so this component does nothing.
 */
using UnityEngine;
 
public class twitter_button : MonoBehaviour {
 
	void Start () {
		
	}
	
	void Update () {
	
	}

}
