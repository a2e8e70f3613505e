using System;

namespace TactileCoreEditor.Interfaces
{
    /// <summary>
    /// Raised by the class editor to ask for a class to be renamed. The handler sets
    /// rename_completed when the rename went through, so the editor knows to reload its data.
    /// </summary>
    public class Class_Rename_EventArgs : EventArgs
    {
        /// <summary>
        /// The name of the class to rename.
        /// </summary>
        public string name;
        /// <summary>
        /// False until the handler finishes a rename.
        /// </summary>
        public bool rename_completed;

        public Class_Rename_EventArgs(string name)
        {
            this.name = name;
            this.rename_completed = false;
        }
    }
}
