/*
 * Persists across scenes and plays the assigned clip once, on the first Update, with played
 * stopping any repeat.
 */
using System;
using UnityEngine;

[System.Serializable]
public class NewBehaviourScript : MonoBehaviour
{
    public AudioClip sound;
    private bool played;

    public virtual void Start()
    {
        DontDestroyOnLoad(gameObject);
    }

    public virtual void Update()
    {
        if (!(this.played))
        {
            GetComponent<AudioSource>().PlayOneShot(this.sound);
            this.played = true;
        }
    }
}
