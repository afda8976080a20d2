using UnityEngine;

[System.Serializable]
public class Stage6Trigger : MonoBehaviour {
	public Stage6Trigger() {
	}
	
	/// <summary>
	/// Records 6 on click; ignored unless SA_flag0 is true, value overwritten by later clicks.
	/// </summary>
	public virtual void OnMouseDown() {
		bool active = true;
		if (HackTarget.SA_flag0 == active)
			HackTarget.clicked_AF = 6;
	}
}
