using System.Collections.Generic;

namespace TactileCoreEditor.FEditorAnimation
{
    /// <summary>
    /// One frame line of an FEditor animation mode, as the script parser reads it.
    /// </summary>
    internal class FEditor_Anim_Data
    {
        /// <summary>
        /// Duration of the frame. A repeat of the same frame adds its time to this one.
        /// </summary>
        internal int Time;
        /// <summary>
        /// Index of the frame's image in the converter's frames (its sheet cell), or -1 for a blank
        /// frame.
        /// </summary>
        internal int Frame_Id = -1;
        /// <summary>
        /// The 'C' command values read since the previous frame line.
        /// </summary>
        internal List<int> Commands = new List<int>();
    }
}
