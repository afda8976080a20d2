/*
 * When this object is clicked while HackingPanel.idle is true, sets the static
 * HackingPanel.clicked to 9.
 */
using UnityEngine;

[System.Serializable]
public class BossClickHandler : MonoBehaviour
{
    public void OnMouseDown()
    {
        // Clicks made while the panel is not idle are ignored.
        if (HackingPanel.idle)
        {
            HackingPanel.clicked = 9;
        }

    }
    public void Main()
    {
    }
}
