/*
 * Scales the object once, at start, from the camera's orthographic size and the screen's aspect
 * ratio, with its height cut to 90%.
 */
using System;
using UnityEngine;

[System.Serializable]
public class resizejs : MonoBehaviour
{
    public virtual void Start()
    {
        float height = Camera.main.orthographicSize * 0.216f;
        float width = height * Screen.width / Screen.height;
        transform.localScale = new Vector3(width, height * 0.9f, 0.1f);
    }

    public virtual void Update()
    {
    }
}
