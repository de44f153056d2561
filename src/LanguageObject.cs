/*
 * Keeps a UI Text showing the translation of its key. Start fills the text and subscribes to the
 * manager's language-change event, which refreshes text and font until OnDestroy unsubscribes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LanguageObject : MonoBehaviour
{
    public String Text;

    private void OnValidate()
    {
        // Renames the object in the editor after its key.
        name = Text;
    }

    private void Start()
    {
        GetComponent<Text>().text = LanguageManager.Instance[Text];
        LanguageManager.Instance.OnLanguageChanged += Instance_OnLanguageChanged;
    }

    void Instance_OnLanguageChanged()
    {
        GetComponent<Text>().text = LanguageManager.Instance[Text];
        GetComponent<Text>().font = LanguageManager.Instance.CurrentFont;
    }

    private void OnDestroy()
    {
        LanguageManager.Instance.OnLanguageChanged -= Instance_OnLanguageChanged;
    }
}
