using UnityEngine;

public class ClickHandler5 : MonoBehaviour {
void OnMouseDown() {
bool active = true;
// Writes 5 into a shared static; a later click overwrites it.
if (HackingAttackPanel.SA_flag0 == active) HackingAttackPanel.clicked_AU = 5;
}
}
