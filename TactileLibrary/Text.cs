using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace TactileLibrary
{
    /// <summary>
    /// A message-script command. Tags are written as a backslash, the lower-case name and, for
    /// commands with an argument, the argument in brackets: \s[1], \w[8], \wait[30], \scroll.
    /// </summary>
    public class TextCommand
    {
        public static readonly Dictionary<string, TextCommand> COMMANDS = new Dictionary<string, TextCommand>
        {
            // Speaker cue; argument = speaker index or "nil".
            { "S", new TextCommand("s", ArgumentKind.Required) },
            // Scrolls the message box; optional speed argument.
            { "Scroll", new TextCommand("scroll", ArgumentKind.Optional) },
            // Short wait, in ticks.
            { "W", new TextCommand("w", ArgumentKind.Required) },
            // Long wait, in ticks.
            { "Wait", new TextCommand("wait", ArgumentKind.Required) },
        };

        private enum ArgumentKind { Required, Optional }

        private readonly string Name;
        private readonly ArgumentKind Argument;

        private TextCommand(string name, ArgumentKind argument)
        {
            Name = name;
            Argument = argument;
        }

        /// <summary>The tag as a regex pattern (already escaped), e.g. \\w.</summary>
        public string Tag => Regex.Escape("\\" + Name);

        private string Pattern(bool capture)
        {
            string arg = capture ? @"\[([^\]]*)\]" : @"\[[^\]]*\]";
            return Argument == ArgumentKind.Required ? Tag + arg : $@"{Tag}(?![A-Za-z])(?:{arg})?";
        }

        /// <summary>Matches the tag; Groups[1] is its argument.</summary>
        public Regex regex() => new Regex(Pattern(true));

        /// <summary>Matches one whole tag occurrence.</summary>
        public Regex tag_regex() => new Regex(Pattern(false));

        /// <summary>Removes every command tag except those of the commands named in keep.</summary>
        public static string remove_tags(string text, string[] keep = null)
        {
            foreach (var command in COMMANDS.Where(x => keep == null || !keep.Contains(x.Key)))
                text = command.Value.tag_regex().Replace(text, "");
            return text;
        }

        public override string ToString() => "\\" + Name;
    }
}

namespace Tactile
{
    /// <summary>Glyph metrics of a bitmap font.</summary>
    public class Font_Data
    {
        /// <summary>Loaded fonts by name (e.g. "ConvoFont"); filled by whoever loads the font data.</summary>
        public static Dictionary<string, Font_Data> Data = new Dictionary<string, Font_Data>();

        public int CharWidth = 8, CharHeight = 16;
        /// <summary>Character -> [column, row in the glyph sheet, advance in pixels].</summary>
        public Dictionary<char, int[]> CharacterData = new Dictionary<char, int[]>();
    }
}
