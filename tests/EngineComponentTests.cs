using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class EngineComponentTests
{
    // Sets a private [SerializeField] field as a scene would.
    static void Serialize(object script, string field, object value) =>
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);

    /// <summary>
    /// Key "b" must give index 1 and not the repeated entry after it; key "z" matches nothing; in
    /// the third case no dic is assigned at all, which must also give the defaults rather than
    /// throw.
    /// </summary>
    [Theory]
    [InlineData("b", false, 1)]
    [InlineData("z", false, -1)]
    [InlineData("b", true, -1)]
    public void KeyedHoldersReturnFirstMatchOrDefault(string key, bool nullDic, int expected)
    {
        var go = new GameObject("holders");
        var colors = go.AddComponent<GZColorHolder>();
        var mats = go.AddComponent<GZMaterialHolder>();
        var images = go.AddComponent<GZImageHolder>();
        var floats = go.AddComponent<GZFloatHolder>();
        Color[] c = { new Color(1f, 0f, 0f), new Color(0f, 0f, 1f) };
        Material[] m = { new Material(Shader.Find("A")), new Material(Shader.Find("B")) };
        // Sprites made on a null texture are still distinct objects, which is all Assert.Same
        // needs to tell them apart.
        Sprite[] s = { Sprite.Create(null, default, default), Sprite.Create(null, default, default) };
        float[] f = { 1.5f, 2.5f };
        if (!nullDic)
        {
            // The last entry repeats key "b": the first one must win.
            colors.dic = new[] { new ColorDic { key = "a", color = c[0] }, new ColorDic { key = "b", color = c[1] }, new ColorDic { key = "b", color = c[0] } };
            mats.dic = new[] { new MaterialDic { key = "a", mat = m[0] }, new MaterialDic { key = "b", mat = m[1] }, new MaterialDic { key = "b", mat = m[0] } };
            images.dic = new[] { new ImageDic { key = "a", image = s[0] }, new ImageDic { key = "b", image = s[1] }, new ImageDic { key = "b", image = s[0] } };
            floats.dic = new[] { new FloatDic { key = "a", val = f[0] }, new FloatDic { key = "b", val = f[1] }, new FloatDic { key = "b", val = f[0] } };
        }
        // A negative expected index means no match: colours then fall back to white, materials and
        // sprites to null and floats to 0.
        bool hit = expected >= 0;
        Assert.Equal(hit ? c[expected] : Color.white, colors.GetColorByKey(key));
        Assert.Same(hit ? m[expected] : null, mats.GetMatByKey(key));
        Assert.Same(hit ? s[expected] : null, images.GetImageByKey(key));
        Assert.Equal(hit ? f[expected] : 0f, floats.GetVector3ByKey(key));
    }

    [Fact]
    public void LocalizationScriptsUseTheRequiredComponent()
    {
        // No Text, Image or RawImage is added here; the assertions rely on each localization
        // script bringing its own, which AddComponent does for types named in [RequireComponent].
        var text = new GameObject("t").AddComponent<GZLocalizationText>();
        var image = new GameObject("i").AddComponent<GZLocalizationImage>();
        var raw = new GameObject("r").AddComponent<GZLocalizationRawImage>();
        var sprite = Sprite.Create(null, default, default);
        var texture = new Texture2D(4, 4);

        text.SetText("Xin chào");
        image.SetSprite(sprite);
        raw.SetTexture(texture);

        Assert.Equal("Xin chào", text.GetComponent<Text>().text);
        Assert.Same(sprite, image.GetComponent<Image>().sprite);
        Assert.Same(texture, raw.GetComponent<RawImage>().texture);
        // GetTextComp must hand back that same Text component, not a new one.
        Assert.Same(text.GetComponent<Text>(), text.GetTextComp());
    }

    [Fact]
    public void InstantiateChildPutsACopyUnderTheTarget()
    {
        var target = new GameObject("target");
        var prefab = new GameObject("card");
        var label = new GameObject("label");
        label.transform.SetParent(prefab.transform, false);
        var holder = label.AddComponent<GZFloatHolder>();
        holder.dic = new[] { new FloatDic { key = "k", val = 3f } };
        var owner = new GameObject("owner").AddComponent<GZLocalizationObject>();
        Serialize(owner, "target", target);

        GameObject child = owner.InstantiateChild(prefab, false);

        Assert.NotSame(prefab, child);
        Assert.Same(child, owner.GetChild());
        Assert.Same(target.transform, child.transform.parent);
        // The prefab itself stays unparented; only the clone moves under target.
        Assert.Null(prefab.transform.parent);
        Assert.Equal("card(Clone)", child.name);
        var copied = child.GetComponentInChildren<GZFloatHolder>();
        Assert.NotSame(holder, copied);
        Assert.Equal(3f, copied.GetVector3ByKey("k"));
        // The prefab's holder still reads 3 only if the clone got its own array and entries
        // instead of sharing the prefab's.
        copied.dic[0].val = 4f;
        Assert.Equal(3f, holder.GetVector3ByKey("k"));
    }

    [Fact]
    public void ButtonTextTakesPressedColorUntilRelease()
    {
        var button = new GameObject("button");
        var label = new GameObject("label");
        label.transform.SetParent(button.transform, false);
        var text = label.AddComponent<Text>();
        var normal = new Color(0.2f, 0.4f, 0.6f);
        text.color = normal;
        var script = button.AddComponent<GZButtonTextColor>();
        script.PressedColor = new Color(0.5f, 0.5f, 0.5f);
        // One frame runs the script's Start, if it has one, before the first press.
        Host.RunFrame();

        script.OnPointerDown(new PointerEventData());
        Assert.Equal(script.PressedColor, text.color);
        script.OnPointerUp(new PointerEventData());
        Assert.Equal(normal, text.color);
    }

    /// <summary>
    /// The expected sizes fit 5 × (16/9) ÷ (width/height): at 960×720 that is 5 × 1.778 ÷ 1.333 ≈
    /// 6.67; at 1920×1080 the ratio is 1, which leaves 5.
    /// </summary>
    [Theory]
    [InlineData(960, 720, 6.67f)]
    [InlineData(1920, 1080, 5f)]
    public void CameraAdaptKeepsDesignWidthInView(int width, int height, float size)
    {
        // The resolution is not reset afterwards, so any later test that depends on it must set
        // its own.
        Screen.SetResolution(width, height, false);
        var go = new GameObject("camera");
        var cam = go.AddComponent<Camera>();
        go.AddComponent<GZCameraAdapt>();
        Host.RunFrame();
        // The comparison rounds to 2 decimal places, so 6.666… passes as 6.67.
        Assert.Equal(size, cam.orthographicSize, 2);
    }

    /// <summary>
    /// The match is expected at 0 for the 4:3 screen and at 1 for the 2436×1125 screen on either
    /// platform, and at 0.53 for 16:9 on iPhone. Only the iPhone at 2436×1125 expects the safe-area
    /// transform as root.
    /// </summary>
    [Theory]
    [InlineData(1024, 768, RuntimePlatform.LinuxPlayer, 0f, false)]
    [InlineData(2436, 1125, RuntimePlatform.LinuxPlayer, 1f, false)]
    [InlineData(2436, 1125, RuntimePlatform.IPhonePlayer, 1f, true)]
    [InlineData(1920, 1080, RuntimePlatform.IPhonePlayer, 0.53f, false)]
    public void CanvasAdaptMatchAndRoot(int width, int height, RuntimePlatform platform, float match, bool notchRoot)
    {
        Screen.SetResolution(width, height, false);
        // The finally block restores LinuxPlayer, Host's starting value, even when an assertion
        // fails.
        Host.Platform = platform;
        try
        {
            var go = new GameObject("canvas");
            var scaler = go.AddComponent<CanvasScaler>();
            // The safe-area object is deliberately left outside the canvas, so GetRoot can only
            // return it through the serialized field.
            var safeArea = new GameObject("safe").transform;
            var adapt = go.AddComponent<CanvasAdapt>();
            Serialize(adapt, "scaler", scaler);
            Serialize(adapt, "iphonexTrans", safeArea);
            // One frame lets the script's Start and Update set the match and choose its root
            // before anything is read.
            Host.RunFrame();
            Assert.Equal(match, scaler.matchWidthOrHeight, 2);
            Assert.Same(notchRoot ? safeArea : go.transform, adapt.GetRoot());
        }
        finally
        {
            Host.Platform = RuntimePlatform.LinuxPlayer;
        }
    }
}
