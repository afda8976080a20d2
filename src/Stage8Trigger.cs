using UnityEngine;

[System.Serializable]
public class Stage8Trigger : MonoBehaviour {
	public Stage8Trigger() {
	}
	
	/// <summary>
	/// Records 8 on click when SA_flag0 is set; otherwise clicked_AF stays unchanged.
	/// </summary>
	public virtual void OnMouseDown() {
		bool active = true;
		if (HackTarget.SA_flag0 == active)
			HackTarget.clicked_AF = 8;
	}
}
