/*
 * Stores a loaded project's solution file path, directories and name, and derives editor content,
 * build output, content and debug executable paths from the solution file's folder. Derived paths
 * are rebuilt on each read rather than stored.
 */
using System;
using System.IO;

namespace TactileCoreEditor {
	/// <summary>
	/// Uniquely identifies an Tactile project loaded into the editor.
	/// Specifically, the sln filename.
	/// </summary>
	[Serializable]
	public struct ProjectString {
		internal string SlnFilename { get; private set; }

		internal string ProjectDirectory { get; private set; }

		internal string ContentDirectory { get; private set; }

		internal string ProjectName { get; private set; }

		/// <summary>
		/// Chaining to this() zero-initializes the struct so its auto-properties can be assigned
		/// here.
		/// </summary>
		internal ProjectString(string slnFilename, string projectDirectory, string contentDirectory, string projectName) : this() {
			SlnFilename = slnFilename;
			ProjectDirectory = projectDirectory;
			ContentDirectory = contentDirectory;
			ProjectName = projectName;
		}

		/// <summary>
		/// A default ProjectString has a null solution filename, so it reports invalid.
		/// </summary>
		internal bool IsValid { get { return !string.IsNullOrEmpty(SlnFilename); } }

		internal string SolutionDirectory { get { return Path.GetDirectoryName(SlnFilename); } }

		internal string EditorContentDirectory { get { return Path.Combine(SolutionDirectory, "Editor Content"); } }

		private string WindowsOutputPath {
			// For a solution at C:\Games\Foo.sln this gives C:\Games\bin\x86.
			get { return Path.Combine(Path.GetDirectoryName(SlnFilename), "bin", "x86"); }
		}

		internal string ReleaseOutputPath { get { return Path.Combine(WindowsOutputPath, "Release"); } }
		internal string DebugOutputPath { get { return Path.Combine(WindowsOutputPath, "Debug"); } }

		internal string ReleaseContentPath { get { return Path.Combine(ReleaseOutputPath, "Content"); } }
		internal string DebugContentPath { get { return Path.Combine(DebugOutputPath, "Content"); } }

		/// <summary>
		/// With ProjectName Foo this ends in bin\x86\Debug\Foo.exe.
		/// </summary>
		internal string DebugExe { get { return Path.Combine(WindowsOutputPath, "Debug", ProjectName + ".exe"); } }
	}
}
