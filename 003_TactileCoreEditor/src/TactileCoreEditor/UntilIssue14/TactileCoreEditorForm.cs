namespace TactileCoreEditor
{
    // Temporary (issue 15): EditorWorker opens TactileCoreEditorForm(worker, projectString), but
    // TactileCoreEditorForm.cs joins the build only with issue 14. Until then the editor window is
    // an empty form with the same title. The csproj drops this file once
    // TactileCoreEditorForm.IoLockStandIn.cs is gone (deleted when the real form joins).
    public partial class TactileCoreEditorForm
    {
        internal TactileCoreEditorForm(EditorWorker host_worker, ProjectString projectString)
        {
            Text = "Tactile Editor - " + System.IO.Path.GetFileNameWithoutExtension(projectString.SlnFilename);
        }
    }
}
