/*
 * Finds every case-insensitive occurrence of a search string across one event's controls and
 * records each hit as a (control index, start, end) triple. Each control's values are joined with
 * CRLF into one text, and its command name is kept alongside. Hits on a control's name are stored
 * with start and end both zero, and PreviewRtf checks for that pair to highlight the name instead
 * of the text. FirstIndexAfter picks the next hit after a caret position, wrapping to the first.
 */
using System;
using System.Collections.Generic;
using TactileCoreEditor.Controls.Search;
using TactileLibrary;

namespace TactileEventEditor {
    public class EventSearchResults : SearchResults {
        const int COMMENT_CONTROL_ID = 102;

        /// <summary>
        /// Item1 indexes Text and Names, and Item2 and Item3 are the match offsets in that
        /// control's joined text.
        /// </summary>
        private List<Tuple<int, int, int>> Indices = new List<Tuple<int, int, int>>();

        public string Chapter { get; private set; }
        public string EventKey { get; private set; }

        /// <summary>
        /// These lists parallel the events list, with one joined text and one display name per
        /// control.
        /// </summary>
        List<string> Text, Names;
        bool IgnoreComments = true, SearchNames;

        public override int Count {
            get { return Indices.Count; }
        }

        public override string ResultsString {
            get { return string.Format("{0}-{1}; {2} results", Chapter, EventKey, Count); }
        }

        public override string ToString() {
            return string.Format("EventSearchResults: {0}", ResultsString);
        }

        public EventSearchResults(string chapter, string eventKey, List<Event_Control> events, string searchValue, bool ignoreComments, bool searchNames) {
            Chapter = chapter;
            EventKey = eventKey;

            Text = new List<string>();
            Names = new List<string>();

            SearchValue = searchValue;
            IgnoreComments = ignoreComments;
            SearchNames = searchNames;

            if (events == null) return;
            for (int e = 0; e < events.Count; ++e) {
                string text = string.Join("\r\n", events[e].Value);
                string name = Event_Editor.EventCommandName(events[e].Key);
                Text.Add(text);
                Names.Add(name);

                if (SearchNames && name.IndexOf(SearchValue, 0, StringComparison.InvariantCultureIgnoreCase) >= 0) {
                    Indices.Add(Tuple.Create(e, 0, 0));
                }

                // Comment controls are skipped unless comments are included. Restarting one past
                // each hit also finds overlapping matches, so "aa" in "aaa" gives 0-2 and 1-3, and
                // the loop ends when IndexOf returns -1.
                if (!IgnoreComments || events[e].Key != COMMENT_CONTROL_ID) {
                    for (int n = 0; n >= 0 && n < text.Length; ) {
                        n = text.IndexOf(SearchValue, n, StringComparison.InvariantCultureIgnoreCase);

                        if (n >= 0) {
                            Indices.Add(Tuple.Create(e, n, n + SearchValue.Length));
                            n++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Results are the same only if they have the same chapter and event key; the search
        /// settings are not compared.
        /// </summary>
        public override bool SameKey(SearchResults other) {
            if (!(other is EventSearchResults)) return false;

            EventSearchResults otherResults = other as EventSearchResults;

            return Chapter == otherResults.Chapter && EventKey == otherResults.EventKey;
        }

        protected override string GetText(int searchResultIndex) {
            int eventIndex = Indices[searchResultIndex].Item1;

            return Text[eventIndex];
        }

        public override Tuple<int, int> TextIndex(int searchResultIndex) {
            Tuple<int, int, int> info = Indices[searchResultIndex];

            return Tuple.Create(info.Item2, info.Item3);
        }

        public override string PreviewRtf(int index) {
            Tuple<int, int, int> info = Indices[index];

            int eventIndex = info.Item1;
            string name = Names[eventIndex];
            Tuple<int, int> nameIndex = Tuple.Create(0, 0);

            // A (0, 0) span marks a name hit, so the name is searched again to find the span to
            // bold.
            if (SearchNames && info.Item2 == 0 && info.Item3 == 0) {
                int start = name.IndexOf(SearchValue, 0, StringComparison.InvariantCultureIgnoreCase);

                if (start >= 0) {
                    nameIndex = Tuple.Create(start, start + SearchValue.Length);
                }
            }

            string nameString = BoldRtfText(name, nameIndex, Tuple.Create(0, name.Length));

            string extraTextString = base.PreviewRtf(index);
            string resultString;

            if (string.IsNullOrEmpty(extraTextString)) {
                resultString = nameString;
            } else {
                resultString = string.Format("{0}:    {1}", nameString, extraTextString);
            }

            return resultString;
        }

        /// <summary>
        /// Returns the first hit in a later control, or in the same control starting after
        /// selectionStart, else wraps to Indices[0]. For hits (1,5,8) and (2,0,3), eventLine 1 with
        /// selectionStart 5 gives (2,0,3). There must be at least one result.
        /// </summary>
        public Tuple<int, int, int> FirstIndexAfter(int eventLine, int selectionStart) {
            Tuple<int, int, int> first = Indices[0];

            for (int i = 0; i < Count; i++) {
                Tuple<int, int, int> info = Indices[i];

                if (info.Item1 >= eventLine) {
                    if (info.Item1 > eventLine || info.Item2 > selectionStart) {
                        first = info;
                        break;
                    }
                }
            }

            return first;
        }
    }
}
