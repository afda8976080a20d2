using UnityEngine;

[System.Serializable]
public class PcTargetSelector2 : MonoBehaviour {
	/// <summary>
	/// Same as selector 0, for index 2.
	/// </summary>
	public void OnMouseDown() {
	var isTrue = true;
		if(HackTarget.SA_flag0 == isTrue){
		HackTarget.clicked_AF = 2;
		}
	}
}
