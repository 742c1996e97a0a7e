// Stand-in for Unity's assets: Material, Shader, Sprite, Texture, Texture2D, AssetBundle. Textures
// keep the bytes they were given and decode nothing.
using System;

namespace UnityEngine
{
    public class Shader : Object
    {
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader?.name;
        }

        public Shader shader;
    }

    public class Texture : Object
    {
        public int width, height;
    }

    public class Texture2D : Texture
    {
        byte[] bytes;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public bool isReadable { get; internal set; } = true;

        /// <summary>
        /// Unity decodes PNG or JPG data and resizes the texture, failing on other data; here the
        /// bytes are kept undecoded and any non-empty array succeeds.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            bytes = data;
            return data != null && data.Length > 0;
        }

        public byte[] GetRawTextureData()
        {
            if (!isReadable)
                throw new InvalidOperationException("Texture '" + name + "' is not readable");
            return bytes;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture };
    }

    public class AssetBundle : Object
    {
        public byte[] bytes { get; private set; }

        public static AssetBundle LoadFromMemory(byte[] binary) => binary == null ? null : new AssetBundle { bytes = binary };
    }
}
