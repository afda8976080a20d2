[System.Serializable]
public class ClickIndex8 : UnityEngine.MonoBehaviour {
    public ClickIndex8() {
    }
    public virtual void OnMouseDown() {
        bool val = true;
        // Writes 8, the highest slot, only while SA_flag0 is true; earlier values get overwritten.
        if ((HackingPanel.SA_flag0 == val)) {
            HackingPanel.clicked = 8;
        }
    }
    public virtual void Main() {
    }
}
