[System.Serializable]
public class ClickIndex7 : UnityEngine.MonoBehaviour {
    public ClickIndex7() {
    }
    public virtual void OnMouseDown() {
        bool val = true;
        // Clicked stays unchanged while SA_flag0 is false; otherwise this element's 7 replaces it.
        if ((HackingPanel.SA_flag0 == val)) {
            HackingPanel.clicked = 7;
        }
    }
    public virtual void Main() {
    }
}
