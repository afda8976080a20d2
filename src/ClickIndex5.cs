[System.Serializable]
public class ClickIndex5 : UnityEngine.MonoBehaviour {
    public ClickIndex5() {
    }
    public virtual void OnMouseDown() {
        // Sets clicked to 5 only when idle holds; other clicks leave it untouched.
        if (HackingPanel.idle) {
            HackingPanel.clicked = 5;
        }
    }
    public virtual void Main() {
    }
}
