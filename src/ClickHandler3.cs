/*
 * Clicking this object's collider stores 3 in HackingAttackPanel.clicked_AU, but only while
 * HackingAttackPanel.idle is true.
 */
using UnityEngine;

public class ClickHandler3 : MonoBehaviour {

void OnMouseDown() {
if (HackingAttackPanel.idle) HackingAttackPanel.clicked_AU = 3;
}
}
