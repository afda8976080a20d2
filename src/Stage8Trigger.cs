using UnityEngine;

[System.Serializable]
public class Stage8Trigger : MonoBehaviour {
	public Stage8Trigger() {
	}
	
	/// <summary>
	/// Records 8 on click when idle is set; otherwise clicked_AF stays unchanged.
	/// </summary>
	public virtual void OnMouseDown() {
		if (HackTarget.idle)
			HackTarget.clicked_AF = 8;
	}
}
