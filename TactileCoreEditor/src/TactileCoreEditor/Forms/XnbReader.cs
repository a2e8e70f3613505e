namespace XNBDecompressor
{
	/// <summary>
	/// A type reader named in an XNB file's header, with its version.
	/// </summary>
	public class XnbReader
	{
		public string Type { get; private set; }
		public int Version { get; private set; }

		public XnbReader(string type, int version)
		{
			Type = type;
			Version = version;
		}
	}
}
