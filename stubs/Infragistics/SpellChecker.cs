// Stand-in for the Infragistics controls, written from the desktop client's (006) calls: the spell checker.
// Words are checked against a word list file (one word a line; by default /usr/share/dict/words, or the
// file named by the environment variable SPELLCHECK_WORDLIST) plus the user dictionary file and the words
// ignored with Ignore All. Without a word list every word counts as correct.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSpellChecker
{
    public enum SpellCheckingMode { AsYouType, Manual }

    public class SpellOptions
    {
        public bool AllowCapitalizedWords { get; set; }
        public bool AllowMixedCase { get; set; }
        public bool AllowWordsWithDigits { get; set; }
        public bool CheckHyphenatedText { get; set; }
        public bool IncludeUserDictionaryInSuggestions { get; set; }
        public bool SuggestSplitWords { get; set; }
    }

    public class SpellCheckerSettings
    {
        public SpellCheckerSettings(bool spellCheckingEnabled) { SpellCheckingEnabled = spellCheckingEnabled; }
        public bool SpellCheckingEnabled { get; set; }
    }

    /// <summary>A misspelled word: its text, where it is (EndIndex inclusive) and suggested replacements.</summary>
    public class Error
    {
        internal Error(string word, int start, List<string> suggestions)
        {
            CheckedWord = word;
            StartIndex = start;
            EndIndex = start + word.Length - 1;
            Suggestions = suggestions;
        }
        public string CheckedWord { get; private set; }
        public int StartIndex { get; private set; }
        public int EndIndex { get; private set; }
        public List<string> Suggestions { get; private set; }
    }

    public class UltraSpellChecker : Component, ISupportInitialize
    {
        private static readonly Regex WordPattern = new Regex(@"[\p{L}\p{Nd}']+(-[\p{L}\p{Nd}']+)*");
        private static HashSet<string> _Words;
        private static readonly object _WordsLock = new object();
        private readonly HashSet<string> _Ignored = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private HashSet<string> _UserWords;
        private string _UserDictionary = string.Empty;

        public UltraSpellChecker() { SpellOptions = new SpellOptions(); }
        public UltraSpellChecker(IContainer container) : this() { if (container != null) container.Add(this); }

        public Control ContainingControl { get; set; }
        /// <summary>
        /// Mode is stored only. This stub never checks or underlines words as the user types,
        /// whereas the Infragistics AsYouType mode marks errors in the controls it watches. Here
        /// errors surface only through GetErrorAtPoint and ShowSpellCheckDialog.
        /// </summary>
        public SpellCheckingMode Mode { get; set; }
        public SpellOptions SpellOptions { get; private set; }
        /// <summary>
        /// Stored only, since this stub draws no underline.
        /// </summary>
        public Color UnderlineSpellingErrorColor { get; set; }

        public string UserDictionary
        {
            get { return _UserDictionary; }
            set { _UserDictionary = value ?? string.Empty; _UserWords = null; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Stored only.</summary>
        public void SetSpellCheckerSettings(Control control, SpellCheckerSettings settings) { }

        public void IgnoreAll(string word) { if (!string.IsNullOrEmpty(word)) _Ignored.Add(word); }

        public void AddWordToUserDictionary(string word)
        {
            if (string.IsNullOrEmpty(word)) return;
            UserWords.Add(word);
            if (!string.IsNullOrEmpty(_UserDictionary))
                File.AppendAllText(_UserDictionary, word + Environment.NewLine);
        }

        /// <summary>The misspelled word at the point (client coordinates of a text box), or null.</summary>
        public Error GetErrorAtPoint(Control control, Point point)
        {
            TextBoxBase box = control as TextBoxBase;
            if (box == null) return null;
            int index = box.GetCharIndexFromPosition(point);
            foreach (Error e in FindErrors(box.Text))
                if (index >= e.StartIndex && index <= e.EndIndex) return e;
            return null;
        }

        /// <summary>Walks the misspelled words of the control's text with a small dialog; DialogResult.None when there was none.</summary>
        public DialogResult ShowSpellCheckDialog(Control control)
        {
            TextBoxBase box = control as TextBoxBase;
            if (box == null) return DialogResult.None;
            bool any = false;
            int from = 0;
            while (true)
            {
                Error next = null;
                foreach (Error e in FindErrors(box.Text))
                    if (e.StartIndex >= from) { next = e; break; }
                if (next == null) return any ? DialogResult.OK : DialogResult.None;
                any = true;
                box.Select(next.StartIndex, next.CheckedWord.Length);
                box.ScrollToCaret();
                string replacement;
                DialogResult r = AskUser(control, next, out replacement);
                if (r == DialogResult.Cancel) return DialogResult.Cancel;
                if (r == DialogResult.Yes && replacement != null)
                {
                    box.SelectedText = replacement;
                    from = next.StartIndex + replacement.Length;
                }
                else
                    from = next.EndIndex + 1;
            }
        }

        private DialogResult AskUser(Control owner, Error error, out string replacement)
        {
            replacement = null;
            using (Form f = new Form())
            {
                f.Text = "Spelling";
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                f.MinimizeBox = f.MaximizeBox = false;
                f.ClientSize = new Size(360, 210);
                Label l = new Label { Text = "Not in dictionary: " + error.CheckedWord, Location = new Point(10, 10), AutoSize = true };
                TextBox t = new TextBox { Text = error.Suggestions.Count > 0 ? error.Suggestions[0] : error.CheckedWord, Location = new Point(10, 35), Width = 230 };
                ListBox lb = new ListBox { Location = new Point(10, 62), Size = new Size(230, 135) };
                foreach (string s in error.Suggestions) lb.Items.Add(s);
                lb.SelectedIndexChanged += (s, e) => { if (lb.SelectedItem != null) t.Text = (string)lb.SelectedItem; };
                Button change = new Button { Text = "Change", Location = new Point(255, 33), Width = 95, DialogResult = DialogResult.Yes };
                Button ignore = new Button { Text = "Ignore", Location = new Point(255, 63), Width = 95, DialogResult = DialogResult.No };
                Button ignoreAll = new Button { Text = "Ignore All", Location = new Point(255, 93), Width = 95, DialogResult = DialogResult.No };
                Button add = new Button { Text = "Add", Location = new Point(255, 123), Width = 95, DialogResult = DialogResult.No, Enabled = !string.IsNullOrEmpty(_UserDictionary) };
                Button cancel = new Button { Text = "Close", Location = new Point(255, 170), Width = 95, DialogResult = DialogResult.Cancel };
                ignoreAll.Click += (s, e) => IgnoreAll(error.CheckedWord);
                add.Click += (s, e) => AddWordToUserDictionary(error.CheckedWord);
                f.Controls.AddRange(new Control[] { l, t, lb, change, ignore, ignoreAll, add, cancel });
                f.AcceptButton = change;
                f.CancelButton = cancel;
                DialogResult r = f.ShowDialog(owner != null ? owner.FindForm() : null);
                if (r == DialogResult.Yes) replacement = t.Text;
                return r;
            }
        }

        internal List<Error> FindErrors(string text)
        {
            List<Error> errors = new List<Error>();
            // With an empty word list, no errors are found at all. The library instead checks
            // against its own bundled dictionary.
            if (string.IsNullOrEmpty(text) || Words.Count == 0) return errors;
            foreach (Match m in WordPattern.Matches(text))
            {
                if (SpellOptions.CheckHyphenatedText || !m.Value.Contains("-"))
                    foreach (Match part in Regex.Matches(m.Value, @"[^-]+"))
                        AddIfWrong(errors, part.Value.Trim('\''), m.Index + part.Index + (part.Value.StartsWith("'") ? 1 : 0));
            }
            errors.Sort((a, b) => a.StartIndex.CompareTo(b.StartIndex));
            return errors;
        }

        private void AddIfWrong(List<Error> errors, string word, int start)
        {
            if (word.Length == 0 || IsCorrect(word)) return;
            errors.Add(new Error(word, start, Suggest(word)));
        }

        private bool IsCorrect(string word)
        {
            if (_Ignored.Contains(word) || UserWords.Contains(word)) return true;
            bool hasDigit = false, hasLetter = false;
            foreach (char c in word) { if (char.IsDigit(c)) hasDigit = true; else hasLetter = true; }
            if (!hasLetter) return true;
            if (hasDigit) return SpellOptions.AllowWordsWithDigits;
            if (word.ToUpperInvariant() == word && word.Length > 1 && SpellOptions.AllowCapitalizedWords) return true;
            HashSet<string> words = Words;
            if (words.Contains(word) || words.Contains(word.ToLowerInvariant())) return true;
            if (word.EndsWith("'s", StringComparison.OrdinalIgnoreCase) && words.Contains(word.Substring(0, word.Length - 2).ToLowerInvariant())) return true;
            if (SpellOptions.AllowMixedCase && word.Substring(1).ToLowerInvariant() != word.Substring(1)) return true;
            return false;
        }

        /// <summary>Known words one edit (delete, swap, change, insert) away, then split words if asked.</summary>
        private List<string> Suggest(string word)
        {
            List<string> result = new List<string>();
            string w = word.ToLowerInvariant();
            HashSet<string> words = Words;
            const string letters = "abcdefghijklmnopqrstuvwxyz";
            List<string> candidates = new List<string>();
            for (int i = 0; i < w.Length; i++) candidates.Add(w.Remove(i, 1));
            for (int i = 0; i < w.Length - 1; i++) candidates.Add(w.Substring(0, i) + w[i + 1] + w[i] + w.Substring(i + 2));
            for (int i = 0; i < w.Length; i++) foreach (char c in letters) candidates.Add(w.Substring(0, i) + c + w.Substring(i + 1));
            for (int i = 0; i <= w.Length; i++) foreach (char c in letters) candidates.Add(w.Insert(i, c.ToString()));
            foreach (string c in candidates)
                if (c != w && (words.Contains(c) || (SpellOptions.IncludeUserDictionaryInSuggestions && UserWords.Contains(c))) && !result.Contains(c))
                    result.Add(char.IsUpper(word[0]) ? char.ToUpper(c[0]) + c.Substring(1) : c);
            if (SpellOptions.SuggestSplitWords)
                for (int i = 1; i < w.Length; i++)
                    if (words.Contains(w.Substring(0, i)) && words.Contains(w.Substring(i))) result.Add(w.Substring(0, i) + " " + w.Substring(i));
            return result;
        }

        private HashSet<string> UserWords
        {
            get
            {
                if (_UserWords == null)
                {
                    _UserWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    if (!string.IsNullOrEmpty(_UserDictionary) && File.Exists(_UserDictionary))
                        foreach (string line in File.ReadAllLines(_UserDictionary))
                            if (line.Trim().Length > 0) _UserWords.Add(line.Trim());
                }
                return _UserWords;
            }
        }

        private static HashSet<string> Words
        {
            get
            {
                lock (_WordsLock)
                {
                    if (_Words == null)
                    {
                        _Words = new HashSet<string>(StringComparer.Ordinal);
                        string path = Environment.GetEnvironmentVariable("SPELLCHECK_WORDLIST");
                        if (string.IsNullOrEmpty(path)) path = "/usr/share/dict/words";
                        if (File.Exists(path))
                            foreach (string line in File.ReadAllLines(path))
                            {
                                string t = line.Trim();
                                if (t.Length > 0) { _Words.Add(t); _Words.Add(t.ToLowerInvariant()); }
                            }
                    }
                    return _Words;
                }
            }
        }
    }
}
