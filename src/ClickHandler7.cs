using UnityEngine;

public class ClickHandler7 : MonoBehaviour {
void OnMouseDown() {
bool active = true;
// Only the flag gates input; repeated clicks rewrite the same 7.
if (HackingAttackPanel.SA_flag0 == active) HackingAttackPanel.clicked_AU = 7;
}
}
