/*
 * Builds the path to winclient.chm in the executable's folder once, when the class is first used,
 * then opens that help file through Windows Forms Help at a topic, the contents, the index or the
 * search pane.
 */
using System;
using System.Windows.Forms;

namespace DranoTor.WinClient.Utility
{
    public static class HelpHelper
    {
        private static readonly string _HelpFile = string.Format(@"{0}\{1}", ShellHelper.GetCurrentExeFolder(), "winclient.chm");

        public static void ShowTopic(Control parent, string TopicID)
        {
            // The topic page name is the lower-cased ID plus ".htm", so "Login" opens "login.htm".
            Help.ShowHelp(parent, _HelpFile, string.Format(@"{0}.htm", TopicID.ToLower()));
        }

        public static void ShowContents(Control parent)
        {   
            Help.ShowHelp(parent, _HelpFile);
        }

        public static void ShowIndex(Control parent)
        {
            Help.ShowHelpIndex(parent, _HelpFile);
        }

        public static void ShowSearch(Control parent)
        {
            Help.ShowHelp(parent, _HelpFile, HelpNavigator.Find, string.Empty);
        }
    }
}
