/*
 * Builds a language picker. Start sizes the Panel grid cells to a sixth of the screen, then
 * instantiates one button per language in the current pack, named after that language and showing
 * its icon. Clicking a button passes its name to the manager's Set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LanguageScene : MonoBehaviour
{
    public GameObject ButtonObject;

    private GameObject _panelObject;

    // Use this for initialization
    private void Start()
    {
        LanguagePack tPack = LanguageManager.Instance.CurrentPack;

        _panelObject = GameObject.Find("Panel");
        if (_panelObject != null)
            _panelObject.GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.width / 6, Screen.height / 6);

        // Buttons are built only when both the pack and the Panel exist.
        if (tPack == null || _panelObject == null)
            return;

        for (int i = 0; i < tPack.Languages.Count; i++)
        {
            var Object = Instantiate(ButtonObject, Vector3.zero, Quaternion.identity);
            var BObject = Object.GetComponent<Image>();
            Object.gameObject.name = tPack.Languages[i].Name;
            Object.transform.SetParent(_panelObject.transform, false);
            var Button = Object.GetComponent<Button>();
            BObject.sprite = tPack.Languages[i].Icon.ToSprite();

            // The lambda captures this iteration's Button, so each click reports its own name.
            Button.GetComponent<Button>().onClick.AddListener(() => ButtonOnClicked(Button));
        }
    }

    public void ButtonOnClicked(Button button)
    {
        LanguageManager.Instance.Set(button.gameObject.name);
    }
}
