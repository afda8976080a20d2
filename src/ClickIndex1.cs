[System.Serializable]
public class ClickIndex1 : UnityEngine.MonoBehaviour {
    public ClickIndex1() {
    }
    public virtual void OnMouseDown() {
        // Ignored while idle is false; otherwise writes slot 1, replacing any earlier value.
        if (HackingPanel.idle) {
            HackingPanel.clicked = 1;
        }
    }
    public virtual void Main() {
    }
}
