using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using TactileLibrary;

namespace TactileTextEditor {
    /// <summary>
    /// Provides a text formatting method.
    /// </summary>
    /// <remarks>
    /// Intended to work on text from a preview window.
    /// </remarks>
    internal class TextAutoFormatter {
        /// <summary>
        /// A message box shows this many lines, so a player-input pause is inserted after every
        /// third speaker line.
        /// </summary>
        private int MessageLines => 3;
        private bool LineBreak, Wait, PlayerInput;
        private int CommaWait, PeriodWait, QuestionWait, EllipsisWait, DashWait;

        /// <summary>
        /// Initialize a new instance of <see cref="TextAutoFormatter"/>.
        /// </summary>
        /// <param name="lineBreak">If true, will perform automatic line breaks per speaker.</param>
        /// <param name="wait">If true, will add wait commands for punctuation marks.</param>
        /// <param name="commaWait">The wait time for a comma following a word.</param>
        /// <param name="periodWait">The wait time for a period following a word.</param>
        /// <param name="questionWait">The wait time for a question mark, exclamation point, or a combination.</param>
        /// <param name="ellipsisWait">The wait time for three or more periods.</param>
        /// <param name="dashWait">The wait time for a longer dash at the end of a line.</param>
        /// <param name="playerInput">If true, will add automatic | inserts.</param>
        public TextAutoFormatter(bool lineBreak, bool wait, int commaWait, int periodWait, int questionWait, int ellipsisWait, int dashWait, bool playerInput) {
            LineBreak = lineBreak;
            Wait = wait;
            CommaWait = commaWait;
            PeriodWait = periodWait;
            QuestionWait = questionWait;
            EllipsisWait = ellipsisWait;
            DashWait = dashWait;
            PlayerInput = playerInput;
        }

        /// <summary>
        /// Perform automatic formatting on a string of script data.
        /// </summary>
        /// <returns>Returns whether the data has been changed.</returns>
        internal bool format_text(ref string text) {
            // Lines are split only on CRLF, so a lone LF stays inside a line; the rejoin below
            // uses the same separator.
            string[] textArray = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            bool hasChanged = false;

            // Speaker groups are computed once from the unmodified text and reused by every pass,
            // so the passes must not add or remove lines.
            List<List<int>> speakerLines = get_speaker_lines(textArray);

            // Line breaks run before player input so the pause insertion can step back over the \n
            // that this pass adds.
            if (LineBreak) {
                hasChanged |= format_line_breaks(textArray, speakerLines);
            }

            if (PlayerInput) {
                hasChanged |= format_player_input(textArray, speakerLines);
            }

            if (Wait) {
                hasChanged |= format_punctuation_waits(textArray, speakerLines);
            }

            text = string.Join("\r\n", textArray);

            return hasChanged;
        }

        private List<List<int>> get_speaker_lines(string[] textArray) {
            List<List<int>> speakerLines = new();
            // Starts as nothing, so lines before the first speaker cue are never grouped.
            Maybe<int> currentSpeaker = new();
            for (int l = 0; l < textArray.Length; l++) {
                string line = textArray[l];
                if (!line.StartsWith("#")) {
                    MatchCollection matches = TextCommand.COMMANDS["S"].regex().Matches(line);
                    if (matches.Count > 0) {
                        // Only the last speaker cue on a line counts when a line holds several.
                        string speakerCueString = matches[matches.Count - 1].Groups[1].Value;
                        Maybe<int> speaker = get_speaker(speakerCueString);
                        // A new group opens only when the speaker changes, so consecutive cues for
                        // the same speaker extend one group.
                        if (currentSpeaker != speaker) {
                            currentSpeaker = speaker;
                            speakerLines.Add(new());
                        }
                    }
                    // Lines under speaker -2 ("nil") and lines that are empty once tags and | are
                    // removed are left out of every group.
                    if (currentSpeaker.IsSomething && currentSpeaker != -2 && !string.IsNullOrEmpty(TextCommand.remove_tags(line).Replace("|", ""))) {
                        speakerLines.Last().Add(l);
                    }
                }
            }
            return speakerLines;
        }

