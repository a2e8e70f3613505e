namespace TactileEventEditor
{
    /// <summary>
    /// Where a Prep Text message is read from, in the order of the editor's source combo box.
    /// </summary>
    public enum MessageSources
    {
        Chapter,
        Global,
        Other
    }
}
