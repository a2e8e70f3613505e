/*
 * A Windows Forms control that shows a game map and lets the user pick one tile location on it.
 * The first `set_event_control` call loads the tileset table, the sprite recolor table and the map
 * text files from a content directory, then fills the map combo box. Picking a map loads its
 * tileset image and sizes the picture box to fit. Paint draws the tiles, a highlight on `MapLoc`
 * and any units given through `set_units`. Left mouse input moves `MapLoc` and raises
 * `MapLocChanged`, and every bitmap the control holds is freed when the host form closes.
 */
using System;
using System.IO;
using System.Xml;

using System.Linq;
using System.Collections.Generic;

using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;

using TactileLibrary;

using TactileImageEditing;

using TactileCoreEditor;

namespace TactileEventEditor {
    public class EventMapLocControl : UserControl {
        #region --Properties--
        /// <summary>
        /// Tile coordinates, not pixels. The constructor sets (0, 0), and `set_loc` sets (-1, -1)
        /// for text it cannot parse; Paint draws the highlight only when both values fall inside
        /// the current map.
        /// </summary>
        internal Point MapLoc { get; private set; }
        #endregion

        #region --Fields--
        /// <summary>
        /// Units drawn over the map, replaced as a whole by `set_units`.
        /// </summary>
        private List<EventMapSprite> Units = new List<EventMapSprite>();
        /// <summary>
        /// Sprites keyed by team, then by character file name. Each bitmap is a private copy owned
        /// by this control and is freed in `dispose_map_sprites`.
        /// </summary>
        private Dictionary<int, Dictionary<string, Bitmap>> MapSprites = new Dictionary<int, Dictionary<string, Bitmap>>();

        private string ContentDirectory;
        private Bitmap Tileset;

        /// <summary>
        /// Keyed by the tileset id read from the first line of each map file.
        /// </summary>
        private Dictionary<int, Data_Tileset> TilesetData;
        private MapSpriteRecolorData MapSpriteColors;
        /// <summary>
        /// Kept in the same order as the combo box items, because both are built from one key list,
        /// so `MapComboBox.SelectedIndex` indexes straight into this list.
        /// </summary>
        private List<Data_Map> Maps;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel MapTablePanel;
        private Panel MapPanel;
        private PictureBox MapPictureBox;
        private ComboBox MapComboBox;
        private FlowLayoutPanel MapFlowPanel;
        private Label MessageSourceLabel;
        private Label SelectedLocLabel;

        /// <summary>
        /// Browsable(true) shows the event in the designer's property grid.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public event MouseEventHandler MapLocChanged;
        #endregion

        public EventMapLocControl() {
            this.InitializeComponent();

            this.set_map_loc(Point.Empty);
        }

        /// <summary>
        /// Only the first call that sets a non-empty content directory does any work; later calls
        /// return at once. `FindForm` must return the host form here, so call this only after the
        /// control has been placed on a form.
        /// </summary>
        internal void set_event_control(string content_directory, string chapter)
        {
            if (!string.IsNullOrEmpty(this.ContentDirectory))
                return;

            this.FindForm().FormClosing += this.EventMapLocControl_FormClosing;

            this.ContentDirectory = content_directory;
            this.set_event_control(chapter);
        }
        /// <summary>
        /// Reloads the map list from `ContentDirectory`, which must already be set. `Maps` is
        /// assigned before `SelectedIndex` because setting `SelectedIndex` can fire
        /// `MapComboBox_SelectedIndexChanged`, which reads `Maps`. If loading yields no maps, the
        /// old items stay in the combo box.
        /// </summary>
        internal void set_event_control(string chapter) {
            Dictionary<string, Data_Map> maps = this.load_map_data_files();
            if (maps != null) {
                MapComboBox.Items.Clear();

                List<string> map_keys = maps.Keys.ToList();
                this.Maps = map_keys.Select(x => maps[x]).ToList();

                foreach (string key in map_keys) {
                    MapComboBox.Items.Add(key);
                }

                MapComboBox.SelectedIndex = Unit_Editor_Manager.match_chapter_index(0, chapter, map_keys);
            }
            MapComboBox.Enabled = MapPictureBox.Enabled = true;
        }
        /// <summary>
        /// For example, ("3", "7") selects tile (3, 7), while ("", "7") gives (-1, -1), which shows
        /// no highlight.
        /// </summary>
        internal void set_loc(string x, string y) {
            int i_1, i_2; Point loc;
            if (int.TryParse(x, out i_1) && int.TryParse(y, out i_2)) {
                loc = new Point(i_1, i_2);
            } else loc = new Point(-1, -1);

            this.set_map_loc(loc);
        }

