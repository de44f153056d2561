/*
 * Holds translation tables as a ScriptableObject. Words lists the keys, and each Language is
 * indexed by a key's position in Words to give its text. The current language code is read lazily
 * from PlayerPrefs, falling back to a default picked from the system language.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[System.Serializable]
public class LanguagePack : ScriptableObject
{
    public List<string> Words = new List<string>();
    public List<Language> Languages = new List<Language>();

    private string _CurrentLanguage = string.Empty;

    public string this[string Word]
    {
        get
        {
            int Index = Words.IndexOf(Word);
            // An unknown key gives an empty string; otherwise a key at position 2 in Words picks
            // entry 2 of the current language.
            return Index == -1 ? string.Empty : GetCurrentLanguage()[Index];
        }
    }

    public Language GetCurrentLanguage()
    {
        // Uses the first language when no name matches; an empty Languages list makes this throw.
        return Languages.FirstOrDefault((Language t) => t.Name == CurrentLanguage) ?? Languages[0];
    }

    public string CurrentLanguage
    {
        get
        {
            if (string.IsNullOrEmpty(_CurrentLanguage))
            {
                string DefaultLanguage = "en";
                switch (Application.systemLanguage)
                {
                    case SystemLanguage.Turkish:
                        DefaultLanguage = "tr";
                        break;

                    case SystemLanguage.French:
                        DefaultLanguage = "fr";
                        break;

                    default:
                        break;
                }

                _CurrentLanguage = PlayerPrefs.GetString("CurrentLanguage", DefaultLanguage);
            }

            return _CurrentLanguage;
        }
        set
        {
            _CurrentLanguage = value;
            PlayerPrefs.SetString("CurrentLanguage", value);
        }
    }
}
