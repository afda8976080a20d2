/*
 * Holds six assignable textures; its Start, Update and OnGUI methods are empty.
 */
using UnityEngine;
 
public class Jurerino : MonoBehaviour {
 
	public Texture2D texture1;
	public Texture2D texture2;
	public Texture2D texture3;
	public Texture2D texture4;
	public Texture2D texture5;
	public Texture2D texture6;

	void Start () {
 
	}

	void Update () {

	}
	void OnGUI () {
	}
}
