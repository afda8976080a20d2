/*
 * On mouse press, sets HackingAttackPanel.clicked_AU to 0 while HackingAttackPanel.idle is true.
 */
using UnityEngine;

public class TargetSelector0 : MonoBehaviour
{
	void OnMouseDown()
	{
		if(HackingAttackPanel.idle==true)
			HackingAttackPanel.clicked_AU = 0;
	}
}
