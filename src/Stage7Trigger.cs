using UnityEngine;

[System.Serializable]
public class Stage7Trigger : MonoBehaviour {
	public Stage7Trigger() {
	}
	
	/// <summary>
	/// Records 7 on click when SA_flag0 is set; otherwise clicked_AF stays unchanged.
	/// </summary>
	public virtual void OnMouseDown() {
		bool active = true;
		if (HackTarget.SA_flag0 == active)
			HackTarget.clicked_AF = 7;
	}
}
