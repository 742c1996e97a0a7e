/*
 * Exercises the zip, gzip, time and Vector3 holder utilities through Lua. The zip tests write
 * archives with SharpZipLib into a per-instance temp folder, run GZZipUtil from Lua and poll its
 * Finished flag before collecting Error and the counts into a table. Dispose removes both the
 * state and the folder.
 */
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using SLua;
using UnityEngine;
using Xunit;

public class UtilTests : IDisposable
{
    /// <summary>
    /// Spins until Finished for at most 10 seconds of os.clock time. os.clock measures processor
    /// time, so in wall time the wait may run longer.
    /// </summary>
    const string Wait = "local function wait(z) local t = os.clock() + 10 while not z.Finished and os.clock() < t do end end\n";
    readonly LuaState lua = new LuaState();
    /// <summary>
    /// Each test gets its own temp folder, because xUnit constructs the class once per test.
    /// </summary>
    readonly string dir = Directory.CreateTempSubdirectory("gzzip").FullName;

    public void Dispose()
    {
        lua.Dispose();
        Directory.Delete(dir, true);
    }

    string MakeZip(string password)
    {
        string path = Path.Combine(dir, "pack.zip");
        using var zs = new ZipOutputStream(File.Create(path));
        // Setting Password makes SharpZipLib encrypt the entries written after it, so an empty
        // password gives a plain archive.
        if (password != "")
            zs.Password = password;
        // One entry sits in a subfolder, so unpacking must create sub/.
        foreach (var (name, text) in new[] { ("a.txt", "alpha"), ("sub/b.txt", "beta") })
        {
            zs.PutNextEntry(new ZipEntry(name));
            zs.Write(Encoding.UTF8.GetBytes(text));
        }
        return path;
    }

    // The constructor unpacks without a password; a password given here is then used by UnZip.
    LuaTable Unzip(string zip, string password, bool overwrite)
    {
        lua["zip"] = zip;
        lua["out"] = Path.Combine(dir, "out");
        lua["pw"] = password;
        lua["ow"] = overwrite;
        // The returned table is 1-based, so r[1] to r[4] are Finished, Error, TotalCount and
        // ProgressCount.
        return (LuaTable)lua.doString(Wait + @"
            local z = GZZipUtil(zip, out, ow) wait(z)
            if pw ~= '' then z:UnZip(zip, out, pw, ow) wait(z) end
            return {z.Finished, z.Error, z.TotalCount, z.ProgressCount}");
    }

    [Theory]
    [InlineData("", false, "old")]
    [InlineData("", true, "alpha")]
    [InlineData("secret", true, "alpha")]
    public void UnzipWritesEntriesAndKeepsExistingUnlessOverwrite(string password, bool overwrite, string a)
    {
        string zip = MakeZip(password);
        Directory.CreateDirectory(Path.Combine(dir, "out"));
        // A pre-existing a.txt makes the overwrite rule visible: without overwrite it keeps 'old',
        // and with overwrite it gets 'alpha'.
        File.WriteAllText(Path.Combine(dir, "out", "a.txt"), "old");

        // For the encrypted archive, the values read are those left by the second UnZip call, the
        // one given the password.
        var r = Unzip(zip, password, overwrite);

        Assert.Equal(true, r[1]);
        // On success Error is an empty string rather than nil, and both counts are 2, one per
        // entry.
        Assert.Equal("", r[2]);
        Assert.Equal(2L, r[3]);
        Assert.Equal(2L, r[4]);
        Assert.Equal(a, File.ReadAllText(Path.Combine(dir, "out", "a.txt")));
        Assert.Equal("beta", File.ReadAllText(Path.Combine(dir, "out", "sub", "b.txt")));
    }

    [Theory]
    [InlineData(false, "")]
    [InlineData(true, "wrong")]
    public void UnzipFailureFinishesWithError(bool exists, string password)
    {
        // Both a missing archive and a wrong password must still end with Finished true and a
        // non-empty error string. sub/b.txt must not be written.
        string zip = exists ? MakeZip("secret") : Path.Combine(dir, "missing.zip");

        var r = Unzip(zip, password, true);

        Assert.Equal(true, r[1]);
        Assert.NotEqual("", Assert.IsType<string>(r[2]));
        Assert.False(File.Exists(Path.Combine(dir, "out", "sub", "b.txt")));
    }

    [Fact]
    public void GzipRoundTripsBytes()
    {
        lua.doString(@"
            local s = string.rep('card\0\255', 50)
            local g = GZZipUtil.GZipCompress(s)
            assert(g:byte(1) == 0x1f and g:byte(2) == 0x8b and #g < #s, 'not gzip')
            assert(GZZipUtil.GZipDecompress(g) == s, 'round trip')");
    }

    [Fact]
    public void IsoNowReadsBackAsUtcNow()
    {
        // GetISO8601's text is fed back into GetDateTime. The result must be UTC and no more than
        // 5 seconds earlier than the test's own clock reading.
        var r = (LuaTable)lua.doString("local t = GZTimeUtil.GetISO8601() return {t, GZTimeUtil.GetDateTime(t)}");

        Assert.Matches(@"^\d{4}-\d\d-\d\dT\d\d:\d\d:\d\dZ$", (string)r[1]);
        var back = (DateTime)r[2];
        Assert.Equal(DateTimeKind.Utc, back.Kind);
        Assert.InRange((DateTime.UtcNow - back).TotalSeconds, 0, 5);
    }

    [Theory]
    [InlineData("2026-12-14T10:33:01+07:00", "2026-12-14T03:33:01")]
    [InlineData("2026-12-14T10:33:01.5Z", "2026-12-14T10:33:01.5")]
    [InlineData("12/14/2026", null)]
    [InlineData("2026-13-14T10:33:01Z", null)]
    public void GetDateTimeParsesIsoOrRaisesLuaError(string text, string utc)
    {
        lua["text"] = text;
        // pcall returns true and the value, or false and the message, so r[1] and r[2] hold either
        // outcome. An offset time is moved to UTC, seven hours back for +07:00, fractional seconds
        // are kept, and a non-ISO form or month 13 is rejected.
        var r = (LuaTable)lua.doString("return {pcall(GZTimeUtil.GetDateTime, text)}");

        Assert.Equal(utc != null, r[1]);
        if (utc != null)
            Assert.Equal(DateTime.Parse(utc), (DateTime)r[2]);
        else
            Assert.IsType<string>(r[2]);
    }

    [Theory]
    [InlineData("b", 4f)]
    [InlineData("none", 0f)]
    public void Vector3HolderFirstMatchOrZero(string key, float x)
    {
        var h = new GameObject("vectors").AddComponent<GZVector3Holder>();
        // Key b appears twice: the first entry, 4, is expected and not 9. An unknown key gives
        // zero.
        h.dic = new[]
        {
            new Vector3Dic { key = "a", vector3 = new Vector3(1f, 2f, 3f) },
            new Vector3Dic { key = "b", vector3 = new Vector3(4f, 4f, 4f) },
            new Vector3Dic { key = "b", vector3 = new Vector3(9f, 9f, 9f) },
        };
        lua["h"] = h;
        lua["key"] = key;

        Assert.Equal(new Vector3(x, x, x), (Vector3)lua.doString("return h:GetVector3ByKey(key)"));
        // With dic set to null the lookup still returns Vector3.zero.
        h.dic = null;
        Assert.Equal(Vector3.zero, (Vector3)lua.doString("return h:GetVector3ByKey('a')"));
    }
}
