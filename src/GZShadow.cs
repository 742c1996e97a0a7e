using UnityEngine;

/// <summary>
/// Settings of the card-shadow renderer: cast and blur shaders, the layers of table and hand, and
/// the shadow's alpha fading from DistanceNear to DistanceFar.
/// </summary>
[SLua.CustomLuaClass]
public class GZShadow : MonoBehaviour
{
    public int TextureSize;
    public Shader ShadowCastShaderTile;
    public Shader ShadowBlurShader;
    public LayerMask TileLayer;
    public LayerMask HandLayer;
    public float ShadowAlphaNear;
    public float ShadowAlphaFar;
    public float DistanceNear;
    public float DistanceFar;
}
