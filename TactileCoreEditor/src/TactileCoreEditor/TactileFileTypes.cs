namespace TactileCoreEditor
{
	/// <summary>
	/// The kinds of file that can be dragged onto the launcher or the editor window.
	/// </summary>
	public enum TactileFileTypes
	{
		Sln,
		Png,
		Xml,
		Map,
		Ogg
	}
}
