/*
 * Shows the sprite for the continent named in GameState.kontinent. The name is checked on every
 * frame against six fixed strings.
 */
using System;
using UnityEngine;

[System.Serializable]
public class continents : MonoBehaviour
{
    public Sprite cont1;

    public Sprite cont2;

    public Sprite cont3;

    public Sprite cont4;

    public Sprite cont5;

    public Sprite cont6;

    public Sprite cont7;

    /// <summary>
    /// Start replaces any value set in the inspector with this object's own SpriteRenderer.
    /// </summary>
    public SpriteRenderer sprite;

    public virtual void Start()
        => sprite = GetComponent<SpriteRenderer>();

    public virtual void Update()
    {
        // The == comparisons are exact and case-sensitive, so "eu" or "Europe" matches no branch.
        if (GameState.kontinent == "SAmerica")
        {
            sprite.sprite = cont1;
        }
        else
        {
            if (GameState.kontinent == "NAmerica")
            {
                sprite.sprite = cont2;
            }
            else
            {
                if (GameState.kontinent == "Africa")
                {
                    sprite.sprite = cont3;
                }
                else
                {
                    // The sprite slots don't follow the order of the names: EU uses cont6,
                    // Australia cont4 and Asia cont5.
                    if (GameState.kontinent == "EU")
                    {
                        sprite.sprite = cont6;
                    }
                    else
                    {
                        if (GameState.kontinent == "Australia")
                        {
                            sprite.sprite = cont4;
                        }
                        else
                        {
                            // Any other value, null included, leaves the sprite shown last in
                            // place.
                            if (GameState.kontinent == "Asia")
                            {
                                sprite.sprite = cont5;
                            }
                        }
                    }
                }
            }
        }
    }
}
