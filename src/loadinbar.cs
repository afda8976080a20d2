/*
 * Spins a 50 by 50 texture at the screen centre while either GameState loading flag is 1, rotating
 * the GUI about the centre by an angle that grows with each OnGUI call.
 */
using UnityEngine;

[System.Serializable]
public class loadinbar : MonoBehaviour
{
    private float rotAngle;
    public Texture button;
    public Texture backgroundTexture;
    private Vector2 pivotPoint;

	public virtual void OnGUI()
	{
	           GUI.backgroundColor = new Color(0,0,0,0);
         pivotPoint = new Vector2 (Screen.width/2, Screen.height/2);
         GUIUtility.RotateAroundPivot(rotAngle, pivotPoint);
         // OnGUI runs once per GUI event, often several times per frame, so the spin speed follows
         // the event count rather than time.
         rotAngle += 10;

         if(GameState.loadingbar == 1)
            GUI.DrawTexture(new Rect(Screen.width/2 - 25,Screen.height/2 - 25,50,50), backgroundTexture, ScaleMode.StretchToFill, true, 10);
        if(GameState.loadingbar1 == 1)
            GUI.DrawTexture(new Rect(Screen.width/2 - 25,Screen.height/2 - 25,50,50), backgroundTexture, ScaleMode.StretchToFill, true, 10);
	}
	
	public virtual void Main () {
	
	}
}
