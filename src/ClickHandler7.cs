/*
 * Clicking this object's collider stores 7 in HackingAttackPanel.clicked_AU; non-idle clicks
 * change nothing.
 */
using UnityEngine;

public class ClickHandler7 : MonoBehaviour {
void OnMouseDown() {
if (HackingAttackPanel.idle) HackingAttackPanel.clicked_AU = 7;
}
}
