using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileLibrary;
using XNAContentCompiler;
using Xunit;
using static TactileCoreEditor.Tests.TestSupport;

namespace TactileCoreEditor.Tests
{
    /// <summary>The stand-in game template the program's build puts beside its exe (stubs/GameTemplate.targets).</summary>
    public class GameTemplateTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temporary root.
        /// </summary>
        readonly string Temp = Path.Combine(Path.GetTempPath(), "GameTemplateTests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // A process started by the test may still hold files under Temp. Cleanup failures are
            // ignored so they don't fail the test.
            try { Directory.Delete(Temp, true); } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { }
        }

        /// <summary>
        /// Output is stdout followed by stderr.
        /// </summary>
        internal static (int Code, string Output) Run(string file, string args, string directory)
        {
            var info = new ProcessStartInfo(file, args)
            {
                WorkingDirectory = directory, UseShellExecute = false,
                RedirectStandardOutput = true, RedirectStandardError = true,
            };
            using (var process = Process.Start(info))
            {
                // Stderr is read asynchronously while stdout is read to its end. Reading both
                // synchronously can deadlock once the child fills the stderr pipe.
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (process.ExitCode, output + error.Result);
            }
        }

        [Fact]
        public void BuildPutsTemplateLibraryAndContentBesideProgram()
        {
            string output = ProgramOutput();
            string template = Path.Combine(output, "srcproject", "TactileGame");
            Assert.True(File.Exists(Path.Combine(template, "TactileGame.sln")));
            Assert.True(File.Exists(Path.Combine(template, "TactileLibrary", "Data_Map.cs")));
            // The template is its own git repository, with exactly one commit and nothing
            // uncommitted.
            Assert.Equal("1", Run("git", "rev-list --count HEAD", template).Output.Trim());
            Assert.Empty(Run("git", "status --porcelain", template).Output);
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(output, "srccontent"), "*.zip"));
        }

        [Fact]
        public void TemplateBuildsAndItsGameRunsInBothModes()
        {
            string output = ProgramOutput();
            string root = Path.Combine(Temp, "TactileGame");
            CopyFolder(Path.Combine(output, "srcproject", "TactileGame"), root);
            // The shared libraries go beside the TactileGame folder, where the build looks for
            // ContentManifestExtensions.
            ZipFile.ExtractToDirectory(Path.Combine(output, "srcproject", "Library.zip"), Path.Combine(Temp, "TactileSharedLibraries"));
            string content = Path.Combine(root, "TactileGame", "TactileGameContent");
            ZipFile.ExtractToDirectory(Directory.GetFiles(Path.Combine(output, "srccontent"), "*.zip").Single(), content);

            // Without node reuse or the shared compiler, no build process outlives the build and
            // holds files under Temp.
            var build = Run("dotnet", "build TactileGame.sln -nologo -v q -nodeReuse:false -p:UseSharedCompilation=false", root);
            Assert.True(build.Code == 0, build.Output);
            string debug = Path.Combine(root, "bin", "x86", "Debug");
            foreach (string built in new[] {
                Path.Combine(root, "TactileLibrary", "bin", "x86", "Debug", "TactileLibrary.dll"),
                Path.Combine(root, "TactileConfig", "bin", "x86", "Debug", "TactileConfig.dll"),
                Path.Combine(Temp, "TactileSharedLibraries", "ContentManifestExtensions", "bin", "x86", "Debug", "ContentManifestExtensions.dll"),
                Path.Combine(debug, "TactileGame.exe") })
                Assert.True(File.Exists(built), built);

            // Every sample data file, map and image compiles; the game reads the compiled manifest.
            var files = new[] { "*.xml", "*.map", "*.png" }.SelectMany(x => Directory.GetFiles(content, x, SearchOption.AllDirectories)).ToList();
            string manifest = Path.Combine(content, "manifest.manifest");
            // The manifest lists one asset name per line, without extension. The game reports that
            // count.
            File.WriteAllLines(manifest, files.Select(x => Path.GetFileNameWithoutExtension(x)));
            using (var builder = new ContentBuilder(root, false))
            {
                foreach (string file in files.Concat(new[] { manifest }))
                {
                    // Each file is built alone after Clear, so a failing Build (non-null) belongs
                    // to that file.
                    builder.Clear();
                    builder.Add(file, Path.GetFileNameWithoutExtension(file), null, null);
                    Assert.Null(builder.Build());
                }
                Directory.CreateDirectory(Path.Combine(debug, "Content"));
                File.Copy(Path.Combine(builder.OutputDirectory, "manifest.xnb"), Path.Combine(debug, "Content", "manifest.xnb"));
            }
            var start = Run("mono", "TactileGame.exe", debug);
            Assert.Equal(0, start.Code);
            Assert.Contains($"lists {files.Count} assets", start.Output);

            // The saved file is named from the second argument, so "Ch1 saved" produces "Ch1
            // saved.xml".
            var unitEditor = Run("mono", "TactileGame.exe UnitEditor \"Ch1\" \"Ch1 saved\" \"Ch1\"", debug);
            Assert.True(unitEditor.Code == 0, unitEditor.Output);
            using (var reader = XmlReader.Create(Path.Combine(debug, "SavedUnitData", "Ch1 saved.xml")))
                Assert.Single(IntermediateSerializer.Deserialize<Map_Unit_Data>(reader, null).Units);

            // An unknown chapter must exit with code 1, and the log's second line must name it.
            var missing = Run("mono", "TactileGame.exe UnitEditor \"Ch9\" \"Ch1\"", debug);
            Assert.Equal(1, missing.Code);
            Assert.Contains("\"Ch9\"", File.ReadAllLines(Path.Combine(debug, "EditorException.log"))[1]);
        }
    }
}
