/*
 * Checks UnityWebRequest and DownloadHandlerBuffer as seen from Lua. The targets are a local
 * HttpListener task that answers a single request with the path it was asked for, and a port where
 * nothing listens.
 */
using System.Net;
using System.Text;
using SLua;
using UnityEngine;
using Xunit;

public class WebDownloadTests
{
    // Starts the request in Lua, runs frames until it is done, then returns what the script reads.
    static object FetchFromLua(LuaState state, string url, string start, string read)
    {
        state["url"] = url;
        // The start script must leave the request in the global req, because both the send and the
        // isDone poll read it.
        state.doString(start + " req:SendWebRequest()");
        var deadline = DateTime.UtcNow.AddSeconds(10);
        while (!(bool)state.doString("return req.isDone") && DateTime.UtcNow < deadline)
        {
            Thread.Sleep(10);
            Host.RunFrame();
        }
        return state.doString(read);
    }

    [Theory]
    [InlineData(200, null)]
    [InlineData(404, "HTTP/1.1 404 Not Found")]
    public void BufferHandlerHoldsServedText(int status, string error)
    {
        int port = Loopback.FreePort();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        // The listener answers only one request. The body echoes the path so the test sees the URL
        // arrived intact, and a non-ASCII letter checks the UTF-8 decoding.
        Task.Run(() =>
        {
            var ctx = listener.GetContext();
            byte[] body = Encoding.UTF8.GetBytes("bài " + ctx.Request.Url.AbsolutePath);
            ctx.Response.StatusCode = status;
            ctx.Response.OutputStream.Write(body);
            ctx.Response.Close();
        });
        var state = new LuaState();
        try
        {
            var got = FetchFromLua(state, $"http://127.0.0.1:{port}/deck.txt",
                "req = UnityWebRequest(url) req.downloadHandler = DownloadHandlerBuffer()",
                "local h = req.downloadHandler assert(h.isDone) " +
                "return table.concat({h.text, h.data, DownloadHandlerBuffer.GetContent(req), tostring(req.error)}, '|')");
            // A 404 still downloads the body, and req.error carries the status line. For 200 the
            // error is nil, which tostring turns into "nil". h.data reaches Lua as a string, so
            // table.concat can join it with the text.
            Assert.Equal("bài /deck.txt|bài /deck.txt|bài /deck.txt|" + (error ?? "nil"), got);
        }
        finally
        {
            state.Dispose();
            listener.Close();
        }
    }

    [Fact]
    public void NothingListeningGivesError()
    {
        var state = new LuaState();
        try
        {
            var got = FetchFromLua(state, $"http://127.0.0.1:{Loopback.FreePort()}/",
                "req = UnityWebRequest.Get(url)",
                "return req.error");
            // With no listener the request still completes, and the connection failure appears
            // only in req.error.
            Assert.Equal("Cannot connect to destination host", got);
        }
        finally
        {
            state.Dispose();
        }
    }
}
