/*
 * Names the compression an XNB file's content may be stored with.
 */
namespace XNBDecompressor
{
	public enum XnbCompression
	{
		None,
		LZX,
		LZ4
	}
}
