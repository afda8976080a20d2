[System.Serializable]
public class ClickIndex6 : UnityEngine.MonoBehaviour {
    public ClickIndex6() {
    }
    public virtual void OnMouseDown() {
        // No effect unless idle is true; the value 6 must match this element's slot.
        if (HackingPanel.idle) {
            HackingPanel.clicked = 6;
        }
    }
    public virtual void Main() {
    }
}
