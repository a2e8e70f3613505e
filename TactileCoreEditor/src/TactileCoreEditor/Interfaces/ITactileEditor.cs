using System;

namespace TactileCoreEditor.Interfaces
{
    /// <summary>
    /// A data editor hosted as a tab of the main window. Working is raised before a long
    /// operation and Worked after it, so the host can disable itself in between.
    /// </summary>
    public interface ITactileEditor
    {
        event EventHandler Working;
        event EventHandler Worked;
    }
}
