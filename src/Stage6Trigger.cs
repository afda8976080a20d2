using UnityEngine;

[System.Serializable]
public class Stage6Trigger : MonoBehaviour {
	public Stage6Trigger() {
	}
	
	/// <summary>
	/// Records 6 on click; ignored unless idle is true, value overwritten by later clicks.
	/// </summary>
	public virtual void OnMouseDown() {
		if (HackTarget.idle)
			HackTarget.clicked_AF = 6;
	}
}
