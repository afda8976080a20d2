/*
 * Clicking this object's collider stores 9 in HackingAttackPanel.clicked_AU, but only while idle.
 */
using UnityEngine;

public class ClickHandler9 : MonoBehaviour {
void OnMouseDown() {
if (HackingAttackPanel.idle) HackingAttackPanel.clicked_AU = 9;
}
}
