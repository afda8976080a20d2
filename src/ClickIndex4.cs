[System.Serializable]
public class ClickIndex4 : UnityEngine.MonoBehaviour {
    public ClickIndex4() {
    }
    public virtual void OnMouseDown() {
        // Guarded by idle; the last click before the panel reads clicked wins.
        if (HackingPanel.idle) {
            HackingPanel.clicked = 4;
        }
    }
    public virtual void Main() {
    }
}
