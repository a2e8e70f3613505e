namespace TactileCoreEditor
{
    // Temporary: the editors lock on TactileCoreEditorForm.IoLock, but TactileCoreEditorForm.cs is
    // still on the NotYetCompiling list. Delete this file when that file joins the build (it
    // declares IoLock itself).
    public partial class TactileCoreEditorForm : System.Windows.Forms.Form
    {
        internal static readonly object IoLock = new object();
    }
}
