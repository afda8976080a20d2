using UnityEngine;

/// <summary>
/// A North American target's click: while no attack runs it selects the target's slot on
/// HackingMinigame (0-11 PcNode0..11, 12-14 BossNode1..3), set per target in the scene.
/// </summary>
[System.Serializable]
public class NodeClickHandler : MonoBehaviour {
	public int slot;

	public virtual void OnMouseDown() {
		if (HackingMinigame.idle)
			HackingMinigame.clicked_NA = slot;
	}
}
