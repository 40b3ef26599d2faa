/*
 * Holds the service's fixed version string and parses dotted version strings into integers for
 * comparison.
 */
using System;
using DranoTor.Common.Constants;
using DranoTor.BusinessLogic.Utility;

namespace DranoTor.BusinessLogic.Utility
{
    public class VersionHelper
    {
        private const string _ServiceVersion = "1.6.2.0";

        public static string ServiceVersion
        {
            get { return _ServiceVersion; }
        }

        public static void ParseMajorMinor(string Ver, out int MajorVer, out int MinorVer)
        {
            // Only the first two dot-separated parts are read. A string with fewer than two parts,
            // or with a non-numeric part, throws from indexing or from int.Parse.
            string[] TmpSplit = Ver.Split('.');
            MajorVer = int.Parse(TmpSplit[0]);
            MinorVer = int.Parse(TmpSplit[1]);
        }

        public static int GetMajorServiceVersion()
        {
            string[] TmpSplit = _ServiceVersion.Split('.');
            return int.Parse(TmpSplit[0]);
        }

        /// <summary>
        /// Compare this version to another version.
        /// </summary>
        /// <param name="CompareVersion"></param>
        /// <returns>Positive if this version is more current, negative if the compared version is more current, 0 if equal.</returns>
        public static int CompareServiceVersion(string CompareVersion)
        {
            string[] TmpOriginalVerS = _ServiceVersion.Split('.');
            string[] TmpCompareVerS = CompareVersion.Split('.');
            int TmpLen = Math.Max(TmpOriginalVerS.Length, TmpCompareVerS.Length);

            for (int i = 0; i < TmpLen; i++)
            {
                int Ver1 = i < TmpOriginalVerS.Length ? int.Parse(TmpOriginalVerS[i]) : 0;
                int Ver2 = i < TmpCompareVerS.Length ? int.Parse(TmpCompareVerS[i]) : 0;

                if (Ver1 != Ver2)
                    return Ver1.CompareTo(Ver2);
            }

            return 0;
        }
    }
}
