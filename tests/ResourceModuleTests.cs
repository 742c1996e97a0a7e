/*
 * Checks from Lua how ResourceModule resolves a relative path against the document folder and the
 * app's bundle folder, and how it loads bundles. The constructor reads both roots through Lua and
 * records the highest folder each test will create. Dispose deletes exactly those folders and
 * resets the static priority and custom-path hook, which would otherwise carry over into the next
 * test.
 */
using System.IO;
using System.Text;
using KEngine;
using SLua;
using UnityEngine;
using Xunit;

public class ResourceModuleTests : IDisposable
{
    const string Dir = "rmtest";
    readonly LuaState lua = new LuaState();
    /// <summary>
    /// For each root, the topmost directory on the test path that did not exist before the test.
    /// Deleting it removes everything Put created.
    /// </summary>
    readonly string doc, app, docCreated, appCreated;

    public ResourceModuleTests()
    {
        doc = (string)lua.doString("return ResourceModule.DocumentResourcesPathWithoutFileProtocol");
        app = (string)lua.doString("return ResourceModule.ProductPathWithoutFileProtocol .. ResourceModule.BundlesPathRelative");
        docCreated = FirstMissing(doc + Dir);
        appCreated = FirstMissing(app + Dir);
    }

    public void Dispose()
    {
        lua.Dispose();
        KResourceModule.ResourcePathPriorityType = KResourcePathPriorityType.PersistentDataPathPriority;
        KResourceModule.CustomGetResourcesPath = null;
        foreach (var dir in new[] { docCreated, appCreated })
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
    }

    static string FirstMissing(string dir)
    {
        // Walks upward while the path does not exist, keeping the last missing one. For example,
        // if doc exists but doc + rmtest does not, doc + rmtest is returned. If dir already
        // exists, the loop never runs and dir itself is returned.
        var top = dir = Path.GetFullPath(dir);
        for (; !Directory.Exists(dir); dir = Path.GetDirectoryName(dir))
            top = dir;
        return top;
    }

    static void Put(string root, string name, string text)
    {
        Directory.CreateDirectory(root + Dir);
        File.WriteAllText(root + Dir + "/" + name, text);
    }

    [Theory]
    [InlineData(true, false, 0, "doc")]
    [InlineData(false, true, 0, "app")]
    [InlineData(true, true, 0, "doc")]
    [InlineData(true, true, 1, "app")]
    [InlineData(true, false, 1, "doc")]
    [InlineData(false, false, 0, null)]
    public void FindsResourceInTheFolderThePriorityPutsFirst(bool inDoc, bool inApp, int priority, string where)
    {
        if (inDoc)
            Put(doc, "a.txt", "doc");
        if (inApp)
            Put(app, "a.txt", "app");
        lua["priority"] = priority;
        // As the cases show, priority 0 prefers the document folder and 1 the app folder. A file
        // found in only one folder is used whatever the priority: (true, false, 1) still finds
        // doc.
        var found = (LuaTable)lua.doString(@"
            ResourceModule.ResourcePathPriorityType = priority
            local kind, path = ResourceModule.GetResourceFullPath('rmtest/a.txt', false, nil, false)
            return { kind = kind, path = path,
                url = ResourceModule.GetResourceFullPath('rmtest/a.txt', true, false),
                has = ResourceModule.ContainsResourceUrl('rmtest/a.txt'),
                bytes = ResourceModule.ReadAllBytes('rmtest/a.txt') }");
        var file = where == null ? null : (where == "doc" ? doc : app) + Dir + "/a.txt";
        // The kind is 2 for the document folder, 1 for the app folder and 0 when neither holds the
        // file.
        Assert.Equal(where == "doc" ? 2L : where == "app" ? 1L : 0L, found["kind"]);
        Assert.Equal(file, found["path"]);
        Assert.Equal(file == null ? null : "file://" + file, found["url"]);
        Assert.Equal(file != null, found["has"]);
        Assert.Equal(where, found["bytes"]);
    }

    [Fact]
    public void CustomResourcesPathIsAskedFirst()
    {
        Put(doc, "a.txt", "doc");
        // The custom path function wins even though doc holds the file. Dispose clears it
        // afterwards.
        var path = lua.doString(@"
            ResourceModule.CustomGetResourcesPath = function(url) return '/custom/' .. url end
            local kind, path = ResourceModule.GetResourceFullPath('rmtest/a.txt', false, nil, false)
            return path");
        Assert.Equal("/custom/rmtest/a.txt", path);
    }

    [Theory]
    [InlineData("LoadBundle")]
    [InlineData("LoadBundleAsync")]
    public void LoadBundleCallsBackWithTheBundleOrFalse(string load)
    {
        Put(app, "ui.bundle", "bundle bytes");
        // The doubled braces leave {0} in the Lua source, which GetAssetBundlePath fills with 'ui'
        // to give rmtest/ui.bundle, the file Put wrote.
        var got = (LuaTable)lua.doString($@"
            local got = {{}}
            ResourceModule.{load}(ResourceModule.GetAssetBundlePath('rmtest/{{0}}.bundle', 'ui'),
                function(ok, asset) got.ok, got.asset = ok, asset end)
            ResourceModule.{load}('rmtest/none.bundle', function(ok, asset) got.missOk, got.missAsset = ok, asset end)
            return got");
        // When the script returns, the async loader has not called back yet and one frame lets it
        // report. The sync loader has already called back.
        if (load == "LoadBundleAsync")
        {
            Assert.Null(got["ok"]);
            Host.RunFrame();
        }
        Assert.Equal(true, got["ok"]);
        Assert.Equal("bundle bytes", Encoding.UTF8.GetString(((AssetBundle)got["asset"]).bytes));
        // A bundle that does not exist reports false and nil through the same callback, and
        // doString raises no error.
        Assert.Equal(false, got["missOk"]);
        Assert.Null(got["missAsset"]);
    }
}
