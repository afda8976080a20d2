using UnityEngine;

[System.Serializable]
public class BossClickHandler : MonoBehaviour
{
    /// <summary>
    /// Unity calls this when the collider on this object is clicked; needs a Collider to fire.
    /// </summary>
    public void OnMouseDown()
    {
        // ここからユーザーが編集可能なコード『UserMouseDown』 
        bool flagOn;
        flagOn = true;
        if (HackingPanel.SA_flag0 == flagOn)
        {
            // Value 9 is the click code this object reports to HackingPanel.
            HackingPanel.clicked = 9;
            // ここまでユーザーが編集可能なコード『UserMouseDown』 
        }

    }
    public void Main()
    {
    }
}
