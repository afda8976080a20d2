[System.Serializable]
public class ClickIndex2 : UnityEngine.MonoBehaviour {
    public ClickIndex2() {
    }
    public virtual void OnMouseDown() {
        bool val = true;
        // Only counts while SA_flag0 is true; a later click on another element overwrites this 2.
        if ((HackingPanel.SA_flag0 == val)) {
            HackingPanel.clicked = 2;
        }
    }
    public virtual void Main() {
    }
}
