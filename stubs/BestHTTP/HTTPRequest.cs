// Stands in for BestHTTP's HTTPRequest: Send() hands the transfer to the framework's HttpClient on a worker thread.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using BestHTTP.Authentication;
using BestHTTP.Forms;
using Org.BouncyCastle.Crypto.Tls;

namespace BestHTTP
{
    public class HTTPRequest : IEnumerator, IDisposable
    {
        public static readonly byte[] EOL = { 13, 10 };
        public static readonly string[] MethodNames = { "GET", "HEAD", "POST", "PUT", "DELETE", "PATCH", "MERGE", "OPTIONS" };
        public static int UploadChunkSize = 2048;

        public OnRequestFinishedDelegate Callback;
        public OnDownloadProgressDelegate OnProgress;
        public OnUploadProgressDelegate OnUploadProgress;
        public OnRequestFinishedDelegate OnUpgraded;

        public Uri Uri;
        public HTTPMethods MethodType;
        public byte[] RawData;
        public Stream UploadStream;
        public bool DisposeUploadStream = true;
        public bool UseUploadStreamLength = true;
        public bool IsKeepAlive;
        public TimeSpan ConnectTimeout = TimeSpan.FromSeconds(20);
        public TimeSpan Timeout = TimeSpan.FromSeconds(60);
        public int MaxRedirects = int.MaxValue;
        public HTTPFormUsage FormUsage;
        public Credentials Credentials;
        public object Tag;

        // Kept as set: nothing here can honour them.
        public bool DisableCache;
        public bool CacheOnly;
        public bool UseStreaming;
        public int StreamFragmentSize = 4096;
        public int MaxFragmentQueueLength = 10;
        public bool DisableRetry;
        public Proxy Proxy;
        public bool UseAlternateSSL;
        public bool IsCookiesEnabled = true;
        public List<BestHTTP.Cookies.Cookie> Cookies = new List<BestHTTP.Cookies.Cookie>();
        public bool EnableTimoutForStreaming;
        public bool EnableSafeReadOnUnknownContentLength = true;
        public int Priority;
        public ICertificateVerifyer CustomCertificateVerifyer;
        public IClientCredentialsProvider CustomClientCredentialsProvider;
        public List<string> CustomTLSServerNameList;
        public SupportedProtocols ProtocolHandler;
        public bool TryToMinimizeTCPLatency;

        public HTTPRequestStates State { get; private set; }
        public HTTPResponse Response { get; private set; }
        public HTTPResponse ProxyResponse { get; }
        public Exception Exception { get; private set; }
        public bool IsRedirected { get; private set; }
        public Uri RedirectUri { get; private set; }
        public int RedirectCount { get; private set; }
        public Uri CurrentUri => IsRedirected ? RedirectUri : Uri;
        public bool HasProxy => Proxy != null;
        public object Current => null;

        readonly Dictionary<string, List<string>> headers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        HTTPFormBase form;
        CancellationTokenSource abort;

        public HTTPRequest(Uri uri, OnRequestFinishedDelegate callback = null) : this(uri, HTTPMethods.Get, true, false, callback) { }
        public HTTPRequest(Uri uri, bool isKeepAlive, OnRequestFinishedDelegate callback) : this(uri, HTTPMethods.Get, isKeepAlive, false, callback) { }
        public HTTPRequest(Uri uri, bool isKeepAlive, bool disableCache, OnRequestFinishedDelegate callback) : this(uri, HTTPMethods.Get, isKeepAlive, disableCache, callback) { }
        public HTTPRequest(Uri uri, HTTPMethods methodType, OnRequestFinishedDelegate callback = null) : this(uri, methodType, true, false, callback) { }
        public HTTPRequest(Uri uri, HTTPMethods methodType, bool isKeepAlive, OnRequestFinishedDelegate callback) : this(uri, methodType, isKeepAlive, false, callback) { }

        public HTTPRequest(Uri uri, HTTPMethods methodType, bool isKeepAlive, bool disableCache, OnRequestFinishedDelegate callback)
        {
            Uri = uri;
            MethodType = methodType;
            IsKeepAlive = isKeepAlive;
            DisableCache = disableCache;
            Callback = callback;
        }

        public void AddField(string fieldName, string value, Encoding e = null)
        {
            (form ??= new HTTPFormBase()).Fields.Add(new HTTPFieldData { Name = fieldName, Text = value, Encoding = e });
        }

        public void AddBinaryData(string fieldName, byte[] content, string fileName = null, string mimeType = null)
        {
            (form ??= new HTTPFormBase()).Fields.Add(new HTTPFieldData { Name = fieldName, Binary = content, FileName = fileName, MimeType = mimeType });
        }

