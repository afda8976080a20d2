/*
 * Runs a persistent news timer over shared static state. While GameScreen.tempo is 1, frame time
 * builds up in GameScreen.cas. When cas reaches 8 seconds, the news text is cleared and the news
 * flags and the timer are reset.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Blacknews : MonoBehaviour
{
    public virtual void Start()
    {
        DontDestroyOnLoad(gameObject);
    }

    public virtual void Update()
    {
        // This also sets tempo to 0, so cas stays at 0 until tempo is set back to 1.
        if (!(GameScreen.cas < 8))
        {
            IpChanger.tekstbar = string.Empty;
            GameScreen.firstscreen = 1;
            GameScreen.NewsPending = 1;
            GameScreen.hit = 0;
            GameScreen.playednews = false;
            GameScreen.cas = 0;
            GameScreen.tempo = 0;
        }

        if (GameScreen.tempo == 1)
        {
            GameScreen.cas += Time.deltaTime;
        }

        if (GameScreen.hit == 0 && GameState.dontdoit == 0)
        {
            // Integer Range excludes its maximum, so the roll is 0 to 7999.
            GameScreen.newsrandom = UnityEngine.Random.Range(0, 8000);
        }
    }
}
