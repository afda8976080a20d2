[System.Serializable]
public class ClickIndex2 : UnityEngine.MonoBehaviour {
    public ClickIndex2() {
    }
    public virtual void OnMouseDown() {
        // Only counts while idle is true; a later click on another element overwrites this 2.
        if (HackingPanel.idle) {
            HackingPanel.clicked = 2;
        }
    }
    public virtual void Main() {
    }
}