        /// <summary>
        /// Runs under the shared editor I/O lock. A missing tileset or recolor file leaves its
        /// field as it was, but one that fails to deserialize sets the field to null and makes the
        /// whole load return null. The method also returns null when there is no maps folder or no
        /// map file parses.
        /// </summary>
        private Dictionary<string, Data_Map> load_map_data_files()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                string tileset_path = Path.Combine(this.ContentDirectory, "Data", "Tileset_Data.xml");
                if (File.Exists(tileset_path))
                    using (XmlReader reader = XmlReader.Create(tileset_path))
                    {
                        try
                        {
                            this.TilesetData = 
                                IntermediateSerializer.Deserialize
                                    <Dictionary<int, Data_Tileset>>
                                        (reader, null);
                        }
                        catch (Exception)
                        {
                            this.TilesetData = null;
                            return null;
                        }
                    }

                string map_sprite_recolors_path = Path.Combine(this.ContentDirectory, "MapSpriteRecolors.xml");
                if (File.Exists(map_sprite_recolors_path))
                    using (XmlReader reader = XmlReader.Create(map_sprite_recolors_path))
                    {
                        try
                        {
                            this.MapSpriteColors =
                                IntermediateSerializer.Deserialize
                                    <MapSpriteRecolorData>
                                        (reader, null);
                        }
                        catch (Exception)
                        {
                            this.MapSpriteColors = null;
                            return null;
                        }
                    }

                try
                {
                    string maps_path = Path.Combine(this.ContentDirectory, "Data", "Map Data", "Maps");
                    if (Directory.Exists(maps_path))
                    {
                        string[] maps_files = Directory.GetFiles(maps_path);
                        Dictionary<string, Data_Map> maps = new Dictionary<string, Data_Map>();
                        // Each map file holds a tileset id, then "rows columns", then one line per
                        // row of space-separated tile indices. For example, the lines "5", "2 3",
                        // "1 2 3", "4 5 6" give tileset 5 with 2 rows and 3 columns, and values[2,
                        // 1] = 6. Values are indexed [column, row].
                        foreach (string map_path in maps_files)
                            using (StreamReader reader = new StreamReader(map_path))
                            {
                                try
                                {
                                    int Tileset = Convert.ToInt32(reader.ReadLine());

                                    string[] t = reader.ReadLine().Split(' ');
                                    int Rows = Convert.ToInt32(t[0]);
                                    int Columns = Convert.ToInt32(t[1]);

                                    int[,] values = new int[Columns, Rows];
                                    for (int i = 0; i < Rows; i++)
                                    {
                                        t = reader.ReadLine().Split(' ');
                                        for (int j = 0; j < Columns; j++)
                                            values[j, i] = Convert.ToInt32(t[j]);
                                    }

                                    // Each map is keyed by its file name without extension, and
                                    // that key is what the combo box shows.
                                    maps.Add(Path.GetFileNameWithoutExtension(map_path), new Data_Map(values, Tileset));
                                }
                                catch (FormatException)
                                {
                                }
                            }

                        if (!maps.Any())
                            return null;
                        return maps;
                    }
                }
                catch (FileNotFoundException)
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Frees the tileset image and every unit sprite, and nulls `Tileset` so Paint skips the
        /// tiles.
        /// </summary>
        private void dispose_graphics()
        {
            if (this.Tileset != null)
            {
                this.Tileset.Dispose();
                this.Tileset = null;
            }
            this.dispose_map_sprites();
        }
        private void dispose_map_sprites()
        {
            foreach (Dictionary<string, Bitmap> images in this.MapSprites.Values)
                foreach (Bitmap image in images.Values)
                    image.Dispose();
            // Clearing removes the team keys as well, so `load_map_sprites` can add them again
            // without a duplicate-key error.
            this.MapSprites.Clear();
        }

