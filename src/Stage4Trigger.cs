using UnityEngine;

[System.Serializable]
public class Stage4Trigger : MonoBehaviour {
	public Stage4Trigger() {
	}

	/// <summary>
	/// Unity calls this when the collider is clicked; only records stage 4 while
	/// HackTarget.SA_flag0 is true.
	/// </summary>
	public virtual void OnMouseDown() {
		bool active = true;
		if (HackTarget.SA_flag0 == active)
			HackTarget.clicked_AF = 4;
	}
}
