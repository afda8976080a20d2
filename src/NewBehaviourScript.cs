using System;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class NewBehaviourScript : MonoBehaviour
{
    public AudioClip sound;
    private bool played;

    public virtual void Start()
    {
        UnityEngine.Object.DontDestroyOnLoad((UnityEngine.Object)((Component)((Component)(this)).transform)
            .gameObject);
    }

    /// <summary>
    /// Plays the clip only on the first Update. The flag is never cleared, so the clip plays once
    /// for this object's lifetime.
    /// </summary>
    public virtual void Update()
    {
        if (!(this.played))
        {
            ((Component)this).GetComponent<AudioSource>().PlayOneShot(this.sound);
            this.played = true;
        }
    }
}
