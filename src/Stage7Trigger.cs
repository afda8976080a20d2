using UnityEngine;

[System.Serializable]
public class Stage7Trigger : MonoBehaviour {
	public Stage7Trigger() {
	}
	
	/// <summary>
	/// Records 7 on click when idle is set; otherwise clicked_AF stays unchanged.
	/// </summary>
	public virtual void OnMouseDown() {
		if (HackTarget.idle)
			HackTarget.clicked_AF = 7;
	}
}
