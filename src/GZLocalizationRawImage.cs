/*
 * Exposes to Lua this object's RawImage and its localization key so a texture can be swapped in.
 * Awake fills an unassigned RawImage reference from the required component.
 */
using UnityEngine;
using UnityEngine.UI;

[SLua.CustomLuaClass]
[RequireComponent(typeof(RawImage))]
public class GZLocalizationRawImage : MonoBehaviour
{

    [SerializeField]
    private RawImage imageComp;

    [SerializeField]
    private string languageKey;

    void Awake()
    {
        if (imageComp == null)
            this.imageComp = GetComponent<RawImage>();
    }

    public RawImage GetImageComp()
    {
        return imageComp;
    }

    public void SetTexture(Texture img)
    {
        // Does nothing when no RawImage reference exists.
        if(imageComp == null)
            return;
        imageComp.texture = img;
    }

    public string GetLanguageKey()
    {
        // Returns an empty string instead of null, so callers need no null check.
        return languageKey == null ? string.Empty : languageKey ;
    }
}