        /// <summary>
        /// Only updates the label and triggers a repaint; `MapLocChanged` is raised by the mouse
        /// handlers, not here.
        /// </summary>
        internal void set_map_loc(Point loc) {
            this.MapLoc = loc;
            this.SelectedLocLabel.Text = string.Format("Loc: {0}, {1}", this.MapLoc.X, this.MapLoc.Y);
            this.MapPictureBox.Invalidate();
        }
        internal void set_units(List<EventMapSprite> units) {
            this.Units.Clear();
            // A null list leaves no units, so the old sprites stay loaded but nothing is drawn
            // with them.
            if (units != null) {
                this.Units.AddRange(units);
                this.load_map_sprites();
            }
            this.MapPictureBox.Invalidate();
        }
        private void load_map_sprites() {
            this.dispose_map_sprites();

            // Every team gets an entry, even one whose image is missing, so Paint's
            // `MapSprites[unit.Team]` lookup always finds a key.
            foreach (int team in this.Units.Select(x => x.Team).Distinct()) {
                this.MapSprites.Add(team, new Dictionary<string, Bitmap>());
            }

            Dictionary<string, Bitmap> sprites = new Dictionary<string, Bitmap>();
            foreach (string key in this.Units.Select(x => x.Filename).Distinct()) {
                string path = Path.Combine(this.ContentDirectory, "Graphics", "Characters", key + ".png");
                if (File.Exists(path)) {
                    // Reading the bytes into memory first means no file handle stays open on the
                    // PNG while the bitmap lives.
                    Bitmap image = (Bitmap)Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
                    sprites[key] = image;
                }
            }

            foreach (EventMapSprite unit in this.Units) {
                if (sprites.ContainsKey(unit.Filename) && !this.MapSprites[unit.Team].ContainsKey(unit.Filename)) {
                    // Each team gets its own copy, so recoloring or flipping one team's sprite
                    // leaves the others untouched. The shared originals are disposed just below.
                    this.MapSprites[unit.Team].Add(unit.Filename, new Bitmap(sprites[unit.Filename]));
                }
            }

            foreach (KeyValuePair<string, Bitmap> image in sprites)
                image.Value.Dispose();

            this.recolor_map_sprites();
        }
        private void recolor_map_sprites() {
            foreach (int team in this.MapSprites.Keys) {
                foreach (KeyValuePair<string, Bitmap> image in this.MapSprites[team]) {
                    // Each recolor entry maps one source color to a list indexed by team. Teams
                    // past the end of that list, or all teams without a recolor file, keep their
                    // original colors.
                    if (this.MapSpriteColors != null && this.MapSpriteColors.data.First().Value.Count > team) {
                        Image_Editing.recolor(
                            image.Value,
                            this.MapSpriteColors.data.ToDictionary
                                (
                                    x => System.Drawing.Color.FromArgb(x.Key.A, x.Key.R, x.Key.G, x.Key.B),
                                    x => System.Drawing.Color.FromArgb(x.Value[team].A, x.Value[team].R, x.Value[team].G, x.Value[team].B)
                                )
                        );
                    }
                }
            }

            // Mirrors each sprite sheet frame by frame as a 3×3 grid, so frame positions stay the
            // same while each frame faces the other way. For a 96-pixel-wide sheet (32-pixel
            // frames), frame column 0 targets x 64–96, and the negative x scale maps that back
            // onto x 32–0, which mirrors the frame in its own slot.
            foreach (int team in this.MapSprites.Keys) {
                if (Tactile.Constants.Team.flipped_map_sprite(team)) {
                    // The keys are copied to a list because the loop replaces dictionary values
                    // while it walks them.
                    foreach (string key in this.MapSprites[team].Keys.ToList()) {
                        Bitmap temp = this.MapSprites[team][key];
                        Bitmap flipped = new Bitmap(temp.Width, temp.Height);
                        using (Graphics g = Graphics.FromImage(flipped)) {
                            g.Clear(Color.Transparent);
                            g.ResetTransform();
                            g.TranslateTransform(flipped.Width, 0);
                            g.ScaleTransform(-1, 1);

                            int frame_w = flipped.Width / 3;
                            int frame_h = flipped.Height / 3;
                            for (int i = 0; i < 3; i++) {
                                for (int j = 0; j < 3; j++) {
                                    g.DrawImage(temp,
                                        new Rectangle(flipped.Width - ((j * frame_w) + frame_w), i * frame_h, frame_w, frame_h),
                                        new Rectangle(j * frame_w, i * frame_h, frame_w, frame_h),
                                        GraphicsUnit.Pixel);
                                }
                            }
                        }
                        this.MapSprites[team][key] = flipped;
                        temp.Dispose();
                    }
                }
            }
        }

