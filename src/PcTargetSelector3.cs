/*
 * On click, selects target 3 via HackTarget.clicked_AF while HackTarget.idle holds.
 */
using UnityEngine;

[System.Serializable]
public class PcTargetSelector3 : MonoBehaviour {
	public void OnMouseDown() {
		if(HackTarget.idle){
		HackTarget.clicked_AF = 3;
		}
	}
}
