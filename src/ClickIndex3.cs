[System.Serializable]
public class ClickIndex3 : UnityEngine.MonoBehaviour {
    public ClickIndex3() {
    }
    public virtual void OnMouseDown() {
        // While idle is false the click changes nothing; otherwise clicked becomes 3.
        if (HackingPanel.idle) {
            HackingPanel.clicked = 3;
        }
    }
    public virtual void Main() {
    }
}
