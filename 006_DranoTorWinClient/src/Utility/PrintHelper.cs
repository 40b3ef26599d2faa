using DranoTor.Common.Utility;
using Infragistics.Win.Printing;

namespace DranoTor.WinClient.Utility
{
    public static class PrintHelper
    {
        /// <summary>The client's page header and footer: the title on top, print time and page number below.</summary>
        public static void InitUltraDocDefaults(UltraPrintDocument doc, string title)
        {
            doc.Header.TextCenter = title;
            doc.Footer.TextLeft = FormatUtil.GetDateTimeDisplay(System.DateTime.Now);
            doc.Footer.TextRight = "Page [Page #]";
        }
    }
}
