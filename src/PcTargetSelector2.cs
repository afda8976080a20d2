/*
 * On click, selects target 2 via HackTarget.clicked_AF while HackTarget.idle holds.
 */
using UnityEngine;

[System.Serializable]
public class PcTargetSelector2 : MonoBehaviour {
	public void OnMouseDown() {
		if(HackTarget.idle){
		HackTarget.clicked_AF = 2;
		}
	}
}