        private Maybe<int> get_speaker(string text) {
            if (text == "nil") {
                // -2 marks the "nil" speaker; a cue that is not an integer yields nothing and
                // stops grouping until the next valid cue.
                return -2;
            } else if (!int.TryParse(text, out int speaker)) {
                return new();
            } else {
                return speaker;
            }
        }

        private bool line_ends_with_tag(string str, TextCommand command) {
            return line_ends_with_tag(str, command, out _);
        }

        private bool line_ends_with_tag(string str, TextCommand command, out int position) {
            // Only a tag that ends exactly at the end of the string counts; earlier matches are
            // ignored.
            Match tag = command.tag_regex().Matches(str).Cast<Match>().FirstOrDefault(x => x.Index + x.Length == str.Length);
            if (tag != null) {
                position = tag.Index;
                return true;
            } else {
                position = -1;
                return false;
            }
        }

        /// <summary>
        /// Add \n tags at the end of lines that aren't followed by a wait tag.
        /// </summary>
        /// <returns>True if changes have been made.</returns>
        private bool format_line_breaks(string[] textArray, List<List<int>> speakerLines) {
            bool hasChanged = false;
            foreach (List<int> speakerLine in speakerLines) {
                // The last line of each group is skipped, so no \n is added after a speaker's
                // final line.
                for (int l = 0; l < speakerLine.Count - 1; l++) {
                    string line = textArray[speakerLine[l]];
                    if (!line.EndsWith("\\n") && !line_ends_with_tag(line, TextCommand.COMMANDS["Scroll"])) {
                        textArray[speakerLine[l]] += "\\n";
                        hasChanged = true;
                    }
                }
            }
            return hasChanged;
        }

        /// <summary>
        /// Add | tags every time over 3 lines will be previewed.
        /// </summary>
        /// <returns>True if changes have been made.</returns>
        private bool format_player_input(string[] textArray, List<List<int>> speakerLines) {
            bool hasChanged = false;
            foreach (List<int> speakerLine in speakerLines) {
                if (speakerLine.Any()) {
                    int currentLines = 0;
                    for (int l = 0; l < speakerLine.Count - 1; l++) {
                        string line = textArray[speakerLine[l]];
                        // stripped has every tag removed and is used to find |; truncated keeps
                        // Scroll tags so the check below can see one.
                        var stripped = TextCommand.remove_tags(line).Replace("\\n", "");
                        var truncated = TextCommand.remove_tags(line, new string[] { "Scroll" }).Replace("\\n", "");
                        // The order matters: an ending | resets the count, a Scroll fills the box,
                        // and a | earlier in the line leaves one line already shown.
                        if (stripped.EndsWith("|")) {
                            currentLines = 0;
                        } else if (line_ends_with_tag(truncated, TextCommand.COMMANDS["Scroll"])) {
                            currentLines = MessageLines;
                        } else if (stripped.Contains("|")) {
                            currentLines = 1;
                        } else {
                            currentLines++;
                        }
                        // On the third counted line (0, 1, 2 becomes 3) a pause is added and the
                        // count restarts.
                        if (currentLines >= MessageLines) {
                            textArray[speakerLine[l]] = add_player_wait(textArray[speakerLine[l]]);
                            hasChanged = true;
                            currentLines = 0;
                        }
                    }
                    // Each group's final line always ends in a pause unless it already holds a |.
                    var last = TextCommand.remove_tags(textArray[speakerLine.Last()]).Replace("\\n", "");
                    if (!last.Contains("|")) {
                        textArray[speakerLine.Last()] = add_player_wait(textArray[speakerLine.Last()]);
                        hasChanged = true;
                    }
                }
            }
            return hasChanged;
        }

