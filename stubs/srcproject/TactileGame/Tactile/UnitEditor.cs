using System.IO;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileLibrary;

namespace Tactile
{
    /// <summary>
    /// Stand-in for the engine's in-game unit editor: it loads the map and the source unit data from the content
    /// folder and saves the units, unchanged, where the editor picks them up (SavedUnitData/&lt;unit data&gt;.xml).
    /// </summary>
    public static class UnitEditor
    {
        public static string Run(string contentDirectory, string outputDirectory, string map, string unitData, string source)
        {
            string mapPath = Path.Combine(contentDirectory, "Data", "Map Data", "Maps", map + ".map");
            string sourcePath = Path.Combine(contentDirectory, "Data", "Map Data", "Unit Data", source + ".xml");
            if (!File.Exists(mapPath))
                throw new FileNotFoundException($"Map \"{map}\" not found: {mapPath}", mapPath);
            if (!File.Exists(sourcePath))
                throw new FileNotFoundException($"Unit data \"{source}\" not found: {sourcePath}", sourcePath);

            // Map text: tileset id, then "rows columns", then the rows.
            string[] size = File.ReadAllLines(mapPath)[1].Split(' ');
            Map_Unit_Data units;
            using (var reader = XmlReader.Create(sourcePath))
                units = IntermediateSerializer.Deserialize<Map_Unit_Data>(reader, null);

            string saved = Path.Combine(outputDirectory, "SavedUnitData");
            Directory.CreateDirectory(saved);
            using (var writer = XmlWriter.Create(Path.Combine(saved, unitData + ".xml"), new XmlWriterSettings { Indent = true }))
                IntermediateSerializer.Serialize(writer, units, null);
            return $"Map {map} ({size[1]}x{size[0]}): {units.Units.Count} units, {units.Reinforcements.Count} reinforcements saved as {unitData}.";
        }
    }
}
