[System.Serializable]
public class ClickIndex8 : UnityEngine.MonoBehaviour {
    public ClickIndex8() {
    }
    public virtual void OnMouseDown() {
        // Writes 8, the highest slot, only while idle is true; earlier values get overwritten.
        if (HackingPanel.idle) {
            HackingPanel.clicked = 8;
        }
    }
    public virtual void Main() {
    }
}
