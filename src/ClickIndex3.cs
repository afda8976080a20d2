[System.Serializable]
public class ClickIndex3 : UnityEngine.MonoBehaviour {
    public ClickIndex3() {
    }
    public virtual void OnMouseDown() {
        bool val = true;
        // While SA_flag0 is false the click changes nothing; otherwise clicked becomes 3.
        if ((HackingPanel.SA_flag0 == val)) {
            HackingPanel.clicked = 3;
        }
    }
    public virtual void Main() {
    }
}
