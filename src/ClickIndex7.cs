[System.Serializable]
public class ClickIndex7 : UnityEngine.MonoBehaviour {
    public ClickIndex7() {
    }
    public virtual void OnMouseDown() {
        // Clicked stays unchanged while idle is false; otherwise this element's 7 replaces it.
        if (HackingPanel.idle) {
            HackingPanel.clicked = 7;
        }
    }
    public virtual void Main() {
    }
}
