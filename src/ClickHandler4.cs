using UnityEngine;

public class ClickHandler4 : MonoBehaviour {
void OnMouseDown() {
bool active = true;
// Clicks while the panel flag is false are dropped, not queued.
if (HackingAttackPanel.SA_flag0 == active) HackingAttackPanel.clicked_AU = 4;
}
}
