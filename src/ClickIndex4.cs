[System.Serializable]
public class ClickIndex4 : UnityEngine.MonoBehaviour {
    public ClickIndex4() {
    }
    public virtual void OnMouseDown() {
        bool val = true;
        // Guarded by SA_flag0; the last click before the panel reads clicked wins.
        if ((HackingPanel.SA_flag0 == val)) {
            HackingPanel.clicked = 4;
        }
    }
    public virtual void Main() {
    }
}
