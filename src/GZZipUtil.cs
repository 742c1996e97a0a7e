/*
 * Unpacks a zip archive on a background thread and gzips or ungzips byte arrays in memory. UnZip
 * resets the shared counters and flags and then starts a thread running Run, which writes them
 * while Lua polls the read-only properties from the main thread. The constructor starts such a run
 * at once, with no password.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using ZipFile = ICSharpCode.SharpZipLib.Zip.ZipFile;
using SLua;

[CustomLuaClass]
public class GZZipUtil
{
    /// <summary>
    /// Written by the worker thread and read through the properties on another thread; volatile
    /// makes each write visible to the poller without a lock.
    /// </summary>
    volatile int _totalCount;
    volatile int _progressCount;
    volatile bool _finished;
    volatile string _error = "";

    public int TotalCount { get { return _totalCount; } }
    public int ProgressCount { get { return _progressCount; } }
    public bool Finished { get { return _finished; } }
    public string Error { get { return _error; } }

    public GZZipUtil(string zipPath, string outDir, bool overwrite)
    {
        UnZip(zipPath, outDir, "", overwrite);
    }

    /// <summary>
    /// Starts unpacking on a worker thread and returns at once; poll Finished. An empty password
    /// means none. With overwrite false, files already in outDir are kept (and still counted).
    /// </summary>
    public void UnZip(string zipPath, string outDir, string password, bool overwrite)
    {
        // Cleared before the thread starts, so a poll right after this call cannot see Finished or
        // counts left from an earlier run.
        _totalCount = 0;
        _progressCount = 0;
        _error = "";
        _finished = false;
        Thread thread = new Thread(() => Run(zipPath, outDir, password, overwrite));
        thread.IsBackground = true;
        thread.Start();
    }

    void Run(string zipPath, string outDir, string password, bool overwrite)
    {
        try
        {
            using (ZipFile zip = new ZipFile(zipPath))
            {
                if (!string.IsNullOrEmpty(password))
                    zip.Password = password;
                _totalCount = (int)zip.Count;
                foreach (ZipEntry entry in zip)
                {
                    string path = Path.Combine(outDir, entry.Name);
                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(path);
                    }
                    else if (overwrite || !File.Exists(path))
                    {
                        // Makes the parent folders for file entries whose directory entry is
                        // absent or comes later in the archive.
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        using (Stream input = zip.GetInputStream(entry))
                        using (FileStream output = File.Create(path))
                        {
                            input.CopyTo(output);
                        }
                    }
                    // Counts every entry, directories and skipped files included, so on a full run
                    // ProgressCount ends equal to TotalCount.
                    _progressCount++;
                }
            }
        }
        catch (Exception e)
        {
            _error = e.Message;
        }
        finally
        {
            // Set on success and failure alike, so a poller waiting on Finished always stops;
            // Error then tells the two apart.
            _finished = true;
        }
    }

    public static byte[] GZipCompress(byte[] data)
    {
        using (MemoryStream output = new MemoryStream())
        {
            // The GZip stream must be disposed before ToArray so its last block and trailer reach
            // output.
            using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress))
            {
                gzip.Write(data, 0, data.Length);
            }
            return output.ToArray();
        }
    }

    public static byte[] GZipDecompress(byte[] data)
    {
        using (GZipStream gzip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
        using (MemoryStream output = new MemoryStream())
        {
            gzip.CopyTo(output);
            return output.ToArray();
        }
    }
}
