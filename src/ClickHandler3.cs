using UnityEngine;

/// <summary>
/// OnMouseDown fires only if this object has a Collider; clicks elsewhere never report 3.
/// </summary>
public class ClickHandler3 : MonoBehaviour {

void OnMouseDown() {
bool active = true;
if (HackingAttackPanel.SA_flag0 == active) HackingAttackPanel.clicked_AU = 3;
}
}
