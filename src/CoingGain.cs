/*
 * Persists across scenes and adds one GameState.coin each time the smoothed frame time adds up
 * past 240 seconds.
 */
using System;
using UnityEngine;

[System.Serializable]
public class CoingGain : MonoBehaviour
{
    public float casdospina;

    public virtual void Start()
    {
        DontDestroyOnLoad(gameObject);
    }

    public virtual void Update()
    {
        casdospina += Time.smoothDeltaTime;
        if (!(casdospina <= 240))
        {
            GameState.coin++;
            casdospina = 0;
        }
    }
}
