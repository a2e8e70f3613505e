namespace TactileCoreEditor.MRU
{
    /// <summary>
    /// A form that opens the files picked from its recent files menu.
    /// </summary>
    public interface IMRUClient
    {
        void OpenMRUFile(string fileName);
    }
}
