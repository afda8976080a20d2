[System.Serializable]
public class ClickIndex1 : UnityEngine.MonoBehaviour {
    public ClickIndex1() {
    }
    public virtual void OnMouseDown() {
        bool val = true;
        // Ignored while SA_flag0 is false; otherwise writes slot 1, replacing any earlier value.
        if ((HackingPanel.SA_flag0 == val)) {
            HackingPanel.clicked = 1;
        }
    }
    public virtual void Main() {
    }
}
