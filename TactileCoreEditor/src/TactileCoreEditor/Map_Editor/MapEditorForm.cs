using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TactileLibrary;

namespace TactileCoreEditor.Map_Editor
{
    public partial class MapEditorForm : Form
    {
        const int TILE_SIZE = Tactile.Constants.Map.TILE_SIZE;
        bool _changed;
        /// <summary>
        /// Pending edits are marked with "*" in the title.
        /// </summary>
        bool Changed
        {
            get => _changed; set
            {
                _changed = value;
                Text = $"Map Editor - {MapName}{(value ? "*" : "")}";
            }
        }
        string MapFilePath;
        Data_Map Map;
        Data_Tileset Tileset;
        Bitmap TilesetImage;
        Dictionary<int, Data_Terrain> TerrainData;
        int SelectedTile;

        public MapEditorForm(string mapFilePath, Data_Map map, Data_Tileset tileset, Bitmap tilesetImage,
            Dictionary<int, Data_Terrain> terrainData, string editorContentDirectory)
        {
            InitializeComponent();

            MapFilePath = mapFilePath;
            // Edits go to a copy; the launcher reloads the map from the file once this closes.
            Map = new Data_Map(map);
            Tileset = tileset;
            TilesetImage = tilesetImage;
            TerrainData = terrainData;

            TilesetPictureBox.Size = TilesetImage.Size;
            MapPictureBox.Size = new Size(Map.Columns * TILE_SIZE, Map.Rows * TILE_SIZE);
            Changed = false;
            select_tile(0);
        }

        string MapName => Path.GetFileNameWithoutExtension(MapFilePath);

        int TilesPerRow => TilesetImage.Width / TILE_SIZE;
        int TileCount => TilesPerRow * (TilesetImage.Height / TILE_SIZE);

        /// <summary>
        /// Returns Yes when there is nothing to save or it was saved, No when the edits are to be
        /// dropped and Cancel when the user cancels. closing is set when this window itself is
        /// closing.
        /// </summary>
        public DialogResult save_check(bool closing)
        {
            if (!Changed)
                return DialogResult.Yes;

            DialogResult r = MessageBox.Show(
                $"Save changes to map \"{MapName}\"{(closing ? " before closing" : "")}?", "Save",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3);
            if (r == DialogResult.Yes)
                save_data();
            return r;
        }

        public void force_close()
        {
            // Clearing Changed first keeps FormClosing from showing a save prompt.
            Changed = false;
            Close();
        }

        void save_data()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                MapEditorLauncher.save_map_file(MapFilePath, Map);
            }
            Changed = false;
        }

        /// <summary>
        /// Terrain tag and name of a tile value, e.g. "1: Plains"; "-" past the tileset's tags.
        /// </summary>
        string terrain_text(int tile)
        {
            if (tile < 0 || tile >= Tileset.Terrain_Tags.Count)
                return "-";
            int tag = Tileset.Terrain_Tags[tile];
            if (TerrainData != null && TerrainData.ContainsKey(tag))
                return $"{tag}: {TerrainData[tag].Name}";
            return tag.ToString();
        }

        void select_tile(int tile)
        {
            SelectedTile = tile;
            SelectedTileLabel.Text = $"Tile: {tile} ({terrain_text(tile)})";
            TilesetPictureBox.Invalidate();
        }

        Rectangle tile_source(int tile) =>
            new Rectangle(tile % TilesPerRow * TILE_SIZE, tile / TilesPerRow * TILE_SIZE, TILE_SIZE, TILE_SIZE);

        /// <summary>
        /// Sets the map tile under a point of the map picture to the selected tile.
        /// </summary>
        void paint_tile(Point location)
        {
            int c = location.X / TILE_SIZE, r = location.Y / TILE_SIZE;
            if (location.X < 0 || location.Y < 0 || c >= Map.Columns || r >= Map.Rows)
                return;
            if (Map.values[c, r] != SelectedTile)
            {
                Map.values[c, r] = SelectedTile;
                Changed = true;
                MapPictureBox.Invalidate(new Rectangle(c * TILE_SIZE, r * TILE_SIZE, TILE_SIZE, TILE_SIZE));
            }
        }

        private void TilesetPictureBox_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(TilesetImage, new Rectangle(Point.Empty, TilesetImage.Size));

            Rectangle rect = tile_source(SelectedTile);
            using (Pen pen = new Pen(Brushes.Black, 4))
                e.Graphics.DrawRectangle(pen, rect);
            using (Pen pen = new Pen(Brushes.White, 2))
                e.Graphics.DrawRectangle(pen, rect);
        }

        private void TilesetPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Tile index = row * tiles per row + column; clicks past the last whole tile are ignored.
            int c = e.X / TILE_SIZE, r = e.Y / TILE_SIZE;
            if (e.X < 0 || e.Y < 0 || c >= TilesPerRow)
                return;
            int tile = r * TilesPerRow + c;
            if (tile < TileCount)
                select_tile(tile);
        }

        private void MapPictureBox_Paint(object sender, PaintEventArgs e)
        {
            for (int r = 0; r < Map.Rows; r++)
                for (int c = 0; c < Map.Columns; c++)
                {
                    e.Graphics.DrawImage(TilesetImage,
                        new Rectangle(c * TILE_SIZE, r * TILE_SIZE, TILE_SIZE, TILE_SIZE),
                        tile_source(Map.values[c, r]), GraphicsUnit.Pixel);
                }
        }

        private void MapPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                paint_tile(e.Location);
        }

        private void MapPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            int c = e.X / TILE_SIZE, r = e.Y / TILE_SIZE;
            if (e.X >= 0 && e.Y >= 0 && c < Map.Columns && r < Map.Rows)
            {
                int tile = Map.values[c, r];
                CursorLabel.Text = $"Loc: {c}, {r}  Tile: {tile}  Terrain: {terrain_text(tile)}";
            }
            else
                CursorLabel.Text = "Loc: -----";

            // Dragging with the left button held paints every tile passed over.
            if (e.Button == MouseButtons.Left)
                paint_tile(e.Location);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            save_data();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MapEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (save_check(true) == DialogResult.Cancel)
                e.Cancel = true;
        }

        private void MapEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The launcher hands over a copy of the tileset image, which this window owns.
            TilesetImage.Dispose();
        }
    }
}
