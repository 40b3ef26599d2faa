/*
 * Applies the user's saved spell-check preferences to an Infragistics SpellOptions, shows the
 * message used when a check finds nothing, and builds the path of the user's personal dictionary
 * under the application data folder.
 */
using System.Windows.Forms;

using Infragistics.Win.UltraWinSpellChecker; using DranoTor.WinClient; using DranoTor.WinClient.Utility;

namespace DranoTor.WinClient.Utility
{
    public class SpellHelper
    {
        /// <summary>
        /// Sets the user settings.
        /// </summary>
        public static void SetUserSpellingOptions(SpellOptions so)
        {
            // Each of these six options takes the UserSettings property of the same name; any
            // option not set here keeps the value it already had on so.
            so.AllowCapitalizedWords = UserSettings.GetInstance().AllowCapitalizedWords;
            so.AllowMixedCase = UserSettings.GetInstance().AllowMixedCase;
            so.AllowWordsWithDigits = UserSettings.GetInstance().AllowWordsWithDigits;
            so.CheckHyphenatedText = UserSettings.GetInstance().CheckHyphenatedText;
            so.IncludeUserDictionaryInSuggestions = UserSettings.GetInstance().IncludeUserDictionaryInSuggestions;
            so.SuggestSplitWords = UserSettings.GetInstance().SuggestSplitWords;
        }

        /// <summary>
        /// Displays the 'no errors found' message box.
        /// </summary>
        public static void ShowNoSpellingErrorsFound()
        {
            MessageBox.Show("No spelling errors found.", "Spelling", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static string GetUserDictionaryPath()
        {
            // The dictionary file is always named UserDictionary.dict and is joined to the folder
            // with a backslash.
            return string.Format(@"{0}\UserDictionary.dict", ShellHelper.GetAppDataFolderPath());
        }
    }
}
