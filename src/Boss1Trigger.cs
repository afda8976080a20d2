/*
 * On click, stores 9 in HackTarget.clicked_AF, but only while idle.
 */
using UnityEngine;

[System.Serializable]
public class Boss1Trigger : MonoBehaviour {
	public Boss1Trigger() {
	}
	
	public virtual void OnMouseDown() {
		// Clicks when not idle leave the earlier value.
		if (HackTarget.idle)
			HackTarget.clicked_AF = 9;
	}
}
