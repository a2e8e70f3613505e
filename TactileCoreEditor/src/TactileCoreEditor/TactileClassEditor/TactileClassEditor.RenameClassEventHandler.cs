using System.ComponentModel;
using System.Drawing.Text;
using System.Windows.Forms;
using TactileCoreEditor.Interfaces;
using TactileCoreEditor.LibraryClipboardEditor;
using TactileCoreEditor.LibraryTreeEditor;
using TactileCoreEditor.TripleListEditors;
using TactileLibrary;

namespace TactileCoreEditor.TactileClassEditor
{
    /// <summary>
    /// Editor for Tactile class data.
    /// </summary>
    internal partial class TactileClassEditor : UserControl, IClassNameEditor, ITactileEditor
    {
        /// <summary>
        /// Handler containing instructions for how to handle the renaming of a class.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal delegate void RenameClassEventHandler(object sender, Class_Rename_EventArgs e);
    }
}
