namespace TactileCoreEditor.Interfaces
{
    /// <summary>
    /// An editor whose current selection belongs to a class.
    /// </summary>
    public interface IClassNameEditor
    {
        /// <summary>
        /// The name of the class of the current selection.
        /// </summary>
        string ClassName { get; }
    }
}
