using System;
using Boo.Lang.Runtime;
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
        this.text.fontSize = (int)((float)Screen.height * 0.04f);
        // op_Addition joins the text and the coin count with no space between them.
        GUI.Label(
            new Rect(
                (float)Screen.width * 0.15f, (float)Screen.height * 0.2f, (float)Screen.width * 0.13f,
                (float)Screen.height * 0.11f),
            RuntimeServices.op_Addition("Coins remaining:", (object)GameState.coin), this.text);
    }
}
