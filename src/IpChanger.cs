/*
 * Draws a "Change ip" button in the top-left corner on each GUI pass. With GameState.mask and
 * canchangeip both at 1, a click randomizes the four StatsScreen IP parts, lowers GameState.fbi
 * and clears canchangeip. In any other case, a click puts a message in tekstbar, sets the news
 * flags to show it, and starts ChangeIpCooldown to undo them.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class IpChanger : MonoBehaviour
{
    public GUIStyle button;
    public GUIStyle button1;
    public Texture2D news_boxB;
    public Texture2D news_boxB2;
    public GUIStyle pisava;
    public int tracing;
    public int random;
    public int flag;
    public int flag1;
    public int flag2;
    public int flag3;
    public int check;
    public Texture droppingbar;
    public GUIStyle pisava2;
    public int messageIndex;
    /// <summary>
    /// This is shared message text. Blacknews and ChangeIpCooldown both reset it to an empty
    /// string.
    /// </summary>
    [NonSerialized]
    public static object tekstbar;
    public int testerino;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        if (GameState.mask == 1)
        {
            // The font is 4% of screen height, inside a button 12% of the width by 7% of the
            // height.
            button.fontSize = (int)(Screen.height * 0.04f);
            if (GUI.Button(
                new Rect(
                    0, 0, Screen.width * 0.12f, Screen.height * 0.07f),
                "Change ip", button))
            {
                if (GameState.canchangeip == 1)
                {
                    check = 1;
                    // Integer Range excludes its maximum, so each part is 0 to 254.
                    StatsScreen.IpPart1 = UnityEngine.Random.Range(0, 255);
                    StatsScreen.IpPart2 = UnityEngine.Random.Range(0, 255);
                    StatsScreen.IpPart3 = UnityEngine.Random.Range(0, 255);
                    StatsScreen.IpPart4 = UnityEngine.Random.Range(0, 255);
                    // Lowers fbi by 9 to 17, because the maximum of 18 is excluded.
                    GameState.fbi -= UnityEngine.Random.Range(9, 18);
                    GameState.canchangeip = 0;
                }
                else
                {
                    GameState.skuzu = 1;
                    IpChanger.tekstbar = "You can change ip once every 30sec";
                    GameScreen.hit = 1;
                    GameScreen.NewsPending = 0;
                    // Each rejected click starts its own coroutine, so the first one to finish
                    // clears the message.
                    StartCoroutine_Auto(ChangeIpCooldown());
                }
            }
        }
        else
        {
            button1.fontSize = (int)(Screen.height * 0.04f);
            if (GUI.Button(
                new Rect(
                    0, 0, Screen.width * 0.12f, Screen.height * 0.07f),
                "Change ip", button1))
            {
                GameState.skuzu = 1;
                IpChanger.tekstbar =
                    "In order to change your ip you have to purchase \"dynamic ip\" perk.";
                GameScreen.hit = 1;
                GameScreen.NewsPending = 0;
                StartCoroutine_Auto(ChangeIpCooldown());
            }
        }
    }

    /// <summary>
    /// After 7 seconds, this restores the flags set when the message was shown and clears the text.
    /// </summary>
    public virtual IEnumerator ChangeIpCooldown()
    {
        yield return new WaitForSeconds(7f);
        GameState.skuzu = 0;
        GameScreen.hit = 0;
        GameScreen.NewsPending = 1;
        IpChanger.tekstbar = string.Empty;
    }
}