        private string add_player_wait(string str) {
            // The \n and any trailing tags are peeled off the end so that | goes in before them;
            // "Hi\n" becomes "Hi|\n".
            string trueEnd = str;
            while (true) {
                if (trueEnd.EndsWith("\\n")) {
                    trueEnd = trueEnd.Remove(trueEnd.Length - 2);
                } else {
                    // Any returns after the first tag it removes, so each pass strips one trailing
                    // tag and the loop runs until nothing more comes off.
                    if (TextCommand.COMMANDS.Any(x => {
                        if (line_ends_with_tag(trueEnd, x.Value, out int position)) {
                            trueEnd = trueEnd.Remove(position);
                            return true;
                        }
                        return false;
                    })) { } else {
                        break;
                    }
                }
            }
            return str.Insert(trueEnd.Length, "|");
        }

        /// <summary>
        /// Add wait tags after punctuation marks.
        /// </summary>
        /// <returns>True if changes have been made.</returns>
        private bool format_punctuation_waits(string[] textArray, List<List<int>> speakerLines) {
            bool hasChanged = false;
            foreach (List<int> speakerLine in speakerLines) {
                for (int l = 0; l < speakerLine.Count; l++) {
                    // Avoid adding waits after ws, w#, wait#, |, or any tag that ends with |.
                    string lookBehind = $@"(?!\|)(?!{TextCommand.COMMANDS["W"].Tag}\[)(?!{TextCommand.COMMANDS["Wait"].Tag}\[)";

                    // Comma wait.
                    if (punctation_wait_regex(textArray[speakerLine[l]], $@"(?<waitmatch>\w[,;]{{1}}){lookBehind}", CommaWait, out Regex regex)) {
                        // The text is rewritten after each pattern, so later patterns see waits
                        // added earlier and the lookahead keeps them from doubling up.
                        punctuation_regex_replace(ref textArray[speakerLine[l]], regex, CommaWait);
                        hasChanged = true;
                    }

                    // Period wait.
                    if (punctation_wait_regex(textArray[speakerLine[l]], $@"(?<waitmatch>\w\.{{1}})(?![.!\?]){lookBehind}", PeriodWait, out regex)) {
                        punctuation_regex_replace(ref textArray[speakerLine[l]], regex, PeriodWait);
                        hasChanged = true;
                    }

                    // Question/exclamation point wait.
                    if (punctation_wait_regex(textArray[speakerLine[l]], $@"(?<waitmatch>[!\?])(?![!\?]){lookBehind}", QuestionWait, out regex)) {
                        punctuation_regex_replace(ref textArray[speakerLine[l]], regex, QuestionWait);
                        hasChanged = true;
                    }

                    // Ellipsis wait.
                    if (punctation_wait_regex(textArray[speakerLine[l]], $@"(?<waitmatch>\.{{3,}})(?![.!\?]){lookBehind}", EllipsisWait, out regex)) {
                        punctuation_regex_replace(ref textArray[speakerLine[l]], regex, EllipsisWait);
                        hasChanged = true;
                    }

                    // Dash wait.
                    if (punctation_wait_regex(textArray[speakerLine[l]], $@"(?<waitmatch>(:{{1}}|\s\-{{1}})){lookBehind}", DashWait, out regex)) {
                        punctuation_regex_replace(ref textArray[speakerLine[l]], regex, DashWait);
                        hasChanged = true;
                    }
                }
            }
            return hasChanged;
        }

        private bool punctation_wait_regex(string text, string regexString, int waitTime, out Regex regex) {
            // A wait time of zero or less turns that punctuation rule off, and no regex is built.
            if (waitTime > 0) {
                regex = new Regex(regexString);
                if (regex.IsMatch(text)) {
                    return true;
                }
            }
            regex = null;
            return false;
        }

        private void punctuation_regex_replace(ref string text, Regex regex, int waitTime) {
            // The matched punctuation is kept and followed by a wait tag, so with a wait of 8
            // "Hi," becomes "Hi,\w[8]".
            text = regex.Replace(text, $@"${{waitmatch}}\w[{waitTime}]");
        }
    }
}