        private void MapComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // An index of -1, meaning no map is selected, frees the graphics, so Paint then draws
            // nothing.
            if (this.MapComboBox.SelectedIndex <= -1)
                this.dispose_graphics();
            else
            {
                int tileset = this.Maps[this.MapComboBox.SelectedIndex].GetTileset();
                if (this.TilesetData != null && this.TilesetData.ContainsKey(tileset))
                    try
                    {
                        using (Bitmap raw = new Bitmap(Path.Combine(ContentDirectory, "Graphics", "Tilesets", this.TilesetData[tileset].Graphic_Name + ".png")))
                        {
                            // Redraws the file image onto a new 24-bit bitmap, so the file-backed
                            // bitmap can be disposed and its file released.
                            this.Tileset = new Bitmap(raw.Width, raw.Height, PixelFormat.Format24bppRgb);
                            using (Graphics g = Graphics.FromImage(this.Tileset))
                            {
                                g.DrawImage(raw, new Rectangle(Point.Empty, this.Tileset.Size), new Rectangle(Point.Empty, this.Tileset.Size), GraphicsUnit.Pixel);
                            }
                        }
                    }
                    catch (ArgumentException) { }

                // Sizes the picture box in pixels, for example 20 columns × 15 rows gives
                // 20·TILE_SIZE by 15·TILE_SIZE. The auto-scrolling `MapPanel` then adds scroll
                // bars when the map is larger than the view.
                this.MapPictureBox.Size = new Size(this.Maps[this.MapComboBox.SelectedIndex].Columns * Tactile.Constants.Map.TILE_SIZE, this.Maps[this.MapComboBox.SelectedIndex].Rows * Tactile.Constants.Map.TILE_SIZE);
            }
            this.MapPictureBox.Invalidate();
        }

