using System;
using System.Windows.Forms;

namespace TactileCoreEditor
{
    /// <summary>
    /// A tool window opened from the main window (text editor, map editor). The main window
    /// disables it while a compile runs and asks it to save before closing.
    /// </summary>
    public interface ITactileSubEditor
    {
        /// <summary>
        /// Offers to save unsaved changes before the action named by msg (e.g. "closing").
        /// Cancel means the action should not go ahead.
        /// </summary>
        DialogResult save_check(string msg);

        void CoreEditor_Compiling(object sender, EventArgs e);
        void CoreEditor_Compiled(object sender, EventArgs e);
    }
}
