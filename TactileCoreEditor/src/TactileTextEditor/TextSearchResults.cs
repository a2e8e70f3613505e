/*
 * Finds every case-insensitive match of a search value in one key's text when the object is built,
 * and keeps the start and end of each match. Count, TextIndex and GetText hand these to the search
 * base class. SameKey treats two results as the same when both the file key and the text key
 * match.
 */
using System;
using System.Collections.Generic;
using TactileCoreEditor.Controls.Search;

namespace TactileTextEditor
{
    /// <summary>
    /// The matches of a search value in the text of one key of one text file.
    /// </summary>
    public class TextSearchResults : SearchResults
    {
        /// <summary>
        /// Start and end of each match in Text.
        /// </summary>
        private List<Tuple<int, int>> Indices = new List<Tuple<int, int>>();

        public string FileKey { get; private set; }
        public string TextKey { get; private set; }

        private string Text;

        public override int Count
        {
            get { return Indices.Count; }
        }

        public override string ResultsString
        {
            get { return string.Format("{0}-{1}; {2} results", FileKey, TextKey, Count); }
        }

        public override string ToString()
        {
            return string.Format("TextSearchResults: {0}", ResultsString);
        }

        public TextSearchResults(string fileKey, string textKey, string text, string searchValue, bool ignoreComments)
        {
            FileKey = fileKey;
            TextKey = textKey;
            // A null text is searched as empty and gives no matches.
            Text = text ?? "";
            SearchValue = searchValue;

            // Stops once IndexOf finds nothing, which leaves n at -1, or once n reaches the end of
            // the text.
            for (int n = 0; n >= 0 && n < Text.Length; )
            {
                // Searching "aaa" for "aa" gives matches 0 to 2 and 1 to 3, because the next
                // search starts one character after the last match.
                n = Text.IndexOf(SearchValue, n, StringComparison.InvariantCultureIgnoreCase);

                if (n >= 0)
                {
                    // Lines starting with # are comments, as TextAutoFormatter treats them.
                    int lineStart = n == 0 ? 0 : Text.LastIndexOf('\n', n - 1) + 1;
                    if (!ignoreComments || !Text.Substring(lineStart).StartsWith("#"))
                        Indices.Add(Tuple.Create(n, n + SearchValue.Length));
                    // Overlapping matches count, as in EventSearchResults.
                    n++;
                }
            }
        }

        public override bool SameKey(SearchResults other)
        {
            TextSearchResults otherResults = other as TextSearchResults;
            if (otherResults == null) return false;

            // Results for the same file and key match whatever their counts.
            return FileKey == otherResults.FileKey && TextKey == otherResults.TextKey;
        }

        protected override string GetText(int searchResultIndex)
        {
            return Text;
        }

        public override Tuple<int, int> TextIndex(int searchResultIndex)
        {
            return Indices[searchResultIndex];
        }
    }
}
