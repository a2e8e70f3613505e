/*
 * Decides from file timestamps whether a compiled file is older than its content source and so
 * needs rebuilding.
 */
using System;
using System.IO;


namespace TactileContentData
{
	public class ContentFile
	{
		#region static methods
		public static bool Outdated(string  contentFilename, string compiledFilename)
		{
			bool written_after_build = File.GetLastWriteTime(contentFilename) > File.GetLastWriteTime(compiledFilename);
			// Also flags a source whose creation time is newer than the compiled file's write
			// time, but only if it is more than one minute newer than the compiled file's creation
			// time.
			bool created_after_build = File.GetCreationTime(contentFilename) > File.GetLastWriteTime(compiledFilename) &&
				File.GetCreationTime(contentFilename) > File.GetCreationTime(compiledFilename) + TimeSpan.FromMinutes(1);
			return written_after_build || created_after_build;
		}
		#endregion
	}
}
