/*
 * Clicking this object's collider stores 5 in HackingAttackPanel.clicked_AU, but only while idle.
 */
using UnityEngine;

public class ClickHandler5 : MonoBehaviour {
void OnMouseDown() {
if (HackingAttackPanel.idle) HackingAttackPanel.clicked_AU = 5;
}
}
