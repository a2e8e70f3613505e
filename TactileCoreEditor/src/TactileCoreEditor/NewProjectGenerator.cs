/*
 * Builds a new game project on disk from a template source directory, a shared-library zip and a
 * content zip, and then prepares its git repositories. CreateProject stages everything in a
 * scratch folder under the system temp path. The library is unpacked only when no shared library
 * folder sits beside the project folder. The game source is copied and renamed from the template
 * name to the solution's name, and the content archive is unpacked into the game's content folder.
 * Only after every step succeeds is the staged output copied beside the solution file, after which
 * the game, content and text repositories get new branches and remotes. RegenerateLibraries reuses
 * the same scratch folder and extraction to refresh an existing library folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ionic.Zip;
using LibGit2Sharp;
using TactileCoreEditor.Properties;
using TactileContentData;
using TactileLibrary;

namespace TactileCoreEditor
{
	class NewProjectGenerator
	{
		/// <summary>
		/// Name used throughout the template for the solution, project folders and file names;
		/// RenameGameSource and RenameContent replace it with GameName, and skip most renaming when
		/// the two are equal.
		/// </summary>
		private const string DEFAULT_GAME_NAME = "TactileGame";
		
		/// <summary>
		/// Shared library folder, expected as a sibling of the folder that holds the solution file;
		/// see LibraryPath.
		/// </summary>
		private const string LIBRARY_NAME = "TactileSharedLibraries";
		public const string ENGINE_NAME = "Tactile";
		/// <summary>
		/// Solution file name without extension; it becomes the new project, folder and namespace
		/// name.
		/// </summary>
		private string GameName;
		private string ProjectTitle;
		/// <summary>
		/// GameSource is a directory, while LibrarySource and ContentPath are zip archives.
		/// </summary>
		private string GameSource;
		private string LibrarySource;
		private string ContentPath;
		internal string SolutionPath { get; private set; }

		/// <summary>
		/// For a solution path ending in MyGame.sln, GameName becomes MyGame; nothing on disk is
		/// checked until CreateProject runs.
		/// </summary>
		internal NewProjectGenerator(string solutionPath, string projectTitle, string gameSource, string librarySource, string contentPath)
		{
			GameName = Path.GetFileNameWithoutExtension(solutionPath);
			SolutionPath = solutionPath;
			ProjectTitle = projectTitle;
			GameSource = gameSource;
			LibrarySource = librarySource;
			ContentPath = contentPath;
		}
		#region Change Existing Project
		/// <summary>
		/// Renames a file only if it exists, so files the source lacks are skipped quietly; an
		/// already existing destination throws ArgumentException rather than being overwritten.
		/// </summary>
		private void MoveFile(string source, string dest)
		{
			if (File.Exists(source))
			{
				if (File.Exists(dest))
					throw new ArgumentException();

				File.Move(source, dest);
			}
		}
		/// <summary>
		/// Rewrites a file in place, replacing oldValue with newValue only on lines that contain at
		/// least one of lineMatches, and replacing every occurrence on such a line. With the marker
		/// "&lt;AssemblyName&gt;", the line &lt;AssemblyName&gt;TactileGame&lt;/AssemblyName&gt;
		/// becomes &lt;AssemblyName&gt;MyGame&lt;/AssemblyName&gt;, while a line that mentions
		/// TactileGame without a marker stays unchanged. The file is opened unconditionally, so
		/// unlike MoveFile this throws when the path is missing.
		/// </summary>
		private void ReplaceTextInFile(string filename, string oldValue, string newValue, params string[] lineMatches)
		{
			// Using a memory stream because I want to rewrite this file, and the best way to do that seems to be to make a duplicate, read from the one, and write to the other
			using (MemoryStream target = new MemoryStream())
			{
				using (StreamReader reader = new StreamReader(filename))
				{
					// The writer isn't disposed, because disposing it would also close the memory
					// stream that is read back below; flushing is enough.
					StreamWriter writer = new StreamWriter(target, reader.CurrentEncoding);

					foreach (string line in ReadStreamLines(reader))
					{
						string newLine = ReplaceMatchedText(line, oldValue, newValue, lineMatches);

						// ReadLine strips the line endings and WriteLine adds the platform
						// newline, so every rewritten file ends with a newline whatever its
						// original endings were.
						writer.WriteLine(newLine);
					}
					writer.Flush();
				}
				// Rewinds so the buffered copy is read from the start; the original file is
				// truncated only after the first reader has closed it.
				target.Position = 0;
				using (StreamReader reader = new StreamReader(target))
				using (StreamWriter writer = new StreamWriter(filename, false, reader.CurrentEncoding))
				{
					foreach (string line in ReadStreamLines(reader))
						writer.WriteLine(line);
				}
			}
		}
		/// <summary>
		/// With an empty lineMatches array, Any is false and the line is returned untouched.
		/// </summary>
		private string ReplaceMatchedText(string line, string oldValue, string newValue, string[] lineMatches)
		{
			if (lineMatches.Any(x => line.Contains(x)))
				line = line.Replace(oldValue, newValue);

			return line;
		}
		/// <summary>
		/// A lazy iterator that reads only while it is enumerated, so it must be consumed before
		/// the reader is disposed, as both loops above do.
		/// </summary>
		private IEnumerable<string> ReadStreamLines(StreamReader reader)
		{
			while (!reader.EndOfStream)
			{
				string line = reader.ReadLine();

				yield return line;
			}
		}

		#endregion

		/// <summary>
		/// Copies a directory tree recursively, creating destination folders as needed. File.Copy
		/// is called without overwrite, so any file already present at the destination throws an
		/// IOException and stops the copy partway through.
		/// </summary>
		public static void CopyFolder(string sourceFolder, string destFolder)
		{
			if (!Directory.Exists(destFolder))
			{
				Directory.CreateDirectory(destFolder);
			}
			string[] files = Directory.GetFiles(sourceFolder);
			foreach (string file in files)
			{
				string name = Path.GetFileName(file);
				string dest = Path.Combine(destFolder, name);
				File.Copy(file, dest);
			}
			string[] folders = Directory.GetDirectories(sourceFolder);
			foreach (string folder in folders)
			{
				string name = Path.GetFileName(folder);
				string dest = Path.Combine(destFolder, name);
				CopyFolder(folder, dest);
			}
		}

		/// <summary>
		/// Returns false after showing an error when a step fails, or when the user declines to
		/// create the missing library. Every step before the final copy works in the scratch
		/// folder, so a failure leaves the project location untouched. For
		/// C:\Games\MyGame\MyGame.sln, the game is staged in %TEMP%\Tactile\MyGame and later copied
		/// into C:\Games\MyGame, and the library goes to C:\Games\TactileSharedLibraries.
		/// </summary>
		internal bool CreateProject()
		{
			string tempPath = Path.Combine(Path.GetTempPath(), ENGINE_NAME);
			// The scratch folder is shared with RegenerateLibraries and wiped at every start, so
			// leftovers from an earlier run never mix in.
			if (Directory.Exists(tempPath)) DeleteDirectory(tempPath);
			Directory.CreateDirectory(tempPath);

			// Named after the folder that holds the solution file rather than after GameName,
			// because its contents are copied straight into that folder at the end.
			string tempGamePath = Path.Combine(tempPath, Path.GetFileName(Path.GetDirectoryName(SolutionPath)));
			Directory.CreateDirectory(tempGamePath);

			string tempLibraryPath = Path.Combine(tempPath, LIBRARY_NAME);
			// The library is extracted only when it is missing; an existing library folder is left
			// as it is.
			if (!LibraryExists(SolutionPath))
			{
				if (MessageBox.Show(String.Format("The game library \"{0}\" is missing\n" +
					"from the new project's parent folder, and\n" +
					"it must be created before the game files.\n\nCreate library folder?",
					LIBRARY_NAME),
					"Library Missing",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) !=
					DialogResult.OK)
					return false;
				Directory.CreateDirectory(tempLibraryPath);
				if (!ExtractLibrary(tempLibraryPath, LibrarySource))
				{
					MessageBox.Show("Library file contents missing.",
						"Project Creation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			// The game source must be copied and renamed before the content is extracted:
			// RenameGameSource moves the template folder to GameName, and Directory.Move would
			// throw if the content step had already created a GameName folder.
			if (!CopyGameSource(tempGamePath))
			{
				MessageBox.Show("Game source could not be found.",
					"Project Creation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// Content is unpacked into a separate scratch folder first, so RenameContent works on
			// the archive's own layout before the entries are moved into the game.
			string extractedSourcePath = Path.Combine(tempPath, "source");
			if (Directory.Exists(extractedSourcePath)) DeleteDirectory(extractedSourcePath);
			Directory.CreateDirectory(extractedSourcePath);
			if (!ExtractGameContent(extractedSourcePath, tempGamePath))
			{
				MessageBox.Show("Game content file could not be found.",
					"Project Creation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}


			CopyImageContent(tempGamePath);


			// Copy generated files to library folder
			string libraryPath = LibraryPath(SolutionPath);
			// The library is copied only if it was extracted in this run and the destination still
			// doesn't exist.
			if (Directory.Exists(tempLibraryPath) && !Directory.Exists(libraryPath))
			{
				CopyFolder(tempLibraryPath, libraryPath);
				DeleteDirectory(tempLibraryPath);
			}
			// The staged game is merged into the solution's folder; because CopyFolder never
			// overwrites, any file that already exists there makes this throw.
			CopyFolder(tempGamePath, Path.GetDirectoryName(SolutionPath));
			DeleteDirectory(tempGamePath);

			// Repositories are set up last, once every file is in its final place.
			InitializeRepository();

			return true;
		}

		/// <summary>
		/// Recursively deletes directory and all infinite children
		/// </summary>
		/// <param name="path"></param>
		internal static void DeleteDirectory(string path)
		{
			// Read-only flags are cleared on every file first, because a recursive
			// Directory.Delete refuses to remove read-only files, such as those in a git object
			// store.
			if (Directory.Exists(path))
			{
				string[] filePaths = Directory.GetFiles(path, "*", SearchOption.AllDirectories);
				for (int i = 0; i < filePaths.Length; i++)
				{
					var file = new FileInfo(filePaths[i]);
					file.Attributes = ~FileAttributes.ReadOnly & file.Attributes;
				}
				Directory.Delete(path, true);
			}
		}

		/// <summary>
		/// Sets up the repository in the solution folder plus the nested content and text
		/// repositories. Each gets a &lt;branch&gt;_main and a &lt;branch&gt;_develop branch
		/// derived from the game name, with develop left checked out. The solution folder itself
		/// must already hold a git repository, since opening it here isn't wrapped in a
		/// RepositoryNotFoundException handler as the nested ones are.
		/// </summary>
		private void InitializeRepository()
		{
			string newGameName = Path.GetFileNameWithoutExtension(SolutionPath);
			string outputDirectory = Path.GetDirectoryName(SolutionPath);

			// The same signature is used for the content commit and for the game commit below.
			var signature = new Signature("JaldaRix", "JaldaRix@gmail.com", DateTime.Now);

			var branchName = GetBranchName(newGameName);

			// The text repository is handled first and the content repository second, both before
			// the outer game repository commits; each helper returns early when its folder or its
			// .git folder is missing.
			InitializeTextRepo(branchName);
			InitializeContentRepo(newGameName, signature, branchName);

			using (var repo = new Repository(outputDirectory))
			{
				string branchMain = $"{branchName}_main";
				// The new branch starts at the current HEAD, which the following commit advances;
				// the develop branch is created afterwards, so it points at that initial commit
				// too.
				repo.CreateBranch(branchMain);
				var branch = repo.Branches[branchMain];
				Commands.Checkout(repo, branch);

				// Stages every change in the working tree, which includes all files copied in from
				// the staged game.
				Commands.Stage(repo, "*");
				string commitMessage = $"Initial commit of {newGameName}";
				repo.Commit(commitMessage, signature, signature);


				string branchDevelop = $"{branchName}_develop";
				repo.CreateBranch(branchDevelop);
				branch = repo.Branches[branchDevelop];
				Commands.Checkout(repo, branch);

				// The template's own develop and main branches are dropped; the new develop branch
				// is checked out beforehand, so neither removed branch is the one in use.
				var develop = repo.Branches["develop"];
				if (develop != null)
					repo.Branches.Remove(develop);
				var master = repo.Branches["main"];
				if (master != null)
					repo.Branches.Remove(master);

				// All remotes inherited from the template are cleared before origin is added
				// again, so Add never collides with an existing name.
				while (repo.Network.Remotes.Any())
				{
					var remote = repo.Network.Remotes.First();
					repo.Network.Remotes.Remove(remote.Name);
				}
				var url = "https://github.com/jaldarix-com/Tactile-Engine.git";
				repo.Network.Remotes.Add("origin", url);
				using (var remote = repo.Network.Remotes["origin"])
				{
				}

				// A second remote points at the source directory on disk, and its refs are fetched
				// with that remote's own fetch refspecs, so its branches become available as
				// remote-tracking refs.
				var path = Path.GetFullPath(GameSource);
				repo.Network.Remotes.Add("editor-prototype", path);
				using (var remote = repo.Network.Remotes["editor-prototype"])
				{
					var refSpecs = remote.FetchRefSpecs.Select(x => x.Specification);
					repo.Network.Fetch(remote.Name, refSpecs);
				}
			}
		}
		/// <summary>
		/// The nested text repository lives in the content folder's src/Data/Text. It gets the same
		/// branch pair but no commit, and a starter remote is added only when none by that name
		/// exists.
		/// </summary>
		private void InitializeTextRepo(string branchName)
		{
			string outputDirectory = Path.Combine(new string[] {
				Path.GetDirectoryName(SolutionPath),
				GameName,
				GameName + "Content",
				"src",
				"Data",
				"Text",
			});

			if (!Directory.Exists(outputDirectory))
				return;

			try
			{
				using (var repo = new Repository(outputDirectory))
				{
					string branchMain = $"{branchName}_main";
					repo.CreateBranch(branchMain);
					var branch = repo.Branches[branchMain];
					Commands.Checkout(repo, branch);

					string branchDevelop = $"{branchName}_develop";
					repo.CreateBranch(branchDevelop);
					branch = repo.Branches[branchDevelop];
					Commands.Checkout(repo, branch);

					var develop = repo.Branches["develop"];
					if (develop != null)
						repo.Branches.Remove(develop);
					var master = repo.Branches["main"];
					if (master != null)
						repo.Branches.Remove(master);

					if (!repo.Network.Remotes.Any(x => x.Name == "starter"))
					{
						var url = "https://github.com/jaldarix-com/Tactile-Text.git";
						repo.Network.Remotes.Add("starter", url);
						using (var remote = repo.Network.Remotes["starter"])
						{
						}
					}
				}
			}
			catch (RepositoryNotFoundException)
			{
				// Could not find a .git folder there, nothing to do
			}
		}
		/// <summary>
		/// Same branch setup for the content repository, plus an initial commit of everything in
		/// the content folder under the given signature; returns quietly when the folder or its
		/// .git folder is missing.
		/// </summary>
		private void InitializeContentRepo(string name, Signature tactileDev, string branchName)
		{
			string outputDirectory = Path.Combine(new string[] {
				Path.GetDirectoryName(SolutionPath),
				GameName,
				GameName + "Content",
			});

			if (!Directory.Exists(outputDirectory))
				return;

			try
			{
				using (var repo = new Repository(outputDirectory))
				{
					string branchMain = $"{branchName}_main";
					repo.CreateBranch(branchMain);
					var branch = repo.Branches[branchMain];
					Commands.Checkout(repo, branch);

					Commands.Stage(repo, "*");
					string commitMessage = $"Initial commit of {name}Content";
					repo.Commit(commitMessage, tactileDev, tactileDev);


					string branchDevelop = $"{branchName}_develop";
					repo.CreateBranch(branchDevelop);
					branch = repo.Branches[branchDevelop];
					Commands.Checkout(repo, branch);

					var develop = repo.Branches["develop"];
					if (develop != null)
						repo.Branches.Remove(develop);
					var master = repo.Branches["main"];
					if (master != null)
						repo.Branches.Remove(master);

					if (!repo.Network.Remotes.Any(x => x.Name == "starter"))
					{
						var url = "https://github.com/jaldarix-com/Tactile-Content.git";
						repo.Network.Remotes.Add("starter", url);
						using (var remote = repo.Network.Remotes["starter"])
						{
						}
					}

				}
			}
			catch (RepositoryNotFoundException)
			{
				// Could not find a .git folder there, nothing to do
			}
		}
		/// <summary>
		/// Turns a game name into a branch-safe identifier: diacritics are stripped, spaces become
		/// underscores, and anything outside ASCII letters, digits and underscore is dropped. "Café
		/// Déjà Vu" gives Cafe_Deja_Vu, while a name made only of non-Latin characters ends up
		/// empty and falls back to NewProject.
		/// </summary>
		private static string GetBranchName(string name)
		{
			string branchName = RemoveDiacritics(name).Replace(' ', '_');
			branchName = Regex.Replace(branchName, @"[^a-zA-Z_0-9]", "");
			if (branchName.Length == 0)
				branchName = "NewProject";

			return branchName;
		}
		static string RemoveDiacritics(string text)
		{
			// FormD splits an accented letter into a base letter plus combining marks, so é
			// becomes e and a combining acute; the marks are NonSpacingMark and are skipped, and
			// FormC recomposes whatever remains.
			string normalized = text.Normalize(NormalizationForm.FormD);
			StringBuilder sb = new StringBuilder();

			foreach (char c in normalized)
			{
				if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
				{
					sb.Append(c);
				}
			}

			return sb.ToString().Normalize(NormalizationForm.FormC);
		}

		/// <summary>
		/// Validates the directory, copies it into the scratch game folder and renames it there. A
		/// missing directory shows its own dialog before returning false, after which CreateProject
		/// shows one more.
		/// </summary>
		private bool CopyGameSource(string tempGamePath)
		{
			if (Directory.Exists(GameSource))
			{
				if (GameSourceValid(GameSource))
				{
					CopyFolder(GameSource, tempGamePath);
				}
				else
				{
					return false;
				}
				RenameGameSource(tempGamePath);
			}
			else
			{
				MessageBox.Show("Game source file could not be found.",
					"Project Creation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Replaces template names in the staged copy. The description text is replaced even when
		/// GameName equals the template name; every other step runs only when the names differ.
		/// Files are renamed first and their contents are then edited at the new paths; the two
		/// nested folders are moved last, because the edits still reach files through the old
		/// folder names.
		/// </summary>
		private void RenameGameSource(string extractedSourcePath)
		{
			string oldName = DEFAULT_GAME_NAME;

			#region Change Slightly Used Project File Text
			ReplaceTextInFile(Path.Combine(new string[] { extractedSourcePath, oldName, oldName, "Properties", "AssemblyInfo.cs" }),
				"Tactile Default Game", ProjectTitle,
				"[assembly: AssemblyDescription(\"");
			#endregion

			// Each text edit below is limited to lines with the listed markers, so only project
			// declarations, assembly names, references and namespaces change, and other mentions
			// of the template name stay. The sln and csproj files are edited unconditionally, so
			// they must exist even though MoveFile tolerates their absence.
			if (oldName != GameName)
			{
				#region Rename Project Files
				// Sln files
				MoveFile(Path.Combine(extractedSourcePath, oldName + ".sln"),
					Path.Combine(extractedSourcePath, GameName + ".sln"));
				MoveFile(Path.Combine(extractedSourcePath, oldName + ".Android.sln"),
					Path.Combine(extractedSourcePath, GameName + ".Android.sln"));
				MoveFile(Path.Combine(extractedSourcePath, oldName + ".MonoGame.sln"),
					Path.Combine(extractedSourcePath, GameName + ".MonoGame.sln"));
				MoveFile(Path.Combine(extractedSourcePath, oldName, oldName, oldName + ".csproj"),
					Path.Combine(extractedSourcePath, oldName, oldName, GameName + ".csproj"));
				MoveFile(Path.Combine(extractedSourcePath, oldName, oldName, oldName + ".Android.csproj"),
					Path.Combine(extractedSourcePath, oldName, oldName, GameName + ".Android.csproj"));
				MoveFile(Path.Combine(extractedSourcePath, oldName, oldName, oldName + ".MonoGame.csproj"),
					Path.Combine(extractedSourcePath, oldName, oldName, GameName + ".MonoGame.csproj"));
				MoveFile(Path.Combine(extractedSourcePath, oldName, oldName, oldName + ".csproj.user"),
					Path.Combine(extractedSourcePath, oldName, oldName, GameName + ".csproj.user"));
				MoveFile(Path.Combine(extractedSourcePath, oldName, oldName, oldName + ".csproj.Debug.cachefile"),
					Path.Combine(extractedSourcePath, oldName, oldName, GameName + ".csproj.Debug.cachefile"));
				MoveFile(Path.Combine(extractedSourcePath, oldName, oldName, oldName + ".csproj.PreRelease.cachefile"),
					Path.Combine(extractedSourcePath, oldName, oldName, GameName + ".csproj.PreRelease.cachefile"));
				MoveFile(Path.Combine(extractedSourcePath, oldName, oldName, oldName + ".csproj.Release.cachefile"),
					Path.Combine(extractedSourcePath, oldName, oldName, GameName + ".csproj.Release.cachefile"));
				#endregion

				#region Change Heavily Used Project and Config File Text
				// Sln files
				ReplaceTextInFile(Path.Combine(extractedSourcePath, GameName + ".sln"),
					oldName, GameName,
					"Project(\"");
				ReplaceTextInFile(Path.Combine(extractedSourcePath, GameName + ".Android.sln"),
					oldName, GameName,
					"Project(\"", "StartupItem = ");
				ReplaceTextInFile(Path.Combine(extractedSourcePath, GameName + ".MonoGame.sln"),
					oldName, GameName,
					"Project(\"");

				//Project files
				ReplaceTextInFile(Path.Combine(extractedSourcePath, oldName, oldName, GameName + ".csproj"),
					oldName, GameName,
					"<RootNamespace>", "<AssemblyName>", "<ProjectReference", "<Name>" + oldName);
				ReplaceTextInFile(Path.Combine(extractedSourcePath, oldName, oldName, GameName + ".Android.csproj"),
					oldName, GameName,
					"<RootNamespace>", "<AssemblyName>", "<ProjectReference", "<Name>" + oldName);
				ReplaceTextInFile(Path.Combine(extractedSourcePath, oldName, oldName, GameName + ".MonoGame.csproj"),
					oldName, GameName,
					"<RootNamespace>", "<AssemblyName>", "<ProjectReference", "<Name>" + oldName);

				//Assembly info
				ReplaceTextInFile(Path.Combine(new string[] { extractedSourcePath, oldName, oldName, "Properties", "AssemblyInfo.cs" }),
					oldName, GameName,
					"[assembly: AssemblyTitle(\"", "[assembly: AssemblyProduct(\"");

				//Packages
				ReplaceTextInFile(Path.Combine(extractedSourcePath, "packages", "repositories.config"),
					oldName, GameName,
					"<repository path=");

				//Android
				ReplaceTextInFile(Path.Combine(extractedSourcePath, oldName, oldName, "Activity1.cs"),
					oldName, GameName,
					"[Activity(Label = ", "var g = new ", "ExceptionLogger.Handler");
				ReplaceTextInFile(Path.Combine(new string[] { extractedSourcePath, oldName, oldName, "Properties", "AndroidManifest.xml" }),
					oldName, GameName,
					"<manifest ", "<application ");
				ReplaceTextInFile(Path.Combine(new string[] { extractedSourcePath, oldName, oldName, "Resources", "Resource.designer.cs" }),
					oldName, GameName,
					"[assembly: ", "namespace " + oldName, "global::Tactile");
				ReplaceTextInFile(Path.Combine(new string[] { extractedSourcePath, oldName, oldName, "Resources", "Values", "Strings.xml" }),
					oldName, GameName,
					"<string name=\"ApplicationName\">");

				//Windows
				ReplaceTextInFile(Path.Combine(extractedSourcePath, oldName, oldName, "Program.cs"),
					oldName, GameName,
					"namespace " + oldName, "[Activity(Label", ".Game1.Activity");

				//MonoGame
				ReplaceTextInFile(Path.Combine(new string[] { extractedSourcePath, oldName, oldName, "Source Code", "Program.cs" }),
					oldName, GameName,
					"namespace " + oldName, "[Activity(Label", ".Game1.Activity");
				// Program.cs in Source Code was already edited above with a wider set of markers,
				// so it is skipped here, and the other files get only their namespace line
				// changed. GetFiles lists only top-level .cs files, which is why Debug Monitor has
				// its own loop.
				foreach (string filename in Directory.GetFiles(Path.Combine(extractedSourcePath, oldName, oldName, "Source Code"), "*.cs"))
				{
					if (Path.GetFileName(filename) == "Program.cs")
						continue;
					ReplaceTextInFile(filename,
						oldName, GameName,
						"namespace " + oldName);
				}
				foreach (string filename in Directory.GetFiles(Path.Combine(new string[] { extractedSourcePath, oldName, oldName, "Source Code", "Debug Monitor" }), "*.cs"))
				{
					ReplaceTextInFile(filename,
						oldName, GameName,
						"namespace " + oldName);
				}
				#endregion

				#region Rename Directories
				// The inner project folder moves first, while its parent still has the template
				// name; after both moves the layout is GameName/GameName.
				Directory.Move(Path.Combine(extractedSourcePath, oldName, oldName), Path.Combine(extractedSourcePath, oldName, GameName));
				Directory.Move(Path.Combine(extractedSourcePath, oldName), Path.Combine(extractedSourcePath, GameName));
				#endregion
			}
		}
		/// <summary>
		/// Checks the directory for the expected top-level folders, the template solution and the
		/// nested project file; every check must pass for the method to return true.
		/// </summary>
		private bool GameSourceValid(string gameSource)
		{
			string oldName = DEFAULT_GAME_NAME;

			#region File and Directory Checks
			if (
				!Directory.Exists(Path.Combine(gameSource, oldName)) ||
				!Directory.Exists(Path.Combine(gameSource, ENGINE_NAME)) ||
				!Directory.Exists(Path.Combine(gameSource, "TactileConfig")) ||
				!Directory.Exists(Path.Combine(gameSource, "TactileLibrary")) ||
				!Directory.Exists(Path.Combine(gameSource, "ContentWriterExtension")) ||
				!Directory.Exists(Path.Combine(gameSource, "packages")) ||
				!File.Exists(Path.Combine(gameSource, oldName + ".sln"))
				)
				return false;
			if (
				!Directory.Exists(Path.Combine(gameSource, oldName, oldName + "/")) ||
				!File.Exists(Path.Combine(gameSource, oldName, oldName, oldName + ".csproj"))
				)
				return false;
			#endregion
			return true;
		}
		/// <summary>
		/// Unpacks the content archive, renames its project file and moves the top-level entries
		/// into &lt;GameName&gt;/&lt;GameName&gt;Content in the staged game. It then creates the
		/// manifest file and any expected folders the archive lacked. Returns false without
		/// extracting anything when the archive fails ContentValid.
		/// </summary>
		private bool ExtractGameContent(string extractedSourcePath, string tempGamePath)
		{
			if (File.Exists(ContentPath))
			{
				using (ZipFile zip = ZipFile.Read(ContentPath))
				{
					if (ContentValid(zip))
						zip.ExtractAll(extractedSourcePath);
					else
						return false;
				}
				// Renaming happens while the files still sit in the extraction folder, whose root
				// is where RenameContent looks for the project file.
				RenameContent(extractedSourcePath);

				string contentDirectory;

				#region Populate Content Directory with extracted files
				// CreateDirectory doesn't fail on an existing folder, but the File.Move and
				// Directory.Move calls below throw if an entry with the same name is already
				// there.
				contentDirectory = Path.Combine(tempGamePath, GameName, GameName + "Content");
				Directory.CreateDirectory(contentDirectory);
				// Move all files from extractedSourcePath to contentDirectory
				foreach (string file in Directory.GetFiles(extractedSourcePath))
					File.Move(file, Path.Combine(contentDirectory, Path.GetFileName(file)));
				// Move all directories from extractedSourcePath to contentDirectory
				foreach (string directory in Directory.GetDirectories(extractedSourcePath))
					Directory.Move(directory, Path.Combine(contentDirectory, Path.GetFileName(directory)));
				#endregion
				#region Ensure Missing Directories Exist
				string manifestFile = Path.Combine(contentDirectory, "manifest.manifest");
				// An empty manifest file is created only when the archive didn't include one.
				if (!File.Exists(manifestFile))
				{
					using (var stream = File.Create(manifestFile))
					{
						// Just want the file created
					}
				}
				// Each content folder entry gets its Directory, and also its src_directory when
				// that is set and differs from Directory.
				foreach (var data in ContentFolderData.CONTENT_FOLDERS)
				{
					string direct = Path.Combine(contentDirectory, data.Directory);
					if (!Directory.Exists(direct))
						Directory.CreateDirectory(direct);

					if (!string.IsNullOrEmpty(data.src_directory) &&
						data.src_directory != data.Directory)
					{
						string src_direct = Path.Combine(contentDirectory, data.src_directory);
						if (!Directory.Exists(src_direct))
							Directory.CreateDirectory(src_direct);
					}
				}
				// This text folder is the one InitializeTextRepo looks for later.
				string textDirectory = Path.Combine(contentDirectory, "src", "Data", "Text");
				if (!Directory.Exists(textDirectory))
					Directory.CreateDirectory(textDirectory);
				string eventDirectory = Path.Combine(contentDirectory, "src", "Data", "Event Data");
				if (!Directory.Exists(eventDirectory))
					Directory.CreateDirectory(eventDirectory);
				#endregion
			}
			else
			{
				MessageBox.Show("Game content file could not be found.",
					"Project Creation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Runs after ExtractGameContent, so it writes the embedded splash image into the content
		/// folder that step created, making the Titles folder first if needed.
		/// </summary>
		private void CopyImageContent(string tempGamePath)
		{
			string TitlesDirectory = Path.Combine(Path.Combine(tempGamePath, GameName, GameName + "Content"), "Graphics", "Titles");
			if (!Directory.Exists(TitlesDirectory))
				Directory.CreateDirectory(TitlesDirectory);
			Resources.TactileSplashScreen.Save(Path.Combine(TitlesDirectory, "TactileSplashScreen.png"));
		}
		/// <summary>
		/// Only the contentproj file is renamed and its RootNamespace line edited; nothing happens
		/// when GameName already equals the template name.
		/// </summary>
		private void RenameContent(string extractedSourcePath)
		{
			string oldName = DEFAULT_GAME_NAME;

			if (oldName != GameName)
			{
				#region Rename Content Files
				MoveFile(Path.Combine(extractedSourcePath, oldName + "Content.contentproj"),
					Path.Combine(extractedSourcePath, GameName + "Content.contentproj"));
				ReplaceTextInFile(Path.Combine(extractedSourcePath, GameName + "Content.contentproj"),
					oldName, GameName,
					"<RootNamespace>");
				#endregion
			}
		}
		/// <summary>
		/// An archive counts as valid when its root holds TactileGameContent.contentproj; the rest
		/// of its layout isn't checked.
		/// </summary>
		private bool ContentValid(ZipFile zip)
		{
			string oldName = DEFAULT_GAME_NAME;

			#region File and Directory Checks
			if (!zip.ContainsEntry(oldName + "Content.contentproj"))
				return false;
			#endregion
			return true;
		}
		/// <summary>
		/// Unpacks the library zip into the scratch library folder when the zip holds the required
		/// top-level folders. A missing zip shows a dialog here, and both callers show a second one
		/// when this returns false.
		/// </summary>
		private static bool ExtractLibrary(string tempLibraryPath, string librarySource)
		{
			if (File.Exists(librarySource))
			{
				using (ZipFile zip = ZipFile.Read(librarySource))
				{
					if (LibraryValid(zip))
						zip.ExtractAll(tempLibraryPath);
					else
						return false;
				}
			}
			else
			{
				MessageBox.Show("Library file could not be found.",
								"Project Creation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}
		private static bool LibraryValid(ZipFile zip)
		{
			#region File and Directory Checks
			// Zip entry names use forward slashes, so a prefix match finds any entry inside each
			// required folder.
			if (
				!zip.Any(x => x.FileName.StartsWith("ContentManifestExtensions/")) ||
				!zip.Any(x => x.FileName.StartsWith("MonoGame-Tactile/")) ||
				!zip.Any(x => x.FileName.StartsWith("NVorbis/"))
				)
				return false;
			#endregion
			return true;
		}
		/// <summary>
		/// Goes two levels up from the solution file: C:\Games\MyGame\MyGame.sln gives
		/// C:\Games\TactileSharedLibraries.
		/// </summary>
		private static string LibraryPath(string solutionPath) 
		{
			return Path.Combine(
				Path.GetDirectoryName(Path.GetDirectoryName(solutionPath)),
				LIBRARY_NAME);
		}
		private static bool LibraryExists(string solutionPath)
		{
			return Directory.Exists(LibraryPath(solutionPath));
		}

		/// <summary>
		/// Refreshes the library folder beside an existing project from a new library archive,
		/// locating it through the project's solution path.
		/// </summary>
		public static bool RegenerateLibraries(ProjectString projectStrings, string librarySource)
		{
			string tempPath = Path.Combine(Path.GetTempPath(), ENGINE_NAME);
			if (Directory.Exists(tempPath)) DeleteDirectory(tempPath);
			Directory.CreateDirectory(tempPath);

			string tempLibraryPath = Path.Combine(tempPath, LIBRARY_NAME);

			string libraryPath = LibraryPath(projectStrings.SlnFilename);

			if (!ExtractLibrary(tempLibraryPath, librarySource))
			{
				MessageBox.Show("Library file contents missing.",
					"Library Extraction Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// Copy generated files to library folder
			if (Directory.Exists(libraryPath))
				foreach (string folder in Directory.GetDirectories(libraryPath))
				{
					// Each existing library subfolder that the archive also contains is deleted
					// first, since CopyFolder won't overwrite; subfolders absent from the archive
					// are kept.
					string libraryName = Path.GetFileName(folder);
					if (Directory.Exists(Path.Combine(tempLibraryPath, libraryName)))
						DeleteDirectory(folder);
				}
			// CopyFolder creates libraryPath when it doesn't exist yet, so this also works for a
			// project that had no library folder.
			CopyFolder(tempLibraryPath, libraryPath);
			DeleteDirectory(tempLibraryPath);

			return true;
		}
	}
}
