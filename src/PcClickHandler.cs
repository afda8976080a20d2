using UnityEngine;

/// <summary>
/// A European target's click: while no attack runs it selects the target's slot on HackMinigame
/// (0-10 Pc0..10, 11 Boss1, 12 Boss2), set per target in the scene.
/// </summary>
[System.Serializable]
public class PcClickHandler : MonoBehaviour {
	public int slot;

	public virtual void OnMouseDown() {
		if (HackMinigame.idle)
			HackMinigame.clicked_EU = slot;
	}
}
