/*
 * Drives a persistent audio source from the static playhack flag. At 1 it starts playback once,
 * with banana stopping a restart on every frame, and sets full volume and GameState.fafalica to 1.
 * At 0 it starts a repeating fade-out.
 */
using System;
using UnityEngine;

[System.Serializable]
public class HackingSound : MonoBehaviour
{
    [System.NonSerialized]
    public static int playhack;
    public int banana;

    static HackingSound()
    {
    }

    public virtual void Start()
    {
        DontDestroyOnLoad(gameObject);
        GetComponent<AudioSource>().Stop();
    }

    public virtual void Update()
    {
        if (playhack == 1)
        {
            if (banana == 0)
            {
                GetComponent<AudioSource>().Play();
            }

            banana = 1;
            GetComponent<AudioSource>().volume = 1;
            GameState.fafalica = 1;
        }
        else
        {
            if (playhack == 0)
            {
                // The IsInvoking check stops a new fade from being scheduled on every frame while
                // one is already running.
                if (!(GetComponent<AudioSource>().volume <= 0) && !IsInvoking("lowersound"))
                {
                    InvokeRepeating("lowersound", 0f, 0.5f);
                }
            }
        }
    }

    /// <summary>
    /// Takes 0.007 off the volume every half second, so from 1 it reaches 0 after 143 calls, about
    /// 71 seconds. It then stops the sound, clears the flags and cancels itself.
    /// </summary>
    public virtual void lowersound()
    {
        GetComponent<AudioSource>().volume = GetComponent<AudioSource>().volume - 0.007f;
        if (!(GetComponent<AudioSource>().volume > 0))
        {
            GetComponent<AudioSource>().Stop();
            banana = 0;
            GameState.fafalica = 0;
            CancelInvoke("lowersound");
        }
    }
}
