/*
 * Clicking this object's collider stores 6 in the shared static HackingAttackPanel.clicked_AU
 * while idle.
 */
using UnityEngine;

public class ClickHandler6 : MonoBehaviour {
void OnMouseDown() {
if (HackingAttackPanel.idle) HackingAttackPanel.clicked_AU = 6;
}
}
