/*
 * Exposes to Lua this object's Image and its localization key so a sprite can be swapped in. Awake
 * fills an unassigned Image reference from the required component.
 */
using UnityEngine;
using UnityEngine.UI;

[SLua.CustomLuaClass]
[RequireComponent(typeof(Image))]
public class GZLocalizationImage : MonoBehaviour
{

    [SerializeField]
    private Image imageComp;

    [SerializeField]
    private string languageKey;

    void Awake()
    {
        if (imageComp == null)
            this.imageComp = GetComponent<Image>();
    }

    public Image GetImageComp()
    {
        return imageComp;
    }

    public void SetSprite(Sprite img)
    {
        // Does nothing when no Image reference exists.
        if(imageComp == null)
            return;
        imageComp.sprite = img;
    }

    public string GetLanguageKey()
    {
        // Returns an empty string instead of null, so callers need no null check.
        return languageKey == null ? string.Empty : languageKey ;
    }
}
