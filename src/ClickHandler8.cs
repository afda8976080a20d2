using UnityEngine;

public class ClickHandler8 : MonoBehaviour {
void OnMouseDown() {
bool active = true;
// Reports 8 without checking whether a previous choice was consumed.
if (HackingAttackPanel.SA_flag0 == active) HackingAttackPanel.clicked_AU = 8;
}
}
