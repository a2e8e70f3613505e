namespace TactileCoreEditor
{
    // Temporary (issue 15): the launcher's drag and drop names TactileFileTypes, which issue 14
    // writes in src/TactileCoreEditor/TactileFileTypes.cs. The csproj drops this file once that
    // one exists.
    public enum TactileFileTypes
    {
        Sln,
        Png,
        Xml,
        Map,
        Ogg
    }
}
