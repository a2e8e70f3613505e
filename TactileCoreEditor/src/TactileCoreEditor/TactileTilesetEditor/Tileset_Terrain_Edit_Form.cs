using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;

using TactileLibrary;
using TactileMapCreator.Terrain_Color_Data;

namespace TactileCoreEditor.TactileTilesetEditor
{
    internal partial class Tileset_Terrain_Edit_Form : Form
    {
        #region Constants

        /// <summary>
        /// Width and height of one tile of the tileset graphic, in pixels.
        /// </summary>
        private const int TILE_SIZE = 16;

        /// <summary>
        /// Size of the terrain colour marker drawn in the corner of each tile.
        /// </summary>
        private const int MARKER_SIZE = 6;

        #endregion

        #region Variables

        /// <summary>
        /// Directory for where game data is stored.
        /// </summary>
        protected string Data_Directory;

        /// <summary>
        /// Terrain data by terrain tag, from Data\Terrain_Data.xml.
        /// </summary>
        private Dictionary<int, Data_Terrain> Terrains;

        /// <summary>
        /// Terrain tags in the order of the terrain list.
        /// </summary>
        private List<int> TerrainKeys;

        /// <summary>
        /// Number of tile columns in the tileset graphic.
        /// </summary>
        private int Columns;

        /// <summary>
        /// Terrain tag of each tile; tile index = row * columns + column.
        /// </summary>
        internal List<int> data { get; private set; }

        #endregion

        public Tileset_Terrain_Edit_Form(string contentDirectory)
        {
            this.Data_Directory = contentDirectory;
            InitializeComponent();
            load_terrains();
        }

        private void load_terrains()
        {
            Terrains = new Dictionary<int, Data_Terrain>();
            lock (TactileCoreEditorForm.IoLock)
            {
                string fpath = Path.Combine(Data_Directory, "Data", "Terrain_Data.xml");
                if (File.Exists(fpath))
                {
                    using (XmlReader reader = XmlReader.Create(fpath))
                    {
                        Terrains = IntermediateSerializer.Deserialize<Dictionary<int, Data_Terrain>>(reader, null);
                    }
                }
            }

            TerrainKeys = Terrains.Keys.OrderBy(x => x).ToList();
            TerrainListBox.Items.Clear();
            foreach (int key in TerrainKeys)
                TerrainListBox.Items.Add(terrain_string(key));
            if (TerrainListBox.Items.Count > 0)
                TerrainListBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the tileset graphic to show and the terrain tags to edit.
        /// Tiles without a tag yet get tag 0.
        /// </summary>
        public void setup(Bitmap tileset, List<int> terrainTags)
        {
            Columns = tileset.Width / TILE_SIZE;
            int tile_count = Columns * (tileset.Height / TILE_SIZE);
            data = terrainTags;
            while (data.Count < tile_count)
                data.Add(0);

            TilesetPictureBox.Image = tileset;
            TilesetPictureBox.Size = tileset.Size;
        }

        private string terrain_string(int key)
        {
            return string.Format("{0}: {1}", key, Terrains.ContainsKey(key) ? Terrains[key].Name : "<null>");
        }

        /// <summary>
        /// Returns the index of the tile under a point of the tileset, or -1 outside the tiles.
        /// </summary>
        private int tile_index(Point loc)
        {
            if (loc.X < 0 || loc.Y < 0 || loc.X >= Columns * TILE_SIZE)
                return -1;
            int tile = (loc.Y / TILE_SIZE) * Columns + loc.X / TILE_SIZE;
            return tile < data.Count ? tile : -1;
        }

        private void set_tile_terrain(Point loc)
        {
            int tile = tile_index(loc);
            if (tile < 0 || TerrainListBox.SelectedIndex < 0)
                return;
            int tag = TerrainKeys[TerrainListBox.SelectedIndex];
            if (data[tile] != tag)
            {
                data[tile] = tag;
                TilesetPictureBox.Invalidate(new Rectangle(
                    (tile % Columns) * TILE_SIZE, (tile / Columns) * TILE_SIZE, TILE_SIZE, TILE_SIZE));
            }
        }

        #region Controls Events Handlers

        private void TilesetPictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (data == null)
                return;
            // Each tile gets a marker in its top left corner, drawn like the map preview: Color2
            // under Color1 with a one pixel edge when the terrain has two colours.
            for (int tile = 0; tile < data.Count; tile++)
            {
                if (!TerrainColorDataSet.TERRAIN_COLORS.ContainsKey(data[tile]))
                    continue;
                var colors = TerrainColorDataSet.TERRAIN_COLORS[data[tile]];
                int x = (tile % Columns) * TILE_SIZE;
                int y = (tile / Columns) * TILE_SIZE;
                using (Brush brush = new SolidBrush(colors.Two_Colors ? colors.Color2 : colors.Color1))
                {
                    e.Graphics.FillRectangle(brush, x, y, MARKER_SIZE, MARKER_SIZE);
                }
                if (colors.Two_Colors)
                {
                    using (Brush brush1 = new SolidBrush(colors.Color1))
                    {
                        e.Graphics.FillRectangle(brush1, x, y, MARKER_SIZE - 1, MARKER_SIZE - 1);
                    }
                }
            }
        }

        private void TilesetPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                set_tile_terrain(e.Location);
        }

        private void TilesetPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (data == null)
                return;
            if (e.Button == MouseButtons.Left)
                set_tile_terrain(e.Location);

            int tile = tile_index(e.Location);
            TileLabel.Text = tile < 0 ? "" :
                string.Format("Tile {0} ({1}, {2}): {3}", tile, tile % Columns, tile / Columns, terrain_string(data[tile]));
        }

        #endregion
    }
}
