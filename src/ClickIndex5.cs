[System.Serializable]
public class ClickIndex5 : UnityEngine.MonoBehaviour {
    public ClickIndex5() {
    }
    public virtual void OnMouseDown() {
        bool val = true;
        // Sets clicked to 5 only when SA_flag0 holds; other clicks leave it untouched.
        if ((HackingPanel.SA_flag0 == val)) {
            HackingPanel.clicked = 5;
        }
    }
    public virtual void Main() {
    }
}
