namespace TactileEventEditor
{
    /// <summary>
    /// In the order of the destroyable type combo box in NewEventKeyDialog.
    /// </summary>
    public enum DestroyableTypes
    {
        WeakWall = 0,
        Snag = 1
    }
}
