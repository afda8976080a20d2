[System.Serializable]
public class ClickIndex0 : UnityEngine.MonoBehaviour {
    public ClickIndex0() {
    }
    public virtual void OnMouseDown() {
        bool val = true;
        // Clicks are dropped unless HackingPanel.SA_flag0 is true; each later click overwrites
        // clicked.
        if ((HackingPanel.SA_flag0 == val)) {
            HackingPanel.clicked = 0;
        }
    }
    public virtual void Main() {
    }
}
