/*
 * Exposes to Lua this object's Text and its localization key so translated strings can be set.
 * Awake fills an unassigned Text reference from the required component.
 */
using UnityEngine;
using UnityEngine.UI;

[SLua.CustomLuaClass]
[RequireComponent(typeof(Text))]
public class GZLocalizationText : MonoBehaviour
{

    [SerializeField]
    private Text textComp;

    [SerializeField]
    private string languageKey;

    void Awake()
    {
        if (textComp == null)
            this.textComp = GetComponent<Text>();
    }

    public Text GetTextComp()
    {
        return textComp;
    }

    public void SetText(string str)
    {
        // Does nothing when no Text reference exists.
        if (textComp == null)
            return;
        textComp.text = str;
    }

    public string GetLanguageKey()
    {
        // Returns an empty string instead of null.
        return languageKey == null ? string.Empty : languageKey ;
    }
}
