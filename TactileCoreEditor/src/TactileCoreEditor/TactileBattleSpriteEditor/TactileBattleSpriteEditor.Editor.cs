/*
 * Lists the PNG battle sprite sheets in the source animations folder and its Effects subfolder,
 * shows the selected sheet over its cell grid, and edits each sheet's cell size and its class's
 * palette. Cell sizes and palettes live in two dictionaries loaded from XML at construction.
 * Spinner and palette edits only change those dictionaries and set the changed flag until
 * save_data writes them back, while imports write their sheet and cell data at once. Processing
 * recolours each sheet with its class palette into the processed folder and records the palette
 * colours by sheet name. The updating flag keeps code-driven list and spinner changes out of the
 * event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;

using TactileCoreEditor.Controls.Palette;
using TactileCoreEditor.FEditorAnimation;
using TactileCoreEditor.Interfaces;
using TactileImageEditing;
using TactileLibrary;
using TactileLibrary.Palette;

using XnaColor = Microsoft.Xna.Framework.Color;

namespace TactileCoreEditor.TactileBattleSpriteEditor
{
    /// <summary>
    /// The "Battler Formatting" tab. Lists the battle sprite sheets in src\Graphics\Animations
    /// (and its Effects folder), edits each sheet's cell size and the palette of the sheet's class
    /// (the part of its name before the first '-', as in "Knight1-Sword"), imports sheets from
    /// images or FEditor animations, and processes the sheets into Graphics\Animations for the
    /// content compiler.
    /// </summary>
    internal partial class TactileBattleSpriteEditor : UserControl, ITactileEditor
    {
        #region Constructors

        /// <summary>
        /// Data_Directory must be set before load_data, since every path property is built from it,
        /// and load_data must run before rescan_sheets, because showing a sheet reads CellData and
        /// Palettes.
        /// </summary>
        public TactileBattleSpriteEditor(string directory)
        {
            this.Data_Directory = directory;
            InitializeComponent();
            // Releases the currently loaded sheet bitmap when the control goes away.
            this.Disposed += (sender, e) => dispose_sheet();
            load_data();
            rescan_sheets();
        }

        #endregion

        #region Variables

        /// <summary>
        /// Directory for where game data is stored.
        /// </summary>
        protected string Data_Directory;

        /// <summary>
        /// Sheets, as paths relative to the source animations folder ("Knight1-Sword.png",
        /// "Effects\Fire.png"); these are also their keys in the cell data.
        /// </summary>
        private List<string> Sheets = new List<string>();

        /// <summary>
        /// Cell size per sheet, from src\BattleSprite_Data.xml. Sheets without an entry use CELL_SIZE.
        /// </summary>
        private Dictionary<string, Battler_Sprite_Cell_Data> CellData;

        /// <summary>
        /// Palettes by class key ("Knight1"), from Battler_Palette_Data.xml.
        /// </summary>
        private Dictionary<string, SpritePalette> Palettes;

        /// <summary>
        /// The selected sheet's image, or null.
        /// </summary>
        private Bitmap Sheet;

        /// <summary>
        /// Used to prevent event handler calls when updating during not user input code.
        /// </summary>
        private bool updating;

        /// <summary>
        /// Boolean for if the data has changed without being saved.
        /// </summary>
        public bool changed;

        /// <summary>
        /// Besides the top level, only this subfolder is scanned; palette_key compares a sheet's
        /// folder with this name to give effects no palette.
        /// </summary>
        private const string EFFECTS_FOLDER = "Effects";

        /// <summary>
        /// Sheet paths in Sheets are relative to this folder and also to ProcessedDirectory, so one
        /// name addresses both the source and the processed copy.
        /// </summary>
        private string SourceDirectory { get { return Path.Combine(Data_Directory, "src", "Graphics", "Animations"); } }
        private string ProcessedDirectory { get { return Path.Combine(Data_Directory, "Graphics", "Animations"); } }
        private string CellDataFilename { get { return Path.Combine(Data_Directory, "src", "BattleSprite_Data.xml"); } }
        /// <summary>
        /// The palette data sits in the data directory itself, not under src as the cell data does.
        /// </summary>
        private string PaletteDataFilename { get { return Path.Combine(Data_Directory, "Battler_Palette_Data.xml"); } }
        /// <summary>
        /// The palettes the content compiler's TextureProcessorPalette reads for Graphics\Animations.
        /// </summary>
        private string ProcessorPalettesFilename { get { return Path.Combine(Data_Directory, "src", "BattlerPalettes.xml"); } }

        #endregion

        #region ITactileEditor
        /// <summary>
        /// Raised before long work (processing, FEditor import) and paired with Worked afterwards,
        /// so a host can show a busy state.
        /// </summary>
        public event EventHandler Working;

        public event EventHandler Worked;
        #endregion

        #region Data

        /// <summary>
        /// A missing file gives an empty dictionary through read_xml, so a first run starts with no
        /// cell data and no palettes rather than failing.
        /// </summary>
        private void load_data()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                CellData = read_xml<Dictionary<string, Battler_Sprite_Cell_Data>>(CellDataFilename);
                Palettes = read_xml<Dictionary<string, SpritePalette>>(PaletteDataFilename);
            }
        }

        /// <summary>
        /// The nested lock in save_cell_data is taken again on the same thread, which C# lock
        /// allows.
        /// </summary>
        private void save_data()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                save_cell_data();
                write_xml(PaletteDataFilename, Palettes);
                this.changed = false;
            }
        }

        private void save_cell_data()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                // Creates src if needed; the palette file needs no such step because it sits in
                // Data_Directory itself.
                Directory.CreateDirectory(Path.GetDirectoryName(CellDataFilename));
                write_xml(CellDataFilename, CellData);
            }
        }

        /// <summary>
        /// Serializes with the XNA content pipeline's IntermediateSerializer, replacing the whole
        /// file each time.
        /// </summary>
        internal static void write_xml<T>(string filename, T value)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(filename, settings))
            {
                IntermediateSerializer.Serialize(writer, value, null);
            }
        }

        /// <summary>
        /// A missing file yields a fresh T, so callers always get a collection to work with; errors
        /// while reading an existing file are not caught here.
        /// </summary>
        internal static T read_xml<T>(string filename) where T : new()
        {
            if (!File.Exists(filename))
                return new T();
            using (XmlReader reader = XmlReader.Create(filename))
                return IntermediateSerializer.Deserialize<T>(reader, null);
        }

        /// <summary>
        /// Feeds the FEditor import form its choice of weapon types; an empty list if the file is
        /// absent.
        /// </summary>
        private List<WeaponType> load_weapon_types()
        {
            lock (TactileCoreEditorForm.IoLock)
                return read_xml<List<WeaponType>>(Path.Combine(Data_Directory, "Weapon_Types.xml"));
        }

        /// <summary>
        /// Returns Yes when nothing changed, so a caller can treat Cancel alone as "stop"; msg
        /// completes the question, e.g. "closing", and Cancel is the default button.
        /// </summary>
        public DialogResult save_check(string msg)
        {
            if (changed)
            {
                var result = MessageBox.Show(string.Format("Do you want to save battler formatting data before {0}?", msg), "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (result == DialogResult.Yes)
                    save_data();
                return result;
            }
            else return DialogResult.Yes;
        }

        #endregion

        #region Sheets

        /// <summary>
        /// Lists the sheets in the source animations folders again, keeping the selection; sheets
        /// without an up to date processed copy are marked with '*'.
        /// </summary>
        public void rescan_sheets()
        {
            // The selection is remembered by name because indices shift when sheets are added or
            // removed.
            string selected = selected_sheet;
            Sheets = new List<string>();
            if (Directory.Exists(SourceDirectory))
            {
                // Top-level sheets come first, then effects, each sorted ignoring case; list
                // position must equal the ListBox position, which selected_sheet depends on.
                Sheets.AddRange(Directory.GetFiles(SourceDirectory, "*.png", SearchOption.TopDirectoryOnly)
                    .Select(x => Path.GetFileName(x)).OrderBy(x => x, StringComparer.OrdinalIgnoreCase));
                // Effect entries keep the folder in their name, e.g. "Effects\Fire.png", so
                // Path.Combine with either root reaches the subfolder.
                string effects = Path.Combine(SourceDirectory, EFFECTS_FOLDER);
                if (Directory.Exists(effects))
                    Sheets.AddRange(Directory.GetFiles(effects, "*.png", SearchOption.TopDirectoryOnly)
                        .Select(x => Path.Combine(EFFECTS_FOLDER, Path.GetFileName(x))).OrderBy(x => x, StringComparer.OrdinalIgnoreCase));
            }
            refresh_sheet_list();

            // If the old sheet is gone the first sheet is chosen; with no sheets the index stays
            // -1 and the selection is cleared.
            int index = Sheets.IndexOf(selected);
            if (index == -1 && Sheets.Count > 0)
                index = 0;
            select_sheet(index);
        }

        /// <summary>
        /// Restores the caller's updating value instead of clearing it, so a call made inside
        /// another guarded update does not switch the guard off early.
        /// </summary>
        private void refresh_sheet_list()
        {
            bool temp = updating;
            updating = true;
            int index = SheetsListBox.SelectedIndex;
            SheetsListBox.Items.Clear();
            foreach (string sheet in Sheets)
                SheetsListBox.Items.Add(processed(sheet) ? sheet : sheet + " *");
            // An old index of -1 passes this test and clears the selection; an index past the new
            // end is dropped.
            if (index < SheetsListBox.Items.Count)
                SheetsListBox.SelectedIndex = index;
            updating = temp;
        }

        /// <summary>
        /// The change event is suppressed and show_sheet called directly, so the sheet is reloaded
        /// exactly once even when the index did not change and no event would fire.
        /// </summary>
        private void select_sheet(int index)
        {
            updating = true;
            SheetsListBox.SelectedIndex = index;
            updating = false;
            show_sheet();
        }

        private string selected_sheet
        {
            get
            {
                int index = SheetsListBox.SelectedIndex;
                // Null for no selection or for an index the list no longer has.
                return index >= 0 && index < Sheets.Count ? Sheets[index] : null;
            }
        }

        /// <summary>
        /// True when the sheet's processed copy exists and is not older than the sheet, as the
        /// compile check tests it.
        /// </summary>
        private bool processed(string sheet)
        {
            string target = Path.Combine(ProcessedDirectory, sheet);
            // Both tests must pass: the copy exists and the content data's Outdated check does not
            // flag it against its source.
            return File.Exists(target) && !TactileContentData.ContentFile.Outdated(Path.Combine(SourceDirectory, sheet), target);
        }

        /// <summary>
        /// The class key of a sheet's palette: its name up to the first '-'. Effects have none.
        /// </summary>
        private static string palette_key(string sheet)
        {
            // Path.GetDirectoryName gives an empty string for top-level sheets, so only files in
            // the Effects folder are excluded here.
            if (sheet == null || Path.GetDirectoryName(sheet) == EFFECTS_FOLDER)
                return null;
            // "Knight1-Sword.png" gives "Knight1"; a name without '-', like "Archer.png", gives
            // the whole name "Archer".
            return Path.GetFileNameWithoutExtension(sheet).Split('-')[0];
        }

        /// <summary>
        /// Sheets of one class, e.g. "Knight1-Sword" and "Knight1-Lance", get the same palette
        /// object, so editing it changes both; null when there is no key or no palette yet.
        /// </summary>
        private SpritePalette sheet_palette(string sheet)
        {
            string key = palette_key(sheet);
            SpritePalette result;
            if (key != null && Palettes.TryGetValue(key, out result))
                return result;
            return null;
        }

        private SpritePalette active_palette { get { return sheet_palette(selected_sheet); } }

        /// <summary>
        /// Sheets without a stored entry, and no sheet at all, fall back to CELL_SIZE.
        /// </summary>
        private Size cell_size(string sheet)
        {
            Battler_Sprite_Cell_Data data;
            if (sheet != null && CellData.TryGetValue(sheet, out data))
                return data.size;
            return CELL_SIZE;
        }

        private void dispose_sheet()
        {
            if (Sheet != null)
            {
                Sheet.Dispose();
                Sheet = null;
            }
        }

        /// <summary>
        /// The bitmap is read from disk on every selection; load_bitmap can give null, so Sheet may
        /// be null even with a sheet selected.
        /// </summary>
        private void show_sheet()
        {
            dispose_sheet();
            string sheet = selected_sheet;
            if (sheet != null)
                Sheet = TactileAnimator.AnimationRenderer.load_bitmap(Path.Combine(SourceDirectory, sheet));
            // Sizing the picture box to the image lets its container scroll; 1x1 stands in for no
            // image.
            SheetPictureBox.Size = Sheet != null ? Sheet.Size : new Size(1, 1);

            updating = true;
            Size size = cell_size(sheet);
            // Stored sizes outside the spinners' range are shown clamped; because updating is set,
            // the ValueChanged handler does not write the clamped value back into CellData.
            CellWidthSpinner.Value = Math.Max(CellWidthSpinner.Minimum, Math.Min(CellWidthSpinner.Maximum, size.Width));
            CellHeightSpinner.Value = Math.Max(CellHeightSpinner.Minimum, Math.Min(CellHeightSpinner.Maximum, size.Height));
            // With no sheet there is no CellData key to write to, so the spinners are disabled.
            CellWidthSpinner.Enabled = CellHeightSpinner.Enabled = sheet != null;
            updating = false;

            show_palette();
            SheetPictureBox.Invalidate();
        }

        private void show_palette()
        {
            string key = palette_key(selected_sheet);
            SpritePalette palette = active_palette;
            PaletteDrawingArea.SetPalette(palette);
            RampDrawingArea.SetPalette(palette);

            // Three states: effects show "No palette", a class without one shows e.g. "Palette:
            // Knight1 (none)", otherwise "Palette: Knight1".
            if (key == null)
                PaletteLabel.Text = "No palette";
            else
                PaletteLabel.Text = string.Format("Palette: {0}{1}", key, palette == null ? " (none)" : "");
            // A palette can be created only for a class key that has none yet, and only from a
            // sheet that loaded.
            CreatePaletteButton.Enabled = key != null && palette == null && Sheet != null;
            refresh_palette_buttons();
        }

        /// <summary>
        /// Ramp buttons need a ramp index inside the palette's RampCount; setup also needs a
        /// non-empty ramp and a loaded sheet to preview on.
        /// </summary>
        private void refresh_palette_buttons()
        {
            SpritePalette palette = active_palette;
            RecolorButton.Enabled = Sheet != null && PaletteDrawingArea.IsColorSelected;
            bool rampSelected = palette != null && RampDrawingArea.RampIndex >= 0 && RampDrawingArea.RampIndex < palette.RampCount;
            RampSetupButton.Enabled = rampSelected && Sheet != null && palette.RampSize(RampDrawingArea.RampIndex) > 0;
            RemoveRampButton.Enabled = RampUpButton.Enabled = RampDownButton.Enabled = rampSelected;
        }

        #endregion

        #region Processing

        /// <summary>
        /// Writes every sheet's processed copy: the sheet with its palette's colour overrides
        /// applied (each palette Value drawn as its Color). The palette's colours, in index order,
        /// go to src\BattlerPalettes.xml under the sheet's name for the content compiler. Sheets
        /// without a palette, effects among them, are copied as they are.
        /// </summary>
        internal void process_sheets()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                // Existing entries are read first and only sheets with a palette overwrite theirs,
                // so entries for other names stay in the written file.
                var processorPalettes = read_xml<Dictionary<string, XnaColor[]>>(ProcessorPalettesFilename);
                foreach (string sheet in Sheets)
                    process_sheet(sheet, processorPalettes);
                Directory.CreateDirectory(Path.GetDirectoryName(ProcessorPalettesFilename));
                write_xml(ProcessorPalettesFilename, processorPalettes);
            }
            // Run after the lock is released, to drop the '*' marks of sheets just written.
            refresh_sheet_list();
        }

        /// <summary>
        /// A sheet whose bitmap cannot be loaded is skipped, gets no processed copy and stays
        /// marked.
        /// </summary>
        private void process_sheet(string sheet, Dictionary<string, XnaColor[]> processorPalettes)
        {
            using (Bitmap bmp = TactileAnimator.AnimationRenderer.load_bitmap(Path.Combine(SourceDirectory, sheet)))
            {
                if (bmp == null)
                    return;

                SpritePalette palette = sheet_palette(sheet);
                if (palette != null)
                {
                    // Each entry's Value is drawn as its Color; the Values must be distinct, since
                    // ToDictionary rejects duplicate keys.
                    Image_Editing.recolor(bmp, palette.GetEntries().ToDictionary(x => Image_Editing.FromXnaColor(x.Value), x => Image_Editing.FromXnaColor(x.Color)));
                    // Stored under the bare file name, e.g. "Knight1-Sword", with colours in entry
                    // order so an array index is the palette index.
                    processorPalettes[Path.GetFileNameWithoutExtension(sheet)] = palette.GetEntries().Select(x => x.Color).ToArray();
                }

                string target = Path.Combine(ProcessedDirectory, sheet);
                // Needed per sheet because effect sheets land in an Effects subfolder of the
                // processed directory.
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                bmp.Save(target, ImageFormat.Png);
            }
        }

        #endregion

        #region Imports

        /// <summary>
        /// Builds a sheet from a GIF or an image sequence: the user picks the transparent colour,
        /// then lays out the frames; the sheet is saved to src\Graphics\Animations with its cell
        /// size.
        /// </summary>
        internal void import_images(string[] filenames, bool animatedGif)
        {
            // Needs at least one file name; the first file alone is used to pick the transparent
            // colour.
            Color transparent;
            using (var colorForm = new TactileAnimator.TransparentColorSelectionForm(filenames[0]))
            {
                if (!colorForm.ValidImage)
                {
                    MessageBox.Show("The image could not be read.", "Import Images", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (colorForm.ShowDialog(this) != DialogResult.OK)
                    return;
                transparent = colorForm.TransparentColor;
            }

            string sheet;
            Directory.CreateDirectory(SourceDirectory);
            using (var form = new AnimationImagesImportForm(filenames, animatedGif, transparent, SourceDirectory, CellData))
            {
                // Checked before showing the form, so an empty import never opens the layout
                // dialog.
                if (form.NoFrames)
                {
                    MessageBox.Show("No frames could be read from the images.", "Import Images", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;

                // The form's name has no extension; the sheet name with ".png" is also its
                // CellData key.
                sheet = form.Filename + ".png";
                lock (TactileCoreEditorForm.IoLock)
                {
                    form.save_result_image(Path.Combine(SourceDirectory, sheet));
                    // The entry is replaced and written to disk at once, unlike spinner edits, and
                    // changed is left as it was.
                    CellData[sheet] = new Battler_Sprite_Cell_Data { Key = sheet, Width = form.CellSize.Width, Height = form.CellSize.Height };
                    save_cell_data();
                }
            }
            // rescan_sheets first restores the old selection; the new sheet is then selected
            // explicitly.
            rescan_sheets();
            select_sheet(Sheets.IndexOf(sheet));
        }

        /// <summary>
        /// Converts an FEditor animation script: its sheet goes to src\Graphics\Animations as
        /// "[Class][Gender]-[Weapon].png" with its cell data, its palette to
        /// Graphics\Palettes\Battlers (if there is none yet), and its animations to a new animation
        /// group "[Class]-[Weapon]".
        /// </summary>
        internal void import_feditor(string scriptFilename)
        {
            using (var form = new FEditor_Import_Form(Path.GetFileNameWithoutExtension(scriptFilename), load_weapon_types()))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;

                // The group name leaves out the gender that the sheet name inserts, so the sheet's
                // palette key becomes class plus gender.
                string groupName = form.class_name + "-" + form.weapon_type;
                string groupFilename = Path.Combine(Data_Directory, "Data", "Animation_Group_Data.xml");
                // Checked before anything is written, so a duplicate name leaves all files
                // untouched.
                if (read_xml<Dictionary<string, int>>(groupFilename).ContainsKey(groupName))
                {
                    MessageBox.Show(string.Format("An animation group named \"{0}\" already exists.", groupName),
                        "FEditor Import", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string sheet = string.Format("{0}{1}-{2}.png", form.class_name, form.gender, form.weapon_type);
                // Worked is raised after the lock whether or not the import succeeded, keeping the
                // two events paired.
                Working?.Invoke(this, new EventArgs());
                bool success = false;
                lock (TactileCoreEditorForm.IoLock)
                {
                    Directory.CreateDirectory(SourceDirectory);
                    var converter = new FEditorConverter(scriptFilename, form.class_name, form.weapon_type,
                        Path.Combine(SourceDirectory, sheet), form.import_all_images);
                    Battler_Sprite_Cell_Data cellData;
                    // save_graphics runs only when the script gave animation data; a null cellData
                    // means the default size, so any old entry is removed.
                    if (converter.AnimData != null &&
                        converter.save_graphics(Data_Directory, form.fix_palette, Color.Transparent, out cellData))
                    {
                        if (cellData != null)
                            CellData[sheet] = cellData;
                        else
                            CellData.Remove(sheet);
                        save_cell_data();
                        // The cell data is saved before the animations are added.
                        add_animation_group(groupName, converter.AnimData.Animations);
                        success = true;
                    }
                }
                Worked?.Invoke(this, new EventArgs());

                if (!success)
                {
                    MessageBox.Show("The FEditor animation could not be imported.", "FEditor Import",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                rescan_sheets();
                select_sheet(Sheets.IndexOf(sheet));
            }
        }

        /// <summary>
        /// Appends a group of animations after every existing animation id.
        /// </summary>
        private void add_animation_group(string groupName, List<Battle_Animation_Data> animations)
        {
            // The new group's offset is the larger of the highest animation id and the highest
            // group offset, 0 when both files are empty or missing.
            string dataFilename = Path.Combine(Data_Directory, "Data", "Animation_Data.xml");
            string groupFilename = Path.Combine(Data_Directory, "Data", "Animation_Group_Data.xml");
            var data = read_xml<Dictionary<int, Battle_Animation_Data>>(dataFilename);
            var groups = read_xml<Dictionary<string, int>>(groupFilename);

            // A group owns the ids after its offset up to the next group's offset.
            int offset = Math.Max(data.Keys.DefaultIfEmpty(0).Max(), groups.Values.DefaultIfEmpty(0).Max());
            // E.g. ids up to 120 and offsets up to 100 give offset 120; the group stores 120 and
            // its animations become 121, 122 and so on.
            groups[groupName] = offset;
            for (int i = 0; i < animations.Count; i++)
            {
                // Ids are written into the caller's animation objects themselves before they are
                // stored.
                animations[i].id = offset + i + 1;
                data[animations[i].id] = animations[i];
            }

            Directory.CreateDirectory(Path.GetDirectoryName(dataFilename));
            write_xml(dataFilename, data);
            write_xml(groupFilename, groups);
        }

        /// <summary>
        /// The distinct colours of an image in the order they first appear, every fully
        /// transparent pixel counting as one colour.
        /// </summary>
        private static List<Color> image_colors(Bitmap bmp)
        {
            // The image is drawn onto a 32bpp ARGB copy so any source format, indexed ones
            // included, reads back as ARGB ints.
            var colors = new List<Color>();
            var seen = new HashSet<int>();
            bool transparentSeen = false;
            using (Bitmap copy = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(copy))
                    g.DrawImage(bmp, new Rectangle(Point.Empty, bmp.Size), new Rectangle(Point.Empty, bmp.Size), GraphicsUnit.Pixel);
                BitmapData data = copy.LockBits(new Rectangle(Point.Empty, copy.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                int[] pixels = new int[copy.Width * copy.Height];
                for (int y = 0; y < copy.Height; y++)
                    Marshal.Copy(IntPtr.Add(data.Scan0, y * data.Stride), pixels, y * copy.Width, copy.Width);
                copy.UnlockBits(data);

                // Pixels are scanned row by row from the top left, which sets the first-appearance
                // order.
                foreach (int argb in pixels)
                {
                    Color color = Color.FromArgb(argb);
                    // Only the first fully transparent pixel is kept, with its exact ARGB; later
                    // ones with any RGB are skipped.
                    if (color.A == 0)
                    {
                        if (transparentSeen)
                            continue;
                        transparentSeen = true;
                    }
                    if (seen.Add(argb))
                        colors.Add(color);
                }
            }
            return colors;
        }

        #endregion

        #region Controls

        /// <summary>
        /// Ignores selection changes made by code while updating is set.
        /// </summary>
        private void SheetsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            show_sheet();
        }

        /// <summary>
        /// Either spinner writes both current values as a new entry, so a stored size shown clamped
        /// is saved clamped after the user's first edit.
        /// </summary>
        private void CellSizeSpinner_ValueChanged(object sender, EventArgs e)
        {
            string sheet = selected_sheet;
            if (updating || sheet == null)
                return;
            CellData[sheet] = new Battler_Sprite_Cell_Data
            {
                Key = sheet,
                Width = (int)CellWidthSpinner.Value,
                Height = (int)CellHeightSpinner.Value
            };
            changed = true;
            SheetPictureBox.Invalidate();
        }

        /// <summary>
        /// Behind each cell a checkerboard tile restarts, so its 8-pixel squares line up with every
        /// cell's corner.
        /// </summary>
        private void SheetPictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (Sheet == null)
                return;

            Size cellSize = cell_size(selected_sheet);
            using (Bitmap checkerboard = TactileBattleSpriteEditor.checkerboard(cellSize))
                for (int x = 0; x < Sheet.Width; x += cellSize.Width)
                    for (int y = 0; y < Sheet.Height; y += cellSize.Height)
                        e.Graphics.DrawImage(checkerboard, new Rectangle(new Point(x, y), cellSize), new Rectangle(Point.Empty, cellSize), GraphicsUnit.Pixel);

            e.Graphics.DrawImage(Sheet, new Rectangle(Point.Empty, Sheet.Size), new Rectangle(Point.Empty, Sheet.Size), GraphicsUnit.Pixel);

            // Cell boundaries.
            using (Pen pen = new Pen(Color.FromArgb(128, Color.Gray)))
            {
                // Lines start at the first inner boundary, so the outer edges get none; e.g. 64x64
                // cells on a 256x128 sheet give x = 64, 128, 192 and y = 64.
                for (int x = cellSize.Width; x < Sheet.Width; x += cellSize.Width)
                    e.Graphics.DrawLine(pen, x, 0, x, Sheet.Height);
                for (int y = cellSize.Height; y < Sheet.Height; y += cellSize.Height)
                    e.Graphics.DrawLine(pen, 0, y, Sheet.Width, y);
            }
        }

        private void ProcessButton_Click(object sender, EventArgs e)
        {
            Working?.Invoke(this, new EventArgs());
            process_sheets();
            Worked?.Invoke(this, new EventArgs());
        }

        private void ImportImagesButton_Click(object sender, EventArgs e)
        {
            // FilterIndex is 1-based; the first filter is taken as the animated GIF import.
            if (ImportImagesOpenDialog.ShowDialog(this) == DialogResult.OK)
                import_images(ImportImagesOpenDialog.FileNames, ImportImagesOpenDialog.FilterIndex == 1);
        }

        private void ImportFEditorButton_Click(object sender, EventArgs e)
        {
            if (ImportFEditorOpenDialog.ShowDialog(this) == DialogResult.OK)
                import_feditor(ImportFEditorOpenDialog.FileName);
        }

        /// <summary>
        /// Confirmation is asked only when there are unsaved edits; otherwise the data is written
        /// at once.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (changed)
            {
                if (DialogResult.Yes == MessageBox.Show("Data will be overwritten, are you sure?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    save_data();
                }
            }
            else
            {
                save_data();
            }
        }

        /// <summary>
        /// Makes a palette for the selected sheet's class from the sheet's colours.
        /// </summary>
        private void CreatePaletteButton_Click(object sender, EventArgs e)
        {
            string key = palette_key(selected_sheet);
            // Repeats the button's enable conditions, so an existing palette is never replaced.
            if (Sheet == null || key == null || Palettes.ContainsKey(key))
                return;

            List<Color> colors = image_colors(Sheet);
            // Transparency counts as one colour, so a sheet with 255 opaque colours plus
            // transparency fits exactly.
            if (colors.Count > 256)
            {
                MessageBox.Show(string.Format("A palette holds at most 256 colors; this sheet has {0}.", colors.Count),
                    "Create Palette", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var palette = new SpritePalette();
            // Entries follow the colours' first-appearance order in the sheet.
            palette.Entries = colors.Select(x => new PaletteEntry(new XnaColor(x.R, x.G, x.B, x.A))).ToList();
            Palettes[key] = palette;
            changed = true;
            show_palette();
        }

        private void PaletteDrawingArea_PaletteSelectionChanged(object sender, EventArgs e)
        {
            refresh_palette_buttons();
        }

        /// <summary>
        /// The ramp view is given the palette again because the entries it refers to have moved.
        /// </summary>
        private void PaletteDrawingArea_PaletteOrderChanged(object sender, EventArgs e)
        {
            changed = true;
            RampDrawingArea.SetPalette(active_palette);
            refresh_palette_buttons();
        }

        private void RampDrawingArea_RampSelectionChanged(object sender, EventArgs e)
        {
            refresh_palette_buttons();
        }

        private void RampDrawingArea_RampChanged(object sender, EventArgs e)
        {
            changed = true;
            PaletteDrawingArea.Invalidate();
            refresh_palette_buttons();
        }

        /// <summary>
        /// Overrides the selected colour; the dialog previews it on the sheet's first cell.
        /// </summary>
        private void RecolorButton_Click(object sender, EventArgs e)
        {
            // The preview is the first cell clipped to the sheet, e.g. a 64x64 cell on a
            // 48-pixel-tall sheet gives 64x48.
            SpritePalette palette = active_palette;
            int index = PaletteDrawingArea.PaletteIndex;
            if (Sheet == null || palette == null || index < 0 || index >= palette.Count)
                return;

            Size cellSize = cell_size(selected_sheet);
            Rectangle srcRect = new Rectangle(0, 0, Math.Min(cellSize.Width, Sheet.Width), Math.Min(cellSize.Height, Sheet.Height));
            // No recolor sets are kept in the project, so the dialog offers the override alone.
            using (var form = new PaletteRecolorForm(Sheet, srcRect, palette, index, new Dictionary<string, RecolorData>()))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // When the dialog returns no sprite colour, the entry's current Value is
                    // passed to RemapColor.
                    XnaColor color = palette.GetEntry(index).Value;
                    if (form.SpriteColor.IsSomething)
                        color = form.SpriteColor;
                    palette.RemapColor(index, color);
                    changed = true;
                    PaletteDrawingArea.Invalidate();
                    RampDrawingArea.Invalidate();
                }
            }
        }

        /// <summary>
        /// Edits the selected ramp on a copy of the palette, kept only on Okay.
        /// </summary>
        private void RampSetupButton_Click(object sender, EventArgs e)
        {
            // Works on a clone so Cancel leaves the palette untouched; on OK the clone replaces it
            // for every sheet of the class.
            string key = palette_key(selected_sheet);
            SpritePalette palette = active_palette;
            int rampIndex = RampDrawingArea.RampIndex;
            if (Sheet == null || palette == null || rampIndex < 0 || rampIndex >= palette.RampCount)
                return;

            var copy = (SpritePalette)palette.Clone();
            using (var form = new PaletteRampSetupForm(Sheet, copy.GetRamp(rampIndex), copy.DarkestColor))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    Palettes[key] = copy;
                    changed = true;
                    // show_palette hands the new palette object to both drawing areas, which still
                    // hold the old one.
                    show_palette();
                }
            }
        }

        /// <summary>
        /// RemoveRamp acts on the palette the ramp area was given, which is the active palette.
        /// </summary>
        private void RemoveRampButton_Click(object sender, EventArgs e)
        {
            RampDrawingArea.RemoveRamp();
            changed = true;
            PaletteDrawingArea.Invalidate();
            refresh_palette_buttons();
        }

        private void RampUpButton_Click(object sender, EventArgs e)
        {
            // changed is set only when the ramp actually moved; at the top nothing changes.
            int index = RampDrawingArea.RampIndex;
            RampDrawingArea.MoveRampUp();
            if (RampDrawingArea.RampIndex != index)
                changed = true;
        }

        private void RampDownButton_Click(object sender, EventArgs e)
        {
            // As with moving up, a ramp already at the bottom leaves changed alone.
            int index = RampDrawingArea.RampIndex;
            RampDrawingArea.MoveRampDown();
            if (RampDrawingArea.RampIndex != index)
                changed = true;
        }

        #endregion
    }
}
