namespace TactileCoreEditor.Dialogs.InputDialogs
{
    /// <summary>
    /// Only makes the namespace exist: files import it, but nothing in it is used yet.
    /// </summary>
    internal static class InputDialogsNamespaceMarker { }
}
