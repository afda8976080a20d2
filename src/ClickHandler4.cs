/*
 * Clicking this object's collider stores 4 in HackingAttackPanel.clicked_AU; clicks are ignored
 * unless idle.
 */
using UnityEngine;

public class ClickHandler4 : MonoBehaviour {
void OnMouseDown() {
if (HackingAttackPanel.idle) HackingAttackPanel.clicked_AU = 4;
}
}
