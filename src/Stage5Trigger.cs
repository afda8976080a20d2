using UnityEngine;

[System.Serializable]
public class Stage5Trigger : MonoBehaviour {
	public Stage5Trigger() {
	}
	
	/// <summary>
	/// Records 5 in HackTarget.clicked_AF on click, only while idle is true.
	/// </summary>
	public virtual void OnMouseDown() {
		if (HackTarget.idle)
			HackTarget.clicked_AF = 5;
	}
}
