using System;
using System.Text;

namespace TactileCoreEditor.Controls.Search
{
    /// <summary>
    /// The matches of one search value in one searched item (an event, a text entry...). The
    /// search form lists each set by ResultsString and previews its matches as RTF.
    /// </summary>
    public abstract class SearchResults
    {
        /// <summary>
        /// Characters of text shown on each side of a match in the preview.
        /// </summary>
        const int PREVIEW_CONTEXT = 40;

        protected string SearchValue { get; set; }

        public abstract int Count { get; }

        public abstract string ResultsString { get; }

        public abstract bool SameKey(SearchResults other);

        protected abstract string GetText(int searchResultIndex);

        /// <summary>
        /// Start and end of a match in its text; an empty span means the text itself holds no match.
        /// </summary>
        public abstract Tuple<int, int> TextIndex(int searchResultIndex);

        /// <summary>
        /// The match with some text around it, the match in bold. Empty when the match has no span.
        /// </summary>
        public virtual string PreviewRtf(int index)
        {
            Tuple<int, int> span = TextIndex(index);
            if (span.Item1 >= span.Item2)
                return "";

            string text = GetText(index);
            var shown = Tuple.Create(
                Math.Max(0, span.Item1 - PREVIEW_CONTEXT),
                Math.Min(text.Length, span.Item2 + PREVIEW_CONTEXT));
            return BoldRtfText(text, span, shown);
        }

        /// <summary>
        /// The RTF of text's shownSpan with boldSpan in bold. Text cut off at either end is marked
        /// with "...".
        /// </summary>
        protected static string BoldRtfText(string text, Tuple<int, int> boldSpan, Tuple<int, int> shownSpan)
        {
            int start = Math.Max(0, shownSpan.Item1);
            int end = Math.Min(text.Length, shownSpan.Item2);
            int boldStart = Math.Min(Math.Max(boldSpan.Item1, start), end);
            int boldEnd = Math.Min(Math.Max(boldSpan.Item2, boldStart), end);

            var result = new StringBuilder();
            if (start > 0)
                result.Append("...");
            result.Append(EscapeRtf(text.Substring(start, boldStart - start)));
            if (boldEnd > boldStart)
            {
                result.Append(@"\b ");
                result.Append(EscapeRtf(text.Substring(boldStart, boldEnd - boldStart)));
                result.Append(@"\b0 ");
            }
            result.Append(EscapeRtf(text.Substring(boldEnd, end - boldEnd)));
            if (end < text.Length)
                result.Append("...");
            return result.ToString();
        }

        private static string EscapeRtf(string text)
        {
            var result = new StringBuilder();
            foreach (char c in text.Replace("\r\n", "\n"))
            {
                if (c == '\\' || c == '{' || c == '}')
                    result.Append('\\').Append(c);
                else if (c == '\n')
                    result.Append(@"\line ");
                else if (c > 127)
                    result.AppendFormat(@"\u{0}?", (short)c);
                else
                    result.Append(c);
            }
            return result.ToString();
        }
    }
}
