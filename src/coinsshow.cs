using System;
using UnityEngine;

[System.Serializable]
public class coinsshow : MonoBehaviour
{
    public GUIStyle text;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        // Font scales with screen height, so 1080 pixels gives size 43.
        this.text.fontSize = (int)(Screen.height * 0.04f);
        // The text and the coin count are joined with no space between them.
        GUI.Label(
            new Rect(
                Screen.width * 0.15f, Screen.height * 0.2f, Screen.width * 0.13f,
                Screen.height * 0.11f),
            "Coins remaining:" + GameState.coin, this.text);
    }
}
