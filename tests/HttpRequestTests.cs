/*
 * Sends a BestHTTP POST from Lua and checks both what reaches a local HttpListener and what the
 * Lua callback records. The callback runs only while Host frames are pumped. RunFramesUntilDone
 * therefore pumps frames until the callback's done global appears, and only then are state,
 * response and err read.
 */
using System.Net;
using BestHTTP;
using SLua;
using UnityEngine;
using Xunit;

public class HttpRequestTests
{
    /// <summary>
    /// The callback writes only to Lua globals, so C# reads the outcome through lua[...], with done
    /// showing that it fired.
    /// </summary>
    const string Script = @"
        local req = BHTTPRequest(System.Uri(url), BHTTPMethods.Post, function(req, resp)
            done = true
            state = req.State
            response = resp
            err = req.Exception
        end)
        req:AddField('card', 'ace of hearts')
        req:AddHeader('X-Seat', 'north')
        req:Send()";

    static void Post(LuaState lua, int port)
    {
        lua["url"] = $"http://127.0.0.1:{port}/deal";
        lua.doString(Script);
    }

    static void RunFramesUntilDone(LuaState lua)
    {
        // Gives up after 1000 frames of about 10 ms each. The caller's asserts then fail on a nil
        // state.
        for (int i = 0; i < 1000 && lua["done"] == null; i++)
        {
            Host.RunFrame();
            Thread.Sleep(10);
        }
    }

    [Fact]
    public async Task PostReachesListenerWithFieldAndHeaderAndCallsBackOnMainThread()
    {
        int port = Loopback.FreePort();
        using var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        string body = null, seat = null;
        var served = Task.Run(() =>
        {
            var context = listener.GetContext();
            seat = context.Request.Headers["X-Seat"];
            body = new StreamReader(context.Request.InputStream).ReadToEnd();
            context.Response.StatusCode = 201;
            context.Response.Close();
        });
        var lua = new LuaState();
        try
        {
            Post(lua, port);
            // Waits up to 10 seconds for the listener task. The form field arrives URL-encoded,
            // with spaces as plus signs.
            await served.WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal("card=ace+of+hearts", body);
            Assert.Equal("north", seat);

            // The server has already answered, but no frame has run, so done must still be nil:
            // the callback is held for a frame.
            Thread.Sleep(200);
            Assert.Null(lua["done"]);
            RunFramesUntilDone(lua);
            // Lua numbers come back as long, so the enum is cast to long before comparing.
            Assert.Equal((long)HTTPRequestStates.Finished, lua["state"]);
            Assert.Equal(201, ((HTTPResponse)lua["response"]).StatusCode);
            Assert.Null(lua["err"]);
        }
        finally
        {
            lua.Dispose();
        }
    }

    [Fact]
    public void RequestToClosedPortEndsInErrorWithException()
    {
        var lua = new LuaState();
        try
        {
            // FreePort's probe listener is already stopped, so the connection is refused and the
            // request ends in the Error state with no response.
            Post(lua, Loopback.FreePort());
            RunFramesUntilDone(lua);
            Assert.Equal((long)HTTPRequestStates.Error, lua["state"]);
            Assert.IsAssignableFrom<Exception>(lua["err"]);
            Assert.Null(lua["response"]);
        }
        finally
        {
            lua.Dispose();
        }
    }
}