        private void EventMapLocControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.dispose_graphics();
        }
        #region Map picture box.
        /// <summary>
        /// Draws in a fixed order: tiles, then the location highlight, then units, so units appear
        /// on top of the highlight.
        /// </summary>
        private void MapPictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (this.MapComboBox.SelectedIndex > -1)
            {
                Data_Map map = this.Maps[this.MapComboBox.SelectedIndex];
                Size tile_size = new Size(Tactile.Constants.Map.TILE_SIZE, Tactile.Constants.Map.TILE_SIZE);

                if (this.Tileset != null)
                {
                    int tiles_per_row = this.Tileset.Width / Tactile.Constants.Map.TILE_SIZE;
                    for (int i = 0; i < map.Rows; i++)
                        for (int j = 0; j < map.Columns; j++)
                        {
                            // The tile index counts across the tileset image row by row. With 8
                            // tiles per row, index 19 reads from column 3 (19 % 8) and row 2 (19 /
                            // 8).
                            int index = map.values[j, i];
                            e.Graphics.DrawImage
                                (this.Tileset,
                                    new Rectangle(new Point(j * tile_size.Width, i * tile_size.Height), tile_size),
                                    new Rectangle(new Point(index % tiles_per_row * tile_size.Width, index / tiles_per_row * tile_size.Height), tile_size),
                                    GraphicsUnit.Pixel);
                        }
                }

                if (this.MapLoc.X >= 0 && this.MapLoc.X < map.Columns)
                    if (this.MapLoc.Y >= 0 && this.MapLoc.Y < map.Rows)
                    {
                        Point p = new Point(this.MapLoc.X * tile_size.Width, this.MapLoc.Y * tile_size.Height);

                        // A 4-pixel black pen under a 2-pixel white pen gives a white outline with
                        // a dark edge, which stays visible on light and dark tiles alike.
                        using (Pen pen = new Pen(Brushes.Black, 4))
                        {
                            e.Graphics.DrawRectangles(pen, new Rectangle[] { new Rectangle(p, tile_size) });
                        }
                        using (Pen pen = new Pen(Brushes.White, 2))
                        {
                            e.Graphics.DrawRectangles(pen, new Rectangle[] { new Rectangle(p, tile_size) });
                        }
                    }

                foreach (EventMapSprite unit in this.Units)
                {
                    Point p = new Point(unit.Loc.X * Tactile.Constants.Map.TILE_SIZE, unit.Loc.Y * Tactile.Constants.Map.TILE_SIZE);
                    if (this.MapSprites[unit.Team].ContainsKey(unit.Filename))
                    {
                        Bitmap sprite = this.MapSprites[unit.Team][unit.Filename];

                        // Uses only the top-left frame of the 3×3 sheet.
                        Rectangle source = new Rectangle(0, 0, sprite.Width / 3, sprite.Height / 3);
                        // Centers the frame horizontally on the tile and lifts it so its bottom
                        // edge sits 8 pixels below the tile's bottom. The drawn top is p.Y −
                        // (frame height − TILE_SIZE − 8).
                        Size temp = new Size((source.Width - Tactile.Constants.Map.TILE_SIZE) / 2, source.Height - (Tactile.Constants.Map.TILE_SIZE + 8));

                        e.Graphics.DrawImage(sprite, new Rectangle(p.X - temp.Width, p.Y - temp.Height, source.Width, source.Height), source, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        // Without a sprite image, the unit is shown as an 8-pixel dot in a team
                        // color: red for team 2, lime for 3, purple for 4, and blue for any other
                        // team.
                        System.Drawing.Color color = System.Drawing.Color.Blue;
                        switch (unit.Team)
                        {
                            case 2:
                                color = System.Drawing.Color.Red; break;
                            case 3:
                                color = System.Drawing.Color.Lime; break;
                            case 4:
                                color = System.Drawing.Color.MediumPurple; break;
                        }
                        using (Brush brush = new SolidBrush(color))
                        {
                            e.Graphics.FillEllipse(brush, new Rectangle(p.X + 4, p.Y + 4, 8, 8));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the left button moves the location, but `MapLocChanged` is raised for every button.
        /// Integer division turns the pixel position into the tile under the cursor.
        /// </summary>
        private void MapPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.HasFlag(MouseButtons.Left))
            {
                this.set_map_loc(new Point(e.X / Tactile.Constants.Map.TILE_SIZE, e.Y / Tactile.Constants.Map.TILE_SIZE));
            }

            this.MapLocChanged?.Invoke(this, e);
        }
        /// <summary>
        /// Dragging with the left button keeps the selection under the cursor and raises
        /// `MapLocChanged` for each move.
        /// </summary>
        private void MapPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button.HasFlag(MouseButtons.Left))
            {
                this.set_map_loc(new Point(e.X / Tactile.Constants.Map.TILE_SIZE, e.Y / Tactile.Constants.Map.TILE_SIZE));

                this.MapLocChanged?.Invoke(this, e);
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Bitmaps are not freed here; they are freed by `dispose_graphics` when the host form
        /// closes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 32-pixel header row (title label, map combo box, location label) above a
        /// scrolling panel that holds the map picture box. The combo box starts disabled until
        /// `set_event_control` turns it on.
        /// </summary>
        private void InitializeComponent()
        {
            this.MapTablePanel = new TableLayoutPanel();
            this.MapFlowPanel = new FlowLayoutPanel();
            this.MessageSourceLabel = new Label();
            this.MapComboBox = new ComboBox();
            this.MapPanel = new Panel();
            this.MapPictureBox = new PictureBox();
            this.SelectedLocLabel = new Label();
            this.MapTablePanel.SuspendLayout();
            this.MapFlowPanel.SuspendLayout();
            this.MapPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MapPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MapTablePanel
            // 
            this.MapTablePanel.ColumnCount = 1;
            this.MapTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.MapTablePanel.Controls.Add(this.MapFlowPanel, 0, 0);
            this.MapTablePanel.Controls.Add(this.MapPanel, 0, 1);
            this.MapTablePanel.Dock = DockStyle.Fill;
            this.MapTablePanel.Location = new Point(0, 0);
            this.MapTablePanel.Name = "MapTablePanel";
            this.MapTablePanel.RowCount = 2;
            this.MapTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.MapTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.MapTablePanel.Size = new Size(280, 240);
            this.MapTablePanel.TabIndex = 0;
            // 
            // MapFlowPanel
            // 
            this.MapFlowPanel.Controls.Add(this.MessageSourceLabel);
            this.MapFlowPanel.Controls.Add(this.MapComboBox);
            this.MapFlowPanel.Controls.Add(this.SelectedLocLabel);
            this.MapFlowPanel.Dock = DockStyle.Fill;
            this.MapFlowPanel.Location = new Point(0, 0);
            this.MapFlowPanel.Margin = new Padding(0);
            this.MapFlowPanel.Name = "MapFlowPanel";
            this.MapFlowPanel.Size = new Size(280, 32);
            this.MapFlowPanel.TabIndex = 2;
            // 
            // MessageSourceLabel
            // 
            this.MessageSourceLabel.AutoSize = true;
            this.MessageSourceLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MessageSourceLabel.Location = new Point(3, 6);
            this.MessageSourceLabel.Margin = new Padding(3, 6, 3, 0);
            this.MessageSourceLabel.Name = "MessageSourceLabel";
            this.MessageSourceLabel.Size = new Size(76, 13);
            this.MessageSourceLabel.TabIndex = 8;
            this.MessageSourceLabel.Text = "Current Map";
            // 
            // MapComboBox
            // 
            this.MapComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MapComboBox.Enabled = false;
            this.MapComboBox.FormattingEnabled = true;
            this.MapComboBox.Location = new Point(85, 3);
            this.MapComboBox.Name = "MapComboBox";
            this.MapComboBox.Size = new Size(104, 21);
            this.MapComboBox.TabIndex = 1;
            this.MapComboBox.SelectedIndexChanged += new EventHandler(this.MapComboBox_SelectedIndexChanged);
            // 
            // MapPanel
            // 
            this.MapPanel.AutoScroll = true;
            this.MapPanel.Controls.Add(this.MapPictureBox);
            this.MapPanel.Dock = DockStyle.Fill;
            this.MapPanel.Location = new Point(0, 32);
            this.MapPanel.Margin = new Padding(0);
            this.MapPanel.Name = "MapPanel";
            this.MapPanel.Size = new Size(280, 208);
            this.MapPanel.TabIndex = 0;
            // 
            // MapPictureBox
            // 
            this.MapPictureBox.Location = new Point(0, 0);
            this.MapPictureBox.Margin = new Padding(0);
            this.MapPictureBox.Name = "MapPictureBox";
            this.MapPictureBox.Size = new Size(100, 50);
            this.MapPictureBox.TabIndex = 1;
            this.MapPictureBox.TabStop = false;
            this.MapPictureBox.Paint += new PaintEventHandler(this.MapPictureBox_Paint);
            this.MapPictureBox.MouseDown += new MouseEventHandler(this.MapPictureBox_MouseDown);
            this.MapPictureBox.MouseMove += new MouseEventHandler(this.MapPictureBox_MouseMove);
            // 
            // SelectedLocLabel
            // 
            this.SelectedLocLabel.AutoSize = true;
            this.SelectedLocLabel.Location = new Point(195, 6);
            this.SelectedLocLabel.Margin = new Padding(3, 6, 3, 0);
            this.SelectedLocLabel.Name = "SelectedLocLabel";
            this.SelectedLocLabel.Size = new Size(46, 13);
            this.SelectedLocLabel.TabIndex = 9;
            this.SelectedLocLabel.Text = "Loc: -----";
            // 
            // EventMapLocControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.MapTablePanel);
            this.Name = "EventMapLocControl";
            this.Size = new Size(280, 240);
            this.MapTablePanel.ResumeLayout(false);
            this.MapFlowPanel.ResumeLayout(false);
            this.MapFlowPanel.PerformLayout();
            this.MapPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MapPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
