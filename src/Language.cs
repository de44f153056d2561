/*
 * Holds one language's name, icon, font and words; an index past the list throws.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Language
{
    public string Name;
    public Texture2D Icon;
    public Font Font;
    public List<string> Words = new List<string>();

    public string this[int Index] => Words[Index];
}
