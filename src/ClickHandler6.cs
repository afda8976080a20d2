using UnityEngine;

public class ClickHandler6 : MonoBehaviour {
void OnMouseDown() {
bool active = true;
// Static field means all panels share one chosen option, 6 here.
if (HackingAttackPanel.SA_flag0 == active) HackingAttackPanel.clicked_AU = 6;
}
}
