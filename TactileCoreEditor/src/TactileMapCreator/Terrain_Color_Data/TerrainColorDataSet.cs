using System.Collections.Generic;
using System.Drawing;

namespace TactileMapCreator.Terrain_Color_Data
{
    /// <summary>
    /// How one terrain type is shown in a map preview. A two-colour terrain is drawn as Color1
    /// with a one-pixel Color2 edge on the right and bottom.
    /// </summary>
    public class TerrainColorData
    {
        public readonly bool Two_Colors;
        public readonly Color Color1;
        public readonly Color Color2;

        public TerrainColorData(Color color)
        {
            Two_Colors = false;
            Color1 = color;
            Color2 = color;
        }
        public TerrainColorData(Color color1, Color color2)
        {
            Two_Colors = true;
            Color1 = color1;
            Color2 = color2;
        }
    }

    public static class TerrainColorDataSet
    {
        /// <summary>
        /// Preview colours keyed by terrain tag, an index into Data/Terrain_Data.xml. The names in
        /// the comments are the usual terrain order and only guide the colour choice; a tag with no
        /// entry is left undrawn by the preview.
        /// </summary>
        public static readonly Dictionary<int, TerrainColorData> TERRAIN_COLORS = new Dictionary<int, TerrainColorData>
        {
            {  0, new TerrainColorData(Color.FromArgb(0, 0, 0)) },                                  // None
            {  1, new TerrainColorData(Color.FromArgb(136, 200, 88)) },                             // Plains
            {  2, new TerrainColorData(Color.FromArgb(216, 192, 136)) },                            // Road
            {  3, new TerrainColorData(Color.FromArgb(232, 168, 72), Color.FromArgb(152, 88, 32)) },   // Village
            {  4, new TerrainColorData(Color.FromArgb(168, 136, 104), Color.FromArgb(96, 72, 48)) },   // Closed village
            {  5, new TerrainColorData(Color.FromArgb(224, 128, 96), Color.FromArgb(136, 64, 40)) },   // House
            {  6, new TerrainColorData(Color.FromArgb(112, 144, 224), Color.FromArgb(48, 72, 152)) },  // Armory
            {  7, new TerrainColorData(Color.FromArgb(96, 200, 216), Color.FromArgb(32, 112, 128)) },  // Vendor
            {  8, new TerrainColorData(Color.FromArgb(232, 96, 160), Color.FromArgb(144, 40, 96)) },   // Arena
            {  9, new TerrainColorData(Color.FromArgb(176, 176, 184), Color.FromArgb(96, 96, 104)) },  // Fort
            { 10, new TerrainColorData(Color.FromArgb(200, 184, 152), Color.FromArgb(120, 104, 72)) }, // Gate
            { 11, new TerrainColorData(Color.FromArgb(40, 128, 48)) },                              // Forest
            { 12, new TerrainColorData(Color.FromArgb(24, 80, 32)) },                               // Thicket
            { 13, new TerrainColorData(Color.FromArgb(240, 224, 160)) },                            // Sand
            { 14, new TerrainColorData(Color.FromArgb(224, 200, 112)) },                            // Desert
            { 15, new TerrainColorData(Color.FromArgb(88, 152, 240)) },                             // River
            { 16, new TerrainColorData(Color.FromArgb(160, 112, 64)) },                             // Mountain
            { 17, new TerrainColorData(Color.FromArgb(104, 64, 40)) },                              // Peak
            { 18, new TerrainColorData(Color.FromArgb(184, 136, 80), Color.FromArgb(88, 152, 240)) },  // Bridge
            { 19, new TerrainColorData(Color.FromArgb(32, 72, 184)) },                              // Sea
            { 20, new TerrainColorData(Color.FromArgb(56, 112, 208)) },                             // Lake
            { 21, new TerrainColorData(Color.FromArgb(200, 200, 208)) },                            // Floor
            { 22, new TerrainColorData(Color.FromArgb(72, 72, 80)) },                               // Wall
            { 23, new TerrainColorData(Color.FromArgb(136, 136, 144), Color.FromArgb(72, 72, 80)) },   // Pillar
            { 24, new TerrainColorData(Color.FromArgb(248, 216, 64), Color.FromArgb(168, 40, 40)) },   // Throne
        };
    }
}
