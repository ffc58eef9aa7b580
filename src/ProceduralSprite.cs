/*
 * Picks one sprite from the inspector list using a random value and assigns it to this object's
 * SpriteRenderer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//Randomizes sprite image used by object

public class ProceduralSprite : MonoBehaviour
{
    public List<Sprite> sprites;

    public void setSprite(float randVal)
    {
        int s = 0;
        // With only one sprite, no mapping is needed and index 0 is used.
        if (sprites.Count > 1)
        {
            s = Mathf.FloorToInt(NordevelUtils.RangeMap(0, 1, 0, sprites.Count, randVal));
        }
        SpriteRenderer spriteRend = GetComponent<SpriteRenderer>();
        spriteRend.sprite = sprites[s];
    }
}
