/*
 * Clicking the object adds a random reward to GameState.money, sets Spawn_Events.moneyz_clicked
 * and shows the amount as an outlined label at the click point. Update drifts that label upward
 * and hides it after 2.5 seconds, and OnGUI draws it through DrawOutline.
 */
using UnityEngine;

[System.Serializable]
public class moneybag : MonoBehaviour
{
public int reward_rand;
 public GUIStyle moneyz_txt;
 public int pos_x;
 public int pos_y;
 public float text_n;
 public bool spawn_text;
 public float txt_position;
 public Color TheColor;
	
 public virtual void OnMouseDown()
 {	
  // The int overload excludes its upper bound, so rewards run from 25 to 299.
  reward_rand = Random.Range(25,300);
  GameState.money += reward_rand;
  Spawn_Events.moneyz_clicked = true;
  
  pos_x = (int)Input.mousePosition.x;
  // Input measures y from the screen bottom and GUI measures it from the top, so y is flipped
  // here.
  pos_y = (int)(Screen.height - Input.mousePosition.y);
  spawn_text = true;
 }
 
 public virtual void Update()
 {
  if(spawn_text == true)
  {
    text_n += 1 * Time.deltaTime;
    // At 5 per second over the 2.5 second life, the label rises about 12.5 pixels.
    txt_position -= 5 * Time.deltaTime;
    
   }
   if(text_n >= 2.5f)
   {
    spawn_text = false;
    text_n = 0;
    txt_position = 0;
   }
  }
 public virtual void OnGUI()
 {
   if(spawn_text == true)
	DrawOutline(new Rect(pos_x,pos_y+txt_position -30,0, 0), reward_rand+"$", moneyz_txt, Color.black);
 }
 
 public virtual void DrawOutline(Rect position, string text, GUIStyle style, Color outColor)
    {
        GUIStyle backupStyle = style;
        
        Color txtColor = style.normal.textColor;
        style.normal.textColor = outColor;
        
        // Drawing the text in outColor one pixel left, right, up and down, then in its own color
        // on top, gives a one pixel outline.
        position.x -=1;
        GUI.Label(position,text,style);
        position.x +=2;
        GUI.Label(position,text,style);
        position.x -=1;
        position.y -=1;
        GUI.Label(position,text,style);
        position.y +=2;
        GUI.Label(position,text,style);
        position.y -=1;
        
        // The style object is shared, so its own text color is put back for the final draw and for
        // later use.
        style.normal.textColor = txtColor;
        GUI.Label(position,text,style);
        
        style = backupStyle;
    }
 
 public virtual void Main()
 {
 
 }
}
