/*
 * Sets the application's target frame rate from GameState.FPS whenever Main is called.
 */
using UnityEngine;
using System;

[System.Serializable]
public class Money_Display : MonoBehaviour
{
	public TextMesh textMesh;
	
	public virtual void  Update()
	{
	}
	
	public virtual void  Main()
	{
		Application.targetFrameRate = GameState.FPS;
	}
}
