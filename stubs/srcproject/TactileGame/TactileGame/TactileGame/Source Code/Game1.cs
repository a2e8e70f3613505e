using System;
using System.IO;
using System.Reflection;
using ContentManifestExtensions;

namespace TactileGame
{
    /// <summary>
    /// Stand-in for the game: it has no window and exits by itself.
    ///   (no arguments)                         reads Content/manifest.xnb and prints how many assets it lists.
    ///   UnitEditor "map" "unit data" ["source"]  reads the unit data and saves it to SavedUnitData/&lt;unit data&gt;.xml.
    /// Failures write EditorException.log and return 1.
    /// </summary>
    static class Game1
    {
        internal static int Run(string[] args)
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                if (args.Length > 0 && args[0] == "UnitEditor")
                {
                    if (args.Length < 3)
                        throw new ArgumentException("UnitEditor needs a map and a unit data name");
                    // bin/x86/Debug -> the solution folder -> <Name>/<Name>Content
                    string name = Assembly.GetEntryAssembly().GetName().Name;
                    string content = Path.GetFullPath(Path.Combine(directory, "..", "..", "..", name, name + "Content"));
                    Console.WriteLine(Tactile.UnitEditor.Run(content, directory, args[1], args[2], args.Length > 3 ? args[3] : args[2]));
                }
                else
                {
                    var assets = ContentManifest.Read(Path.Combine(directory, "Content", "manifest.xnb"));
                    Console.WriteLine($"Content/manifest.xnb lists {assets.Count} assets.");
                    foreach (string asset in assets)
                        Console.WriteLine(asset);
                }
                return 0;
            }
            catch (Exception e)
            {
                Debug_Monitor.ExceptionLog.Write(directory, e);
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
