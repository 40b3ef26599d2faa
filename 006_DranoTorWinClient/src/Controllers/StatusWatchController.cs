/*
 * Turns a status watch's observe flags into short text. The watched states appear in the fixed
 * order In, Out, Unavailable, "Nothing" stands in when none is set, and " (ignoring idle)" is
 * appended when the idle flag is set.
 */
using System.Collections.Generic;
using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient.Controllers
{
    public static class StatusWatchController
    {
        /// <summary>What a watch observes, e.g. "In, Out (ignoring idle)".</summary>
        public static string StatusWatchToString(StatusWatch sw)
        {
            List<string> parts = new List<string>();
            if (sw.ObserveIn)
                parts.Add("In");
            if (sw.ObserveOut)
                parts.Add("Out");
            if (sw.ObserveUnavailable)
                parts.Add("Unavailable");
            string s = parts.Count == 0 ? "Nothing" : string.Join(", ", parts.ToArray());
            return sw.ObserveIgnoreIdle ? s + " (ignoring idle)" : s;
        }
    }
}
