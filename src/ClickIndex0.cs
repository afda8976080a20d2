[System.Serializable]
public class ClickIndex0 : UnityEngine.MonoBehaviour {
    public ClickIndex0() {
    }
    public virtual void OnMouseDown() {
        // Clicks are dropped unless HackingPanel.idle is true; each later click overwrites
        // clicked.
        if (HackingPanel.idle) {
            HackingPanel.clicked = 0;
        }
    }
    public virtual void Main() {
    }
}
