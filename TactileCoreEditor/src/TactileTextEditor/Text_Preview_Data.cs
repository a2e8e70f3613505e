using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using Tactile;
using TactileLibrary;

namespace TactileTextEditor
{
    /// <summary>
    /// One message box of a previewed script: what the box holds when the script pauses (at |)
    /// or ends.
    /// </summary>
    public class Text_Preview_Data
    {
        internal const string FONT = "ConvoFont";
        /// <summary>
        /// Starts a line that begins a cleared box, so the preview draws no lines above it.
        /// </summary>
        internal const char CLEAR_BOX = (char)0x02;

        /// <summary>
        /// Speaker index; -2 for no speaker ("nil"), -3 for a CG box.
        /// </summary>
        public int Speaker;
        /// <summary>
        /// Width in pixels of the widest line of the speaker's box.
        /// </summary>
        public int Window_Width;
        /// <summary>
        /// The lines of the box so far, joined with CRLF.
        /// </summary>
        public string Text;
        /// <summary>
        /// The script waits for the player here (|), so the preview shows the arrow.
        /// </summary>
        public bool Wait;

        /// <summary>
        /// Fills Font_Data.Data[font] from Fonts/&lt;font&gt;.xml in the graphics folder (a
        /// Font_Data in intermediate XML). Without that file the font has no characters, so
        /// previews draw empty boxes.
        /// </summary>
        internal static void load_font_data(string graphicsDirectory, string font = FONT)
        {
            string path = Path.Combine(graphicsDirectory, "Fonts", font + ".xml");
            Font_Data font_data = null;
            lock (TactileCoreEditor.TactileCoreEditorForm.IoLock)
            {
                if (File.Exists(path))
                {
                    using (XmlReader reader = XmlReader.Create(path))
                        font_data = IntermediateSerializer.Deserialize<Font_Data>(reader, null);
                }
            }
            Font_Data.Data[font] = font_data ?? new Font_Data();
        }

        /// <summary>
        /// Splits a script into message boxes. Lines starting with # are comments; source line
        /// breaks are ignored, since only \n breaks a message line. \s[n] changes the speaker and
        /// opens a new box, | pauses for the player and clears the box at the next \n unless
        /// \scroll comes first, and wait commands are skipped.
        /// </summary>
        public static List<Text_Preview_Data> process_text(string text)
        {
            var result = new List<Text_Preview_Data>();

            string script = string.Join("", text.Split(new string[] { "\r\n" }, StringSplitOptions.None)
                .Where(x => !x.StartsWith("#")));
            script = TextCommand.remove_tags(script, new string[] { "S", "Scroll" });

            Regex commands = new Regex(string.Format(@"(\\n)|(\|)|({0})|({1})",
                TextCommand.COMMANDS["S"].tag_regex(), TextCommand.COMMANDS["Scroll"].tag_regex()));
            Regex speakerRegex = TextCommand.COMMANDS["S"].regex();

            int speaker = -2;
            int boxStart = 0;
            var lines = new List<string> { "" };
            bool clearPending = false, unshown = false;

            Action<bool> addScene = (wait) =>
            {
                result.Add(new Text_Preview_Data { Speaker = speaker, Text = string.Join("\r\n", lines), Wait = wait });
                unshown = false;
            };
            Action closeBox = () =>
            {
                if (unshown)
                    addScene(false);
                int width = lines.Max(x => line_width(x));
                for (int i = boxStart; i < result.Count; i++)
                    result[i].Window_Width = width;
                boxStart = result.Count;
                lines = new List<string> { "" };
                clearPending = false;
            };

            int index = 0;
            foreach (Match match in commands.Matches(script))
            {
                if (match.Index > index)
                {
                    lines[lines.Count - 1] += script.Substring(index, match.Index - index);
                    unshown = true;
                }
                index = match.Index + match.Length;

                if (match.Groups[1].Success)
                {
                    lines.Add(clearPending ? CLEAR_BOX.ToString() : "");
                    clearPending = false;
                }
                else if (match.Groups[2].Success)
                {
                    addScene(true);
                    clearPending = true;
                }
                else if (match.Groups[3].Success)
                {
                    string cue = speakerRegex.Match(match.Value).Groups[1].Value;
                    int newSpeaker;
                    if (cue == "nil")
                        newSpeaker = -2;
                    else if (!int.TryParse(cue, out newSpeaker))
                        continue;
                    if (newSpeaker != speaker)
                    {
                        closeBox();
                        speaker = newSpeaker;
                    }
                }
                else
                    clearPending = false;
            }
            if (index < script.Length)
            {
                lines[lines.Count - 1] += script.Substring(index);
                unshown = true;
            }
            closeBox();

            return result;
        }

        internal static int line_width(string line, string font = FONT)
        {
            Font_Data font_data;
            if (!Font_Data.Data.TryGetValue(font, out font_data))
                return 0;
            return line.Sum(c => font_data.CharacterData.ContainsKey(c) ? font_data.CharacterData[c][2] : 0);
        }
    }
}
