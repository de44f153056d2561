/*
 * Wraps the whole texture in a sprite pivoted at its centre.
 */
using UnityEngine;

public static class TextureExtensions
{
    public static Sprite ToSprite(this Texture2D Texture)
    {
        return Sprite.Create(Texture, new Rect(0, 0, Texture.width, Texture.height), new Vector2(0.5f, 0.5f));
    }
}
