/*
 * Keeps the last awakened manager in the static Instance and hands word lookups and the font to
 * the current pack; Set stores the new name before raising OnLanguageChanged, so listeners already
 * see it.
 */
using System;
using UnityEngine;

public class LanguageManager : MonoBehaviour
{
    public static LanguageManager Instance;
    public LanguagePack CurrentPack;

    public event Action OnLanguageChanged;

    public string this[string Word] => CurrentPack[Word];

    public Font CurrentFont => CurrentPack.GetCurrentLanguage().Font;

    private void Awake()
    {
        Instance = this;
    }

    public void Set(string Name)
    {
        CurrentPack.CurrentLanguage = Name;
        OnLanguageChanged?.Invoke();
    }
}
