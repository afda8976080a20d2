[System.Serializable]
public class ClickIndex6 : UnityEngine.MonoBehaviour {
    public ClickIndex6() {
    }
    public virtual void OnMouseDown() {
        bool val = true;
        // No effect unless SA_flag0 is true; the value 6 must match this element's slot.
        if ((HackingPanel.SA_flag0 == val)) {
            HackingPanel.clicked = 6;
        }
    }
    public virtual void Main() {
    }
}