        public void SetForm(HTTPFormBase form) => this.form = form;
        public List<HTTPFieldData> GetFormFields() => form == null ? null : new List<HTTPFieldData>(form.Fields);
        public void ClearForm() => form = null;

        public void AddHeader(string name, string value)
        {
            if (!headers.TryGetValue(name, out var values))
                headers[name] = values = new List<string>();
            values.Add(value);
        }

        public void SetHeader(string name, string value) => headers[name] = new List<string> { value };
        public bool RemoveHeader(string name) => headers.Remove(name);
        public bool HasHeader(string name) => headers.ContainsKey(name);
        public string GetFirstHeaderValue(string name) => headers.TryGetValue(name, out var values) && values.Count > 0 ? values[0] : null;
        public List<string> GetHeaderValues(string name) => headers.TryGetValue(name, out var values) ? values : null;
        public void RemoveHeaders() => headers.Clear();
        public void SetRangeHeader(int firstBytePos) => SetHeader("Range", "bytes=" + firstBytePos + "-");
        public void SetRangeHeader(int firstBytePos, int lastBytePos) => SetHeader("Range", "bytes=" + firstBytePos + "-" + lastBytePos);

        // No before-send callback exists here, so callBeforeSendCallback changes nothing.
        public void EnumerateHeaders(OnHeaderEnumerationDelegate callback, bool callBeforeSendCallback = false)
        {
            // Only headers added by AddHeader or SetHeader are listed; BestHTTP's version first
            // adds its default headers such as Host and Content-Length, so DumpHeaders shows fewer
            // here.
            foreach (var header in headers)
                callback(header.Key, header.Value);
        }

        public string DumpHeaders()
        {
            var sb = new StringBuilder();
            EnumerateHeaders((name, values) => values.ForEach(v => sb.Append(name).Append(": ").Append(v).Append("\r\n")));
            return sb.ToString();
        }

        public byte[] GetEntityBody() => RawData ?? FormContent()?.ReadAsByteArrayAsync().Result;

        public HTTPRequest Send()
        {
            State = HTTPRequestStates.Processing;
            abort = new CancellationTokenSource();
            Task.Run(Run);
            return this;
        }

        public void Abort() => abort?.Cancel();

        public void Clear()
        {
            ClearForm();
            RemoveHeaders();
            IsRedirected = false;
            RedirectCount = 0;
        }

        public bool MoveNext() => State < HTTPRequestStates.Finished;
        public void Reset() => throw new NotSupportedException();

        public void Dispose()
        {
            if (DisposeUploadStream)
                UploadStream?.Dispose();
        }

        async Task Run()
        {
            HTTPResponse response = null;
            Exception error = null;
            var state = HTTPRequestStates.Finished;
            using (var timeout = new CancellationTokenSource(Timeout))
            using (var token = CancellationTokenSource.CreateLinkedTokenSource(abort.Token, timeout.Token))
            {
                try
                {
                    response = await Transfer(token.Token);
                }
                catch (Exception e)
                {
                    error = e;
                    state = abort.IsCancellationRequested ? HTTPRequestStates.Aborted
                        : timeout.IsCancellationRequested ? HTTPRequestStates.TimedOut
                        : e.InnerException is TimeoutException ? HTTPRequestStates.ConnectionTimedOut
                        : HTTPRequestStates.Error;
                }
            }
            Dispose();
            UnityEngine.Host.QueueOnMainThread(() =>
            {
                State = state;
                Response = response;
                Exception = error;
                Callback?.Invoke(this, response);
            });
        }

