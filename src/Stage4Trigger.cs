using UnityEngine;

[System.Serializable]
public class Stage4Trigger : MonoBehaviour {
	public Stage4Trigger() {
	}

	/// <summary>
	/// Unity calls this when the collider is clicked; only records stage 4 while
	/// HackTarget.idle is true.
	/// </summary>
	public virtual void OnMouseDown() {
		if (HackTarget.idle)
			HackTarget.clicked_AF = 4;
	}
}
