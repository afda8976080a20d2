/*
 * Sets the object's position once at Start from the screen size.
 */
using UnityEngine;

[System.Serializable]
public class somethingsomething : MonoBehaviour
{
	public virtual void Start () {
	 // With width 800 and height 600, the integer divisions give x = 8 - 4 * 4 = -8, and y is
	 // -5.1.
	 transform.position = new Vector3(Screen.width/100 - Screen.width/200 - Screen.width/200 -Screen.width/200 -Screen.width/200 , Screen.height*0.0085f * -1, 0);
	
	}
	
	public virtual void Update () {
	}
	
	public virtual void Main () {
	

	}
}
