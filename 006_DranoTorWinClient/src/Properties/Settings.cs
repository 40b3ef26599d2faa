/*
 * Remembers window bounds per form in one user-scoped string, one "name=bounds" entry per line.
 * GetFormBounds scans the lines for the form's entry, and SetFormBounds rebuilds the string with
 * that form's new entry first, followed by every other non-empty line.
 */
using System.Configuration;

namespace DranoTor.WinClient.Properties
{
    /// <summary>The client's own remembered state (window bounds by form name), kept in user.config.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings _Default = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return _Default; }
        }

        /// <summary>Lines of "FormName=x,y,width,height".</summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string FormBounds
        {
            get { return (string)this["FormBounds"]; }
            set { this["FormBounds"] = value; }
        }

        internal string GetFormBounds(string formName)
        {
            // Matching on the name plus "=" keeps names that share a prefix apart. For "Main", the
            // line "MainForm=0,0,800,600" does not match. When no line matches, the result is
            // null.
            foreach (string line in (FormBounds ?? string.Empty).Split('\n'))
                if (line.StartsWith(formName + "="))
                    return line.Substring(formName.Length + 1);
            return null;
        }

        internal void SetFormBounds(string formName, string bounds)
        {
            string result = formName + "=" + bounds;
            // Lines already holding this form's entry are dropped, so each form name appears at
            // most once.
            foreach (string line in (FormBounds ?? string.Empty).Split('\n'))
                if (line.Length > 0 && !line.StartsWith(formName + "="))
                    result += "\n" + line;
            FormBounds = result;
        }
    }
}
