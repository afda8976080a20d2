using UnityEngine;

[System.Serializable]
public class PcTargetSelector0 : MonoBehaviour {
	/// <summary>
	/// Changes the selection only while no attack is running; during an attack the click is
	/// ignored.
	/// </summary>
	public void OnMouseDown() {
	var isTrue = true;
		if(HackTarget.SA_flag0 == isTrue){
		HackTarget.clicked_AF = 0;
		}
	}
}
