/*
 * A dialog that collects a new map's name, size and tileset. OK is enabled only while the name is
 * non-empty, not already in the given map names, and a tileset is selected. This is re-checked
 * whenever the name or tileset selection changes. After the dialog closes, the caller reads the
 * result from the Map properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TactileLibrary;

namespace TactileCoreEditor.Map_Editor
{
    public partial class NewMapForm : Form
    {
        /// <summary>
        /// Existing names, matched case-sensitively by List.Contains.
        /// </summary>
        List<string> MapNames;
        List<Data_Tileset> Tilesets;

        public NewMapForm(List<string> mapNames, List<Data_Tileset> tilesets)
        {
            InitializeComponent();

            MapNames = mapNames;
            Tilesets = tilesets;
            foreach (Data_Tileset td in Tilesets)
                TilesetComboBox.Items.Add(String.Format("{0:D3}: {1}", td.Id, td.Name));
            if (TilesetComboBox.Items.Count > 0)
                TilesetComboBox.SelectedIndex = 0;
            // With no tilesets nothing gets selected, so this call leaves OK disabled.
            refresh_ok();
        }

        public string MapName => NameTextBox.Text;
        /// <summary>Columns.</summary>
        public int MapWidth => (int)WidthSpinner.Value;
        /// <summary>Rows.</summary>
        public int MapHeight => (int)HeightSpinner.Value;
        /// <summary>The tileset's Id, not its combo index.</summary>
        public int MapTileset => Tilesets[TilesetComboBox.SelectedIndex].Id;

        void refresh_ok()
        {
            // The name must be new, since the map is written to <name>.map at once.
            OkButton.Enabled = !string.IsNullOrEmpty(MapName) &&
                !MapNames.Contains(MapName) &&
                TilesetComboBox.SelectedIndex > -1;
        }

        private void NameTextBox_TextChanged(object sender, EventArgs e)
        {
            refresh_ok();
        }

        private void TilesetComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_ok();
        }
    }
}
