/*
 * Clicking this object's collider stores 8 in HackingAttackPanel.clicked_AU, overwriting earlier
 * values while idle.
 */
using UnityEngine;

public class ClickHandler8 : MonoBehaviour {
void OnMouseDown() {
if (HackingAttackPanel.idle) HackingAttackPanel.clicked_AU = 8;
}
}
