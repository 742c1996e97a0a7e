// Stand-in for Unity's UnityWebRequest: a GET fetched for real through HttpClient on a worker; the
// result lands at the next Host.RunFrame(), as Unity updates requests on the main thread.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest
    {
        /// <summary>
        /// One shared HttpClient with its default 100-second timeout, after which the request
        /// reports "Request timeout"; Unity's UnityWebRequest has no timeout unless its timeout
        /// property is set.
        /// </summary>
        static readonly HttpClient client = new HttpClient();

        readonly string url;

        public UnityWebRequest(string url)
        {
            this.url = url;
        }

        public bool isDone { get; private set; }
        public string error { get; private set; }
        public DownloadHandler downloadHandler { get; set; }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri) { downloadHandler = new DownloadHandlerBuffer() };

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            Task.Run(async () =>
            {
                byte[] body = null;
                string err = null;
                try
                {
                    using HttpResponseMessage response = await client.GetAsync(url);
                    body = await response.Content.ReadAsByteArrayAsync();
                    if ((int)response.StatusCode >= 400)
                        err = $"HTTP/1.1 {(int)response.StatusCode} {response.ReasonPhrase}";
                }
                catch (HttpRequestException e)
                {
                    err = e.HttpRequestError == HttpRequestError.NameResolutionError ? "Cannot resolve destination host" : "Cannot connect to destination host";
                }
                catch (Exception e)
                {
                    err = e is TaskCanceledException ? "Request timeout" : e.Message;
                }
                Host.QueueOnMainThread(() =>
                {
                    error = err;
                    downloadHandler?.Receive(body);
                    isDone = true;
                });
            });
            return new UnityWebRequestAsyncOperation(this);
        }
    }

    public class UnityWebRequestAsyncOperation
    {
        readonly UnityWebRequest request;

        internal UnityWebRequestAsyncOperation(UnityWebRequest request) { this.request = request; }

        public bool isDone => request.isDone;
    }
}
