using System;
using System.Globalization;
using SLua;

[CustomLuaClass]
public class GZTimeUtil
{
    static readonly string[] IsoFormats = { "yyyy-MM-dd'T'HH:mm:ss.FFFFFFFK", "yyyy-MM-dd'T'HH:mmK", "yyyy-MM-dd" };

    /// <summary>
    /// The current UTC time to the second, e.g. 2026-12-14T10:33:01Z.
    /// </summary>
    public static string GetISO8601()
    {
        return DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The UTC time an ISO 8601 text names; a text without an offset is taken as UTC. Throws
    /// FormatException for any other text.
    /// </summary>
    public static DateTime GetDateTime(string text)
    {
        return DateTime.ParseExact(text, IsoFormats, CultureInfo.InvariantCulture,
            DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
    }
}
