// Stands in for BestHTTP.Forms: the form a request collects its fields in.
using System.Collections.Generic;
using System.Text;

namespace BestHTTP.Forms
{
    public enum HTTPFormUsage { Automatic, UrlEncoded, Multipart }

    public class HTTPFieldData
    {
        public string Name;
        public string FileName;
        public string MimeType;
        public Encoding Encoding;
        public string Text;
        public byte[] Binary;
    }

    public class HTTPFormBase
    {
        public readonly List<HTTPFieldData> Fields = new List<HTTPFieldData>();
    }
}
