/*
 * Stores one chapter's settings and builds its display names. LabelText joins the Label enum name
 * and LabelString. Each name property hands its own format string to FormatName, which fills {0}
 * with that label text and {1} with Chapter_Name, falling back to the raw format when it is
 * malformed.
 */
using System;
using System.Collections.Generic;

namespace TactileLibrary
{
    /// <summary>
    /// A chapter. Members are fields because the editor's binders pass them by ref. Name format
    /// strings take {0} = label text (Label + LabelString) and {1} = Chapter_Name.
    /// </summary>
    public class Data_Chapter
    {
        public string Id = "";
        public ChapterLabels Label = ChapterLabels.None;
        public string LabelString = "";
        public string Chapter_Name = "";
        public string WorldMapNameFormatString = "{0}";
        public string DisplayNameFormatString = "{0}: {1}";
        public string FileSelectNameFormatString = "{0}";
        public string ShortNameFormatString = "{0}";
        public string ListNameFormatString = "{0}: {1}";
        public string AlternateTitle = "";
        public string Arc = "";
        public string Text_Key = "";
        public string Event_Data_Id = "";
        public int World_Map_Lord_Id = -1;
        public int Battalion;
        public int Ranking_Turns, Ranking_Combat, Ranking_Exp, Ranking_Completion;
        public bool Standalone, Unranked;
        public List<string> Prior_Chapters = new List<string>();
        public List<string> Prior_Ranking_Chapters = new List<string>();
        public List<string> Completed_Chapters = new List<string>();
        public List<string> Turn_Themes = new List<string>();
        public List<string> Battle_Themes = new List<string>();
        public List<string> Progression_Ids = new List<string>();
        /// <summary>The chapter's point on the world map image, set through WorldmapLocationForm.</summary>
        public Microsoft.Xna.Framework.Vector2 World_Map_Loc;

        /// <summary>Label followed by LabelString, e.g. "Chapter 3"; just LabelString for None.</summary>
        public string LabelText
        {
            get
            {
                if (Label == ChapterLabels.None) return LabelString ?? "";
                // When LabelString is empty only the enum member name is used, with no trailing
                // space.
                return string.IsNullOrEmpty(LabelString) ? Label.ToString() : $"{Label} {LabelString}";
            }
        }

        /// <summary>
        /// With the default formats, a LabelText of "Chapter 3" and Chapter_Name "Dawn",
        /// World_Map_Name, FileSelectName and ShortName give "Chapter 3", while FullName and
        /// ListName give "Chapter 3: Dawn".
        /// </summary>
        public string World_Map_Name => FormatName(WorldMapNameFormatString);
        public string FullName => FormatName(DisplayNameFormatString);
        public string FileSelectName => FormatName(FileSelectNameFormatString);
        public string ShortName => FormatName(ShortNameFormatString);
        public string ListName => FormatName(ListNameFormatString);

        private string FormatName(string format)
        {
            // A null or empty format yields an empty name without calling string.Format.
            if (string.IsNullOrEmpty(format)) return "";
            // A format such as "{2}", or one with an unmatched brace, throws FormatException, and
            // that format is returned unchanged.
            try { return string.Format(format, LabelText, Chapter_Name ?? ""); }
            catch (FormatException) { return format; }
        }

        /// <summary>
        /// Any place that turns a chapter into text shows its Id.
        /// </summary>
        public override string ToString() => Id;
    }
}
