namespace TactileTextEditor
{
    /// <summary>
    /// Editor options shared by reference between the text editor window and its panels, so a
    /// change from the Options menu reaches every panel at once.
    /// </summary>
    public class TextEditorOptions
    {
        /// <summary>
        /// The panel previews text in the world map text box instead of the message window.
        /// </summary>
        public bool WorldMapPreview = false;
        /// <summary>
        /// Pressing Enter in the text box ends the line with a \n command.
        /// </summary>
        public bool AutomaticallyAddNewLines = true;
    }
}
