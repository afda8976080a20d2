using UnityEngine;

public class ClickHandler9 : MonoBehaviour {
void OnMouseDown() {
bool active = true;
// Highest option; handlers cover only 3 to 9.
if (HackingAttackPanel.SA_flag0 == active) HackingAttackPanel.clicked_AU = 9;
}
}
