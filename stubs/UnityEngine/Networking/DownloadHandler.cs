// Stand-in for Unity's download handlers: DownloadHandler, DownloadHandlerBuffer, DownloadHandlerTexture.
using System;
using System.Text;

namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        byte[] received;

        public bool isDone { get; private set; }
        public byte[] data => received;
        public string text => received == null ? null : Encoding.UTF8.GetString(received);

        internal virtual void Receive(byte[] body)
        {
            received = body ?? Array.Empty<byte>();
            isDone = true;
        }

        public void Dispose() => received = null;

        internal static T Checked<T>(UnityWebRequest www) where T : DownloadHandler =>
            www.downloadHandler as T ?? throw new InvalidOperationException("The request has no " + typeof(T).Name);
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
        public static string GetContent(UnityWebRequest www) => Checked<DownloadHandlerBuffer>(www).text;
    }

    public sealed class DownloadHandlerTexture : DownloadHandler
    {
        readonly bool readable;
        Texture2D made;

        public DownloadHandlerTexture() : this(true) { }

        public DownloadHandlerTexture(bool readable)
        {
            this.readable = readable;
        }

        public Texture2D texture
        {
            get
            {
                if (made == null && data != null)
                {
                    // Unity decodes the image into the texture; here a 2×2 texture just keeps the
                    // raw bytes, so width and height stay 2 whatever was downloaded.
                    made = new Texture2D(2, 2) { isReadable = readable };
                    made.LoadImage(data);
                }
                return made;
            }
        }

        public static Texture2D GetContent(UnityWebRequest www) => Checked<DownloadHandlerTexture>(www).texture;
    }
}
