using UnityEngine;

/// <summary>
/// An Asian target's click: while no attack runs it selects the target's slot on AttackScreen
/// (0-9 PcTarget0..9, 10 BossTarget1, 11 BossTarget2), set per target in the scene.
/// </summary>
[System.Serializable]
public class TargetClickHandler : MonoBehaviour {
	public int slot;

	public virtual void OnMouseDown() {
		if (AttackScreen.idle)
			AttackScreen.clicked_AS = slot;
	}
}
