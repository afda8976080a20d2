using UnityEngine;

[System.Serializable]
public class Stage5Trigger : MonoBehaviour {
	public Stage5Trigger() {
	}
	
	/// <summary>
	/// Records 5 in HackTarget.clicked_AF on click, only while SA_flag0 is true.
	/// </summary>
	public virtual void OnMouseDown() {
		bool active = true;
		if (HackTarget.SA_flag0 == active)
			HackTarget.clicked_AF = 5;
	}
}
