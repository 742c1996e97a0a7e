// Stands in for BestHTTP's enums, delegates and the plain setting holders the HTTPRequest binding names.
using System;
using System.Collections.Generic;

namespace BestHTTP
{
    public enum HTTPMethods { Get, Head, Post, Put, Delete, Patch, Merge, Options }

    public enum HTTPRequestStates { Initial, Queued, Processing, Finished, Error, Aborted, ConnectionTimedOut, TimedOut }

    public enum SupportedProtocols { Unknown, HTTP, WebSocket, ServerSentEvents }

    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);
    public delegate void OnDownloadProgressDelegate(HTTPRequest originalRequest, long downloaded, long downloadLength);
    public delegate void OnUploadProgressDelegate(HTTPRequest originalRequest, long uploaded, long uploadLength);
    public delegate void OnHeaderEnumerationDelegate(string header, List<string> values);

    public class Proxy
    {
        public Uri Address;
    }
}

namespace BestHTTP.Cookies
{
    public class Cookie
    {
        public string Name;
        public string Value;
    }
}

namespace BestHTTP.Authentication
{
    /// <summary>
    /// Only a user name and password here; BestHTTP's Credentials also carries an authentication
    /// type.
    /// </summary>
    public class Credentials
    {
        public string UserName;
        public string Password;

        public Credentials(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }
    }
}