        async Task<HTTPResponse> Transfer(CancellationToken token)
        {
            using var handler = new SocketsHttpHandler
            {
                AllowAutoRedirect = false,
                ConnectTimeout = ConnectTimeout,
                UseCookies = false,
                UseProxy = false,
                AutomaticDecompression = DecompressionMethods.All,
                Credentials = Credentials == null ? null : new NetworkCredential(Credentials.UserName, Credentials.Password),
            };
            using var client = new HttpClient(handler) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
            var method = MethodType;
            var uri = Uri;
            bool withBody = true;
            while (true)
            {
                using var message = new HttpRequestMessage(new HttpMethod(MethodNames[(int)method]), uri);
                message.Content = withBody ? await Body() : null;
                foreach (var header in headers)
                    if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value) && message.Content != null)
                    {
                        message.Content.Headers.Remove(header.Key);
                        message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                message.Headers.ConnectionClose = !IsKeepAlive;

                using var answer = await client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, token);
                int code = (int)answer.StatusCode;
                if (code is 301 or 302 or 303 or 307 or 308 && answer.Headers.Location != null && RedirectCount < MaxRedirects)
                {
                    RedirectCount++;
                    IsRedirected = true;
                    uri = RedirectUri = new Uri(uri, answer.Headers.Location);
                    if (code == 303)
                    {
                        method = HTTPMethods.Get;
                        withBody = false;
                    }
                    continue;
                }
                return await Read(answer, token);
            }
        }

        async Task<HttpContent> Body()
        {
            if (UploadStream != null)
                return new UploadContent(this, UploadStream, UseUploadStreamLength && UploadStream.CanSeek ? UploadStream.Length - UploadStream.Position : -1);
            var formContent = RawData == null ? FormContent() : null;
            var data = RawData ?? (formContent == null ? null : await formContent.ReadAsByteArrayAsync());
            if (data == null)
                return null;
            var content = new UploadContent(this, new MemoryStream(data), data.Length);
            content.Headers.ContentType = formContent?.Headers.ContentType;
            return content;
        }

        HttpContent FormContent()
        {
            if (form == null || form.Fields.Count == 0)
                return null;
            // Automatic picks URL encoding whenever no field is binary; BestHTTP's automatic mode
            // also switches to multipart when a text value is long.
            if (FormUsage == HTTPFormUsage.UrlEncoded || (FormUsage == HTTPFormUsage.Automatic && form.Fields.All(f => f.Binary == null)))
            {
                var text = string.Join("&", form.Fields.Select(f => HttpUtility.UrlEncode(f.Name, f.Encoding ?? Encoding.UTF8) + "="
                    + (f.Binary == null ? HttpUtility.UrlEncode(f.Text, f.Encoding ?? Encoding.UTF8) : HttpUtility.UrlEncode(f.Binary))));
                var urlEncoded = new ByteArrayContent(Encoding.ASCII.GetBytes(text));
                urlEncoded.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
                return urlEncoded;
            }
            var multipart = new MultipartFormDataContent();
            foreach (var f in form.Fields)
            {
                if (f.Binary == null)
                {
                    multipart.Add(new StringContent(f.Text, f.Encoding ?? Encoding.UTF8), f.Name);
                    continue;
                }
                var part = new ByteArrayContent(f.Binary);
                part.Headers.ContentType = MediaTypeHeaderValue.Parse(f.MimeType ?? "application/octet-stream");
                if (f.FileName == null)
                    multipart.Add(part, f.Name);
                else
                    multipart.Add(part, f.Name, f.FileName);
            }
            return multipart;
        }

        async Task<HTTPResponse> Read(HttpResponseMessage answer, CancellationToken token)
        {
            var response = new HTTPResponse { StatusCode = (int)answer.StatusCode };
            foreach (var header in answer.Headers.Concat(answer.Content.Headers))
                response.Headers[header.Key] = header.Value.ToList();
            long length = answer.Content.Headers.ContentLength ?? -1;
            using var body = await answer.Content.ReadAsStreamAsync(token);
            var data = new MemoryStream();
            var buffer = new byte[8192];
            int n;
            while ((n = await body.ReadAsync(buffer, token)) > 0)
            {
                data.Write(buffer, 0, n);
                long downloaded = data.Length;
                if (OnProgress != null)
                    UnityEngine.Host.QueueOnMainThread(() => OnProgress?.Invoke(this, downloaded, length));
            }
            response.Data = data.ToArray();
            return response;
        }

        // Writes the body in UploadChunkSize pieces, reporting each to OnUploadProgress.
        class UploadContent : HttpContent
        {
            readonly HTTPRequest request;
            readonly Stream source;
            readonly long length;

            public UploadContent(HTTPRequest request, Stream source, long length)
            {
                this.request = request;
                this.source = source;
                this.length = length;
            }

            protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context)
            {
                var buffer = new byte[UploadChunkSize];
                long uploaded = 0;
                int n;
                while ((n = await source.ReadAsync(buffer)) > 0)
                {
                    await stream.WriteAsync(buffer.AsMemory(0, n));
                    uploaded += n;
                    long sent = uploaded;
                    if (request.OnUploadProgress != null)
                        UnityEngine.Host.QueueOnMainThread(() => request.OnUploadProgress?.Invoke(request, sent, length));
                }
            }

            protected override bool TryComputeLength(out long length)
            {
                length = this.length;
                return length >= 0;
            }
        }
    }
}
