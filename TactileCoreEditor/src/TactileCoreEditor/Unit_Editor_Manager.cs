/*
 * Lists the project's map files and unit data XML files, previews a chosen map with its units, and
 * starts the game executable in a unit editor mode. Picking a map fills the map name, picks a unit
 * file through match_chapter_index, loads the map and redraws the preview. Start Editor waits for
 * the game on a background thread, copies the game's saved unit file back into the content
 * directory, then returns to the UI thread to recompile content and select the same files again.
 * Every file read or write here takes TactileCoreEditorForm.IoLock. The metrics and diff buttons
 * open separate forms on the chosen unit file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileCoreEditor.Controls;
using TactileCoreEditor.Map_Editor;
using TactileLibrary;
using XNAContentCompiler;

namespace TactileCoreEditor
{
    /// <summary>
    /// State flows one way: list selections fill the text boxes, the text boxes choose the files,
    /// and the loaded map and units feed the Paint handler.
    /// </summary>
    public class Unit_Editor_Manager : Form
    {
        private ProjectString ProjectStrings;

        /// <summary>
        /// Full paths of the map files, in the same order as the items in MapsListBox, so a list
        /// box index can be used directly as an index here.
        /// </summary>
        private string[] Maps;
        /// <summary>
        /// Full paths of the unit data files, kept in the same order as the items in UnitsListBox.
        /// </summary>
        private string[] UnitData;
        /// <summary>
        /// Only the chapter Ids are read here, in list order, to match map names to unit files.
        /// </summary>
        private List<Data_Chapter> Chapters;
        private List<Data_Tileset> Tilesets;
        private Data_Map CurrentMap;
        /// <summary>
        /// Null means the preview draws no units, and the metrics and diff buttons return early.
        /// </summary>
        private Map_Unit_Data Units;
        private Thread EditorThread;
        /// <summary>
        /// Captured when the game starts, so later edits to the text box do not change which saved
        /// file run_editor copies back.
        /// </summary>
        private string EditorUnitDataName;
        private IContainer components;
        private TableLayoutPanel MainTable;
        private TableLayoutPanel ControlsTable;
        private FlowLayoutPanel ControlsFlowPanel;
        private ListBox MapsListBox;
        private ListBox UnitsListBox;
        private OpenFileDialog ContentImportOpenFileDialog;
        private TableLayoutPanel UnitsTablePanel;
        private TableLayoutPanel MapsTablePanel;
        private Label UnitsLabel;
        private Label MapsLabel;
        private Button StartEditorButton;
        private TextBox MapTextBox;
        private FilenameTextBox UnitDataTextBox;
        private FilenameTextBox UnitSourceTextBox;
        private Label MapNameLabel;
        private Label UnitDataNameLabel;
        private Label UnitSourceLabel;
        private Label PreviewLabel;
        private PictureBox PreviewPictureBox;
        private Button GenerateDiffFileButton;
        private Button GenericMetricsButton;

        // Editor stuff
        private Bitmap MinimapSprites;


        /// <summary>
        /// Both events start with an empty delegate, so raising them with no subscribers cannot hit
        /// a null handler.
        /// </summary>
        internal event EventHandler Compiling = delegate { };
        internal event EventHandler Compiled = delegate { };
        /// <summary>
        /// Matches EditorClosed, so the worker thread can hand it to BeginInvoke.
        /// </summary>
        private delegate void SetVoidCallback();

        /// <summary>
        /// Order matters: InitializeComponent creates the list boxes that refresh_files fills, and
        /// the chapter and tileset data must be loaded before any selection or paint uses them.
        /// </summary>
        public Unit_Editor_Manager(ProjectString projectString)
        {
            ProjectStrings = projectString;
            InitializeComponent();
            load_data();
            load_tilesets();
            refresh_files();
            FormClosing += Unit_Editor_Manager_FormClosing;
        }

        private void recompile_content()
        {
            // Compiling and Compiled always fire in pairs, and the form stays disabled in between.
            // A failed compile closes the form.
            Compiling(this, new EventArgs());
            Enabled = false;
            bool success = false;
            // Runs on the UI thread and blocks it until Wait returns; the using block disposes the
            // manager before the form is enabled again.
            using (var ccm = new ContentCompileManager(ProjectStrings, false, false))
            {
                ccm.CompileContent();
                success = ccm.Wait();
            }
            Enabled = true;
            Compiled(this, new EventArgs());
            if (!success)
            {
                Close();
                return;
            }
            // The file lists are read again only after a good compile, and the refill clears both
            // selections.
            refresh_files();
        }

        private void load_data()
        {
            // IoLock is shared with TactileCoreEditorForm, so file reads here cannot interleave
            // with its writes.
            lock (TactileCoreEditorForm.IoLock)
            {
                // Chapter data is read once, when the form is built; it is not read again after a
                // recompile.
                string path = Path.Combine(ProjectStrings.ContentDirectory, "Data\\Chapter_Data.xml");
                if (File.Exists(path))
                {
                    // Chapter_Data.xml may be stored either as a list or as a dictionary keyed by
                    // string; a list is tried first, and a failure falls back to the dictionary's
                    // values.
                    try
                    {
                        using (var reader = System.Xml.XmlReader.Create(path))
                            Chapters = IntermediateSerializer.Deserialize<List<Data_Chapter>>(reader, null);
                    }
                    catch (Microsoft.Xna.Framework.Content.Pipeline.InvalidContentException)
                    {
                        Dictionary<string, Data_Chapter> temp;
                        using (var reader = System.Xml.XmlReader.Create(path))
                            temp = IntermediateSerializer.Deserialize<Dictionary<string, Data_Chapter>>(reader, null);
                        // Only the values are kept; the dictionary keys are dropped.
                        Chapters = new List<Data_Chapter>(temp.Values);
                    }
                }
                else
                    Chapters = new List<Data_Chapter>();

                // The old bitmap is disposed before reloading so its GDI handle is not held twice.
                if (MinimapSprites != null)
                {
                    MinimapSprites.Dispose();
                    MinimapSprites = null;
                }

                string img_path = Path.Combine(ProjectStrings.ContentDirectory, "Graphics", "Pictures", "Minimap_Sprites.png");
                // Without the image draw_units falls back to coloured dots.
                if (File.Exists(img_path))
                    MinimapSprites = new Bitmap(img_path);
            }
        }

        /// <summary>
        /// If Tileset_Data.xml does not exist, Tilesets is left as it was.
        /// </summary>
        private void load_tilesets()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                string path = Path.Combine(ProjectStrings.ContentDirectory, "Data", "Tileset_Data.xml");
                if (File.Exists(path))
                {
                    using (var reader = System.Xml.XmlReader.Create(path))
                    {
                        var tsd = IntermediateSerializer.Deserialize<Dictionary<int, Data_Tileset>>(reader, null);
                        Tilesets = new List<Data_Tileset>();
                        // Repeatedly takes out the smallest remaining key, so Tilesets ends up
                        // sorted by ascending key. An empty file yields an empty list.
                        while (tsd.Count > 0)
                        {
                            int? next = null;
                            foreach (var tset in tsd)
                                if (!next.HasValue || tset.Key < next.GetValueOrDefault() && next.HasValue)
                                    next = tset.Key;
                            Tilesets.Add(tsd[next.Value]);
                            tsd.Remove(next.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds both lists from disk, top directory only, so a file added or removed since the
        /// last call shows up here.
        /// </summary>
        private void refresh_files()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                Maps = Directory.GetFiles(
                    Path.Combine(ProjectStrings.ContentDirectory, "Data\\Map Data\\Maps"),
                    "*.map", SearchOption.TopDirectoryOnly);
                MapsListBox.Items.Clear();
                // Items hold only file names, while Maps keeps the full paths at the same index.
                for (int i = 0; i < Maps.Length; ++i)
                    MapsListBox.Items.Add(Path.GetFileName(Maps[i]));

                UnitData = Directory.GetFiles(
                    Path.Combine(ProjectStrings.ContentDirectory, "Data\\Map Data\\Unit Data"),
                    "*.xml", SearchOption.TopDirectoryOnly);
                UnitsListBox.Items.Clear();
                for (int i = 0; i < UnitData.Length; ++i)
                    UnitsListBox.Items.Add(Path.GetFileName(UnitData[i]));
            }
        }

        /// <summary>
        /// Called on every list selection and on every edit to the unit data name, so the buttons
        /// follow the text boxes.
        /// </summary>
        private void refresh_ready()
        {
            bool ready = true;
            // Metrics and diff need only a unit data name; starting the editor also needs a map,
            // so those two buttons are set before the map check.
            ready &= !string.IsNullOrEmpty(UnitDataTextBox.Text);

            GenericMetricsButton.Enabled = ready;
            GenerateDiffFileButton.Enabled = ready;

            ready &= !string.IsNullOrEmpty(MapTextBox.Text);

            // Example: unit data "Ch1" with an empty map name turns on Info and Diff Report but
            // leaves Start Editor off.
            StartEditorButton.Enabled = ready;
        }

        /// <summary>
        /// Units are read from disk again on each call; Invalidate then queues a Paint, which draws
        /// the current map and units.
        /// </summary>
        private void refresh_preview()
        {
            load_units();
            PreviewPictureBox.Invalidate();
        }

        private void load_current_map()
        {
            // With no selection, CurrentMap keeps the map loaded before.
            if (MapsListBox.SelectedIndex > -1)
            {
                lock (TactileCoreEditorForm.IoLock)
                {
                    Data_Map loadedMap; Size size;
                    bool success = MapEditorLauncher.load_map(Maps[MapsListBox.SelectedIndex], out loadedMap, out size);
                    // The preview is resized only on a successful load, but CurrentMap takes
                    // whatever load_map returned.
                    if (success)
                        PreviewPictureBox.Size = size;
                    CurrentMap = loadedMap;
                }
            }
        }

        private void load_units()
        {
            // Attempt to load the unit data file
            string unit_source = UnitData.FirstOrDefault(x => Path.GetFileNameWithoutExtension(x) == UnitSourceTextBox.Text);
            // If no file has the source name, Units is cleared and the preview shows no units. If
            // the file is gone, Units keeps its previous value, and a file deleted between the
            // check and the open is ignored.
            if (!string.IsNullOrEmpty(unit_source))
            {
                lock (TactileCoreEditorForm.IoLock)
                {
                    try
                    {
                        if (File.Exists(unit_source))
                            using (var reader = System.Xml.XmlReader.Create(unit_source))
                                Units = IntermediateSerializer.Deserialize<Map_Unit_Data>(reader, null);
                    }
                    catch (FileNotFoundException) { }
                }
            }
            else
                Units = null;
        }

        /// <summary>
        /// Returns true if the ID of the given chapter is a prefix of the given string.
        /// </summary>
        private static bool chapter_id_substring_match(Data_Chapter chapter, string str)
        {
            // Delegates to the string overload on the chapter's Id.
            return chapter_id_substring_match(chapter.Id, str);
        }

        /// <summary>
        /// Returns true if the given chapter ID is a prefix of the given string.
        /// </summary>
        private static bool chapter_id_substring_match(string chapter, string str)
        {
            // Ordinal, case-sensitive comparison. The length check keeps Substring from throwing
            // when str is shorter than the ID; "Ch1" matches "Ch10".
            return str.Length >= chapter.Length && str.Substring(0, chapter.Length) == chapter;
        }

        #region Events

        private void MapsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MapsListBox.SelectedIndex > -1)
            {
                MapTextBox.Text = Path.GetFileNameWithoutExtension(Maps[MapsListBox.SelectedIndex]);
                refresh_ready();

                // Update the other listboxes
                var chapter_order = new List<string>(Chapters.Select(x => x.Id));
                // Setting SelectedIndex here may raise UnitsListBox_SelectedIndexChanged, which
                // fills the data and source boxes before the map is loaded.
                UnitsListBox.SelectedIndex = match_chapter_index(UnitsListBox.SelectedIndex, MapTextBox.Text, UnitDataTextBox.Text, UnitData, chapter_order);

                // The map loads after the unit selection, so the refresh_preview that follows
                // draws the new map with the matched units.
                load_current_map();
                refresh_preview();
            }
        }

        /// <summary>
        /// Picks the unit data file for a map. Among the chapter IDs that are a prefix of the map
        /// name, the longest wins; the first one wins on a tie. Example: IDs "Ch1" and "Ch10" with
        /// map "Ch10x" give "Ch10". Files starting with that ID are candidates. If the map name is
        /// longer than the ID and some files start with the full map name, only those remain. If no
        /// chapter ID matches, an exact filename match is used. When nothing matches, current_index
        /// is returned unchanged.
        /// </summary>
        internal static int match_chapter_index(int current_index, string chapter_name, string current_text, string[] data, List<string> chapter_order)
        {
            if (chapter_order.Any(x => chapter_id_substring_match(x, chapter_name)))
            {
                var sub_chapters = from x in chapter_order where chapter_id_substring_match(x, chapter_name) select x;
                // Only a strictly longer x replaces curMax, so when IDs tie in length the first
                // one in chapter_order stays.
                string actual_chapter = sub_chapters.Aggregate((string curMax, string x) => curMax == null || x.Length > curMax.Length ? x : curMax);

                // Indices of every data file whose name starts with the chosen ID, in data order.
                var chapter_indices = new List<int>(Enumerable.Range(0, data.Length).Where(x => chapter_id_substring_match(actual_chapter, Path.GetFileNameWithoutExtension(data[x]))));
                // Example: ID "Ch1", map "Ch1b", files "Ch1a" and "Ch1b_units" give candidates 0
                // and 1; the map name is longer than the ID and "Ch1b_units" starts with "Ch1b",
                // so only index 1 is kept.
                if (chapter_name != actual_chapter && chapter_indices.Any(x => chapter_id_substring_match(chapter_name, Path.GetFileNameWithoutExtension(data[x]))))
                    chapter_indices = new List<int>(chapter_indices.Where(x => chapter_id_substring_match(chapter_name, Path.GetFileNameWithoutExtension(data[x]))));
                else if (chapter_id_substring_match(actual_chapter, current_text))
                    chapter_indices.Clear();

                // The first candidate in data order is used.
                if (chapter_indices.Any())
                    current_index = chapter_indices.First();
            }
            else if (data.Any(x => chapter_name == Path.GetFileNameWithoutExtension(x)))
                current_index = new List<string>(data).IndexOf(data.First(x => chapter_name == Path.GetFileNameWithoutExtension(x)));

            return current_index;
        }

        /// <summary>
        /// Returns an index into chapter_order. An exact ID match comes first; otherwise the
        /// longest ID that is a prefix of chapter_name is used. If neither exists, current_index is
        /// returned.
        /// </summary>
        internal static int match_chapter_index(int current_index, string chapter_name, List<string> chapter_order)
        {
            if (chapter_order.Any(x => chapter_name == x))
                current_index = new List<string>(chapter_order).IndexOf(chapter_order.First(x => chapter_name == x));
            else if (chapter_order.Any(x => chapter_id_substring_match(x, chapter_name)))
            {
                // The same tie rule applies: the earliest of the longest prefix IDs wins.
                string actual_chapter = new List<string>(chapter_order.Where(x => chapter_id_substring_match(x, chapter_name))).Aggregate((string curMax, string x) => curMax == null || x.Length > curMax.Length ? x : curMax);
                current_index = chapter_order.IndexOf(actual_chapter);
            }
            return current_index;
        }

        private void UnitsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UnitsListBox.SelectedIndex > -1)
            {
                // Data and source start out the same; the source box can then be edited, and the
                // preview reloads when it loses focus.
                UnitDataTextBox.Text = Path.GetFileNameWithoutExtension(UnitData[UnitsListBox.SelectedIndex]);
                UnitSourceTextBox.Text = Path.GetFileNameWithoutExtension(UnitData[UnitsListBox.SelectedIndex]);
                refresh_ready();

                // The source box was just set to the selected file, so the preview loads this
                // file.
                refresh_preview();
            }
        }

        private void UnitDataTextBox_TextChanged(object sender, EventArgs e)
        {
            // The preview follows the source box, not this one, so only the button states are
            // updated here.
            refresh_ready();
        }

        private void UnitSourceTextBox_Leave(object sender, EventArgs e)
        {
            refresh_preview();
        }

        private void StartEditorButton_Click(object sender, EventArgs e)
        {
            // Assigned inside the lock and captured by the thread lambda below.
            Process game;
            lock (TactileCoreEditorForm.IoLock)
            {
                if (!File.Exists(ProjectStrings.DebugExe))
                {
                    MessageBox.Show("Game exe does not exist");
                    return;
                }

                // A log left by an earlier run is removed so a later nonzero exit does not report
                // its stale message.
                string exception_path = Path.Combine(ProjectStrings.DebugOutputPath, "EditorException.log");
                if (File.Exists(exception_path))
                    File.Delete(exception_path);

                // Example: map "Ch1", data "Ch1", source "Ch1" give the arguments UnitEditor "Ch1"
                // "Ch1" "Ch1"; with an empty source the fourth quoted argument is left out.
                game = new Process()
                {
                    StartInfo = new ProcessStartInfo()
                    {
                        FileName = ProjectStrings.DebugExe,
                        Arguments = string.Format("{0} \"{1}\" \"{2}\"{3}",
                            "UnitEditor", MapTextBox.Text, UnitDataTextBox.Text, string.IsNullOrEmpty(UnitSourceTextBox.Text) ? "" : string.Format(" \"{0}\"", UnitSourceTextBox.Text)),
                        WorkingDirectory = ProjectStrings.DebugOutputPath
                    }
                };
                // Stays disabled while the game runs, and is re-enabled in EditorClosed.
                MainTable.Enabled = false;
                EditorUnitDataName = UnitDataTextBox.Text;
                // The lambda captures the local game process; the UI thread returns right away and
                // the worker waits for the game.
                EditorThread = new Thread(() => run_editor(game));
                EditorThread.Name = "Ingame Unit Editor Thread";
                // A background thread does not keep the process alive if the app exits while the
                // game is still open.
                EditorThread.IsBackground = true;
                EditorThread.Start();
            }
        }

        /// <summary>
        /// Runs on the editor thread. The exit code must be read before Dispose.
        /// </summary>
        private void run_editor(Process game)
        {
            game.Start();
            // Blocks only the worker thread, so the form keeps painting while the game runs.
            game.WaitForExit();
            int code = game.ExitCode;
            game.Dispose();

            // The lock is taken only after the game exits, so the game can run without holding it.
            lock (TactileCoreEditorForm.IoLock)
            {
                // If the game saved nothing, the project's unit file is left untouched.
                if (File.Exists(Path.Combine(ProjectStrings.DebugOutputPath, "SavedUnitData", EditorUnitDataName + ".xml")))
                {
                    // Copies the placements saved by the game back into the project, overwriting
                    // the old file. The whole SavedUnitData folder is then removed so a later run
                    // cannot pick up this file again.
                    File.Copy(
                        Path.Combine(ProjectStrings.DebugOutputPath, "SavedUnitData", EditorUnitDataName + ".xml"),
                        Path.Combine(ProjectStrings.ContentDirectory, "Data\\Map Data\\Unit Data", EditorUnitDataName + ".xml"),
                        true);
                    Directory.Delete(Path.Combine(ProjectStrings.DebugOutputPath, "SavedUnitData"), true);
                }
            }

            // A zero exit code shows no message, even if a log file is present.
            if (code != 0)
            {
                string path = Path.Combine(ProjectStrings.DebugOutputPath, "EditorException.log");
                if (File.Exists(path))
                {
                    using (var reader = new StreamReader(path))
                    {
                        // The first line of the log is skipped; the second line is shown as the
                        // exception message.
                        reader.ReadLine();
                        string message = reader.ReadLine();
                        MessageBox.Show(string.Format("Unit editor encountered an exception:\n\n\"{0}\"\n\nSee \"{1}\" for more information.", 
                            message, Path.GetFileName(path)), "Unit Editor Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // EditorClosed touches controls, so it is marshalled to the UI thread instead of being
            // called from this worker thread.
            SetVoidCallback d = new SetVoidCallback(EditorClosed);
            // BeginInvoke posts the call and returns without waiting, so this thread ends before
            // EditorClosed runs.
            BeginInvoke(d);
        }

        private void EditorClosed()
        {
            // A minimized window is restored before it is activated, so the user sees the
            // recompile.
            if (WindowState == FormWindowState.Minimized)
            {
                Show();
                WindowState = FormWindowState.Normal;
            }
            // Brings the form to the front after the game window closes.
            Activate();
            MainTable.Enabled = true;
            // Recompiling may close this form on failure. On success the lists are refilled and
            // their selection lost, so the map and unit file are selected again by name.
            recompile_content();

            // Both names are read from the text boxes, which the recompile does not change.
            string map_name = MapTextBox.Text;
            string unit_name = UnitDataTextBox.Text;
            // Setting the map selection raises MapsListBox_SelectedIndexChanged, which may pick a
            // unit file by chapter matching and reload the preview.
            if (Maps.Any(x => map_name == Path.GetFileNameWithoutExtension(x)))
                MapsListBox.SelectedIndex = new List<string>(Maps).FindIndex(x => map_name == Path.GetFileNameWithoutExtension(x));
            // Runs after the map selection, so the unit file that was just edited replaces any
            // file picked by chapter matching.
            if (UnitData.Any((string x) => unit_name == Path.GetFileNameWithoutExtension(x)))
                UnitsListBox.SelectedIndex = new List<string>(UnitData).FindIndex(x => unit_name == Path.GetFileNameWithoutExtension(x));
        }

        // Generate Unit Metrics
        private void GenericMetricsButton_Click(object sender, EventArgs e)
        {
            // Metrics and diff are offered only once a unit file has loaded for the preview.
            if (Units == null)
                return;

            // The source name is resolved, not the data name, so metrics describe the file the
            // preview shows.
            string unit_source = UnitData.FirstOrDefault(x => Path.GetFileNameWithoutExtension(x) == UnitSourceTextBox.Text);
            if (!string.IsNullOrEmpty(unit_source))
            {
                var form = new UnitMetricsForm(unit_source, ProjectStrings.ContentDirectory);
                // Modal, so the form is closed right after the dialog returns.
                form.ShowDialog();
                form.Close();
            }
        }

        // Options for generating a diff file
        private void GenerateDiffFileButton_Click(object sender, EventArgs e)
        {
            if (Units == null)
                return;
            // Only one diff window is kept open; any earlier one is closed first.
            CloseUnitDiffForm();

            string base_file = UnitSourceTextBox.Text;
            // The selection form gets the base name and every unit data path to pick the
            // comparison file from.
            var selection_form = new UnitDiffSelectionForm(base_file, UnitData);
            // A cancel or an empty choice opens no report, but the selection form is still closed
            // below.
            if (selection_form.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(selection_form.SelectedFile))
            {
                // Turns the base name into a full path; if it has no file, no report is opened.
                base_file = UnitData.FirstOrDefault(x => Path.GetFileNameWithoutExtension(x) == base_file);
                string other_file = UnitData.FirstOrDefault(x => Path.GetFileNameWithoutExtension(x) == selection_form.SelectedFile);
                if (!string.IsNullOrEmpty(base_file) && !string.IsNullOrEmpty(other_file))
                {
                    // Stored, so the next diff request or the closing of this form can close it.
                    UnitDiff = new UnitDiffForm(base_file, other_file, ProjectStrings.ContentDirectory);
                    // Shown modeless, so the report can stay open while this form is used.
                    UnitDiff.Show();
                }
            }
            selection_form.Close();
            selection_form = null;
        }
        private UnitDiffForm UnitDiff;

        /// <summary>
        /// The field is cleared after closing, so a second call does nothing.
        /// </summary>
        private void CloseUnitDiffForm()
        {
            if (UnitDiff != null)
            {
                UnitDiff.Close();
                UnitDiff = null;
            }
        }

        // Preview
        private void PreviewPictureBox_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until a map is loaded and its tileset is found.
            if (CurrentMap == null) return;
            // The tileset is found by matching its Id to the one the map names.
            var tileset = Tilesets.FirstOrDefault(x => x.Id == CurrentMap.GetTileset());
            if (tileset == null) return;

            // Cleared to black first, so any area the tiles leave uncovered stays black.
            e.Graphics.Clear(System.Drawing.Color.Black);

            // Draw the tiles
            MapEditorLauncher.draw_map_preview(e, CurrentMap, tileset);

            // Draw the new minimap stuff
            if (Units != null)
            {
                // Alpha 32 of 255 dims the tiles slightly under the unit sprites.
                using (var gray = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(32, 0, 0, 0)))
                    e.Graphics.FillRectangle(gray, new System.Drawing.Rectangle(0, 0, PreviewPictureBox.Width, PreviewPictureBox.Height));
                // Units are drawn last, on top of the dimmed tiles.
                MapEditorLauncher.draw_units(e, Units, MinimapSprites);
            }
        }

        #endregion

        private void Unit_Editor_Manager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Waits for the editor thread so the copy of the saved placements is finished before
            // the form goes away.
            if (EditorThread != null)
                EditorThread.Join();

            // The bitmap is released here because Dispose only releases components.
            if (MinimapSprites != null)
            {
                MinimapSprites.Dispose();
                MinimapSprites = null;
            }

            // Closes any open diff report together with this form.
            CloseUnitDiffForm();
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when disposing is true.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: one row with three columns, the map list and the unit list at 136
        /// pixels each and the controls and preview filling the rest. The map text box is disabled,
        /// so only a list selection can set it. All three buttons start disabled until
        /// refresh_ready enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.UnitsTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.UnitsLabel = new System.Windows.Forms.Label();
            this.UnitsListBox = new System.Windows.Forms.ListBox();
            this.ControlsTable = new System.Windows.Forms.TableLayoutPanel();
            this.PreviewPictureBox = new System.Windows.Forms.PictureBox();
            this.ControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.MapNameLabel = new System.Windows.Forms.Label();
            this.MapTextBox = new System.Windows.Forms.TextBox();
            this.UnitDataNameLabel = new System.Windows.Forms.Label();
            this.UnitDataTextBox = new TactileCoreEditor.Controls.FilenameTextBox();
            this.UnitSourceLabel = new System.Windows.Forms.Label();
            this.UnitSourceTextBox = new TactileCoreEditor.Controls.FilenameTextBox();
            this.StartEditorButton = new System.Windows.Forms.Button();
            this.GenericMetricsButton = new System.Windows.Forms.Button();
            this.GenerateDiffFileButton = new System.Windows.Forms.Button();
            this.PreviewLabel = new System.Windows.Forms.Label();
            this.MapsTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.MapsLabel = new System.Windows.Forms.Label();
            this.MapsListBox = new System.Windows.Forms.ListBox();
            this.ContentImportOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.MainTable.SuspendLayout();
            this.UnitsTablePanel.SuspendLayout();
            this.ControlsTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).BeginInit();
            this.ControlsFlowPanel.SuspendLayout();
            this.MapsTablePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 3;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Controls.Add(this.UnitsTablePanel, 1, 0);
            this.MainTable.Controls.Add(this.ControlsTable, 2, 0);
            this.MainTable.Controls.Add(this.MapsTablePanel, 0, 0);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 1;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Size = new System.Drawing.Size(584, 441);
            this.MainTable.TabIndex = 0;
            // 
            // UnitsTablePanel
            // 
            this.UnitsTablePanel.ColumnCount = 1;
            this.UnitsTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.UnitsTablePanel.Controls.Add(this.UnitsLabel, 0, 0);
            this.UnitsTablePanel.Controls.Add(this.UnitsListBox, 0, 1);
            this.UnitsTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnitsTablePanel.Location = new System.Drawing.Point(136, 0);
            this.UnitsTablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.UnitsTablePanel.Name = "UnitsTablePanel";
            this.UnitsTablePanel.RowCount = 2;
            this.UnitsTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.UnitsTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.UnitsTablePanel.Size = new System.Drawing.Size(136, 441);
            this.UnitsTablePanel.TabIndex = 2;
            // 
            // UnitsLabel
            // 
            this.UnitsLabel.AutoSize = true;
            this.UnitsLabel.Location = new System.Drawing.Point(3, 3);
            this.UnitsLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.UnitsLabel.Name = "UnitsLabel";
            this.UnitsLabel.Size = new System.Drawing.Size(52, 13);
            this.UnitsLabel.TabIndex = 1;
            this.UnitsLabel.Text = "Unit Data";
            // 
            // UnitsListBox
            // 
            this.UnitsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnitsListBox.FormattingEnabled = true;
            this.UnitsListBox.Location = new System.Drawing.Point(3, 23);
            this.UnitsListBox.Name = "UnitsListBox";
            this.UnitsListBox.Size = new System.Drawing.Size(130, 415);
            this.UnitsListBox.TabIndex = 2;
            this.UnitsListBox.SelectedIndexChanged += new System.EventHandler(this.UnitsListBox_SelectedIndexChanged);
            // 
            // ControlsTable
            // 
            this.ControlsTable.ColumnCount = 1;
            this.ControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTable.Controls.Add(this.PreviewPictureBox, 0, 2);
            this.ControlsTable.Controls.Add(this.ControlsFlowPanel, 0, 0);
            this.ControlsTable.Controls.Add(this.PreviewLabel, 0, 1);
            this.ControlsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsTable.Location = new System.Drawing.Point(275, 3);
            this.ControlsTable.Name = "ControlsTable";
            this.ControlsTable.RowCount = 3;
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTable.Size = new System.Drawing.Size(306, 435);
            this.ControlsTable.TabIndex = 0;
            // 
            // PreviewPictureBox
            // 
            this.PreviewPictureBox.Location = new System.Drawing.Point(3, 124);
            this.PreviewPictureBox.Name = "PreviewPictureBox";
            this.PreviewPictureBox.Size = new System.Drawing.Size(160, 120);
            this.PreviewPictureBox.TabIndex = 10;
            this.PreviewPictureBox.TabStop = false;
            this.PreviewPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PreviewPictureBox_Paint);
            // 
            // ControlsFlowPanel
            // 
            this.ControlsFlowPanel.Controls.Add(this.MapNameLabel);
            this.ControlsFlowPanel.Controls.Add(this.MapTextBox);
            this.ControlsFlowPanel.Controls.Add(this.UnitDataNameLabel);
            this.ControlsFlowPanel.Controls.Add(this.UnitDataTextBox);
            this.ControlsFlowPanel.Controls.Add(this.UnitSourceLabel);
            this.ControlsFlowPanel.Controls.Add(this.UnitSourceTextBox);
            this.ControlsFlowPanel.Controls.Add(this.StartEditorButton);
            this.ControlsFlowPanel.Controls.Add(this.GenericMetricsButton);
            this.ControlsFlowPanel.Controls.Add(this.GenerateDiffFileButton);
            this.ControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.ControlsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ControlsFlowPanel.Name = "ControlsFlowPanel";
            this.ControlsFlowPanel.Size = new System.Drawing.Size(306, 96);
            this.ControlsFlowPanel.TabIndex = 1;
            // 
            // MapNameLabel
            // 
            this.MapNameLabel.AutoSize = true;
            this.MapNameLabel.Location = new System.Drawing.Point(3, 4);
            this.MapNameLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.MapNameLabel.MinimumSize = new System.Drawing.Size(112, 0);
            this.MapNameLabel.Name = "MapNameLabel";
            this.MapNameLabel.Size = new System.Drawing.Size(112, 13);
            this.MapNameLabel.TabIndex = 6;
            this.MapNameLabel.Text = "Map:";
            // 
            // MapTextBox
            // 
            this.MapTextBox.Enabled = false;
            this.ControlsFlowPanel.SetFlowBreak(this.MapTextBox, true);
            this.MapTextBox.Location = new System.Drawing.Point(121, 1);
            this.MapTextBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.MapTextBox.Name = "MapTextBox";
            this.MapTextBox.Size = new System.Drawing.Size(178, 20);
            this.MapTextBox.TabIndex = 3;
            // 
            // UnitDataNameLabel
            // 
            this.UnitDataNameLabel.AutoSize = true;
            this.UnitDataNameLabel.Location = new System.Drawing.Point(3, 26);
            this.UnitDataNameLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.UnitDataNameLabel.MinimumSize = new System.Drawing.Size(112, 0);
            this.UnitDataNameLabel.Name = "UnitDataNameLabel";
            this.UnitDataNameLabel.Size = new System.Drawing.Size(112, 13);
            this.UnitDataNameLabel.TabIndex = 7;
            this.UnitDataNameLabel.Text = "Unit Data Filename:";
            // 
            // UnitDataTextBox
            // 
            this.ControlsFlowPanel.SetFlowBreak(this.UnitDataTextBox, true);
            this.UnitDataTextBox.Location = new System.Drawing.Point(121, 23);
            this.UnitDataTextBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.UnitDataTextBox.Name = "UnitDataTextBox";
            this.UnitDataTextBox.Size = new System.Drawing.Size(178, 20);
            this.UnitDataTextBox.TabIndex = 4;
            this.UnitDataTextBox.TextChanged += new System.EventHandler(this.UnitDataTextBox_TextChanged);
            // 
            // UnitSourceLabel
            // 
            this.UnitSourceLabel.AutoSize = true;
            this.UnitSourceLabel.Location = new System.Drawing.Point(3, 48);
            this.UnitSourceLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.UnitSourceLabel.MinimumSize = new System.Drawing.Size(112, 0);
            this.UnitSourceLabel.Name = "UnitSourceLabel";
            this.UnitSourceLabel.Size = new System.Drawing.Size(112, 13);
            this.UnitSourceLabel.TabIndex = 8;
            this.UnitSourceLabel.Text = "Unit Data Source File:";
            // 
            // UnitSourceTextBox
            // 
            this.ControlsFlowPanel.SetFlowBreak(this.UnitSourceTextBox, true);
            this.UnitSourceTextBox.Location = new System.Drawing.Point(121, 45);
            this.UnitSourceTextBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.UnitSourceTextBox.Name = "UnitSourceTextBox";
            this.UnitSourceTextBox.Size = new System.Drawing.Size(178, 20);
            this.UnitSourceTextBox.TabIndex = 5;
            this.UnitSourceTextBox.Leave += new System.EventHandler(this.UnitSourceTextBox_Leave);
            // 
            // StartEditorButton
            // 
            this.StartEditorButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.StartEditorButton.Enabled = false;
            this.StartEditorButton.Location = new System.Drawing.Point(5, 69);
            this.StartEditorButton.Margin = new System.Windows.Forms.Padding(5, 3, 55, 3);
            this.StartEditorButton.Name = "StartEditorButton";
            this.StartEditorButton.Size = new System.Drawing.Size(72, 23);
            this.StartEditorButton.TabIndex = 2;
            this.StartEditorButton.Text = "Start Editor";
            this.StartEditorButton.UseVisualStyleBackColor = true;
            this.StartEditorButton.Click += new System.EventHandler(this.StartEditorButton_Click);
            // 
            // GenericMetricsButton
            // 
            this.GenericMetricsButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GenericMetricsButton.Enabled = false;
            this.GenericMetricsButton.Location = new System.Drawing.Point(135, 69);
            this.GenericMetricsButton.Name = "GenericMetricsButton";
            this.GenericMetricsButton.Size = new System.Drawing.Size(76, 23);
            this.GenericMetricsButton.TabIndex = 10;
            this.GenericMetricsButton.Text = "Info...";
            this.GenericMetricsButton.UseVisualStyleBackColor = true;
            this.GenericMetricsButton.Click += new System.EventHandler(this.GenericMetricsButton_Click);
            // 
            // GenerateDiffFileButton
            // 
            this.GenerateDiffFileButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GenerateDiffFileButton.Enabled = false;
            this.GenerateDiffFileButton.Location = new System.Drawing.Point(217, 69);
            this.GenerateDiffFileButton.Name = "GenerateDiffFileButton";
            this.GenerateDiffFileButton.Size = new System.Drawing.Size(76, 23);
            this.GenerateDiffFileButton.TabIndex = 9;
            this.GenerateDiffFileButton.Text = "Diff Report...";
            this.GenerateDiffFileButton.UseVisualStyleBackColor = true;
            this.GenerateDiffFileButton.Click += new System.EventHandler(this.GenerateDiffFileButton_Click);
            // 
            // PreviewLabel
            // 
            this.PreviewLabel.AutoSize = true;
            this.PreviewLabel.Location = new System.Drawing.Point(3, 102);
            this.PreviewLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.PreviewLabel.Name = "PreviewLabel";
            this.PreviewLabel.Size = new System.Drawing.Size(48, 13);
            this.PreviewLabel.TabIndex = 9;
            this.PreviewLabel.Text = "Preview:";
            // 
            // MapsTablePanel
            // 
            this.MapsTablePanel.ColumnCount = 1;
            this.MapsTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MapsTablePanel.Controls.Add(this.MapsLabel, 0, 0);
            this.MapsTablePanel.Controls.Add(this.MapsListBox, 0, 1);
            this.MapsTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MapsTablePanel.Location = new System.Drawing.Point(0, 0);
            this.MapsTablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.MapsTablePanel.Name = "MapsTablePanel";
            this.MapsTablePanel.RowCount = 2;
            this.MapsTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MapsTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MapsTablePanel.Size = new System.Drawing.Size(136, 441);
            this.MapsTablePanel.TabIndex = 1;
            // 
            // MapsLabel
            // 
            this.MapsLabel.AutoSize = true;
            this.MapsLabel.Location = new System.Drawing.Point(3, 3);
            this.MapsLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.MapsLabel.Name = "MapsLabel";
            this.MapsLabel.Size = new System.Drawing.Size(33, 13);
            this.MapsLabel.TabIndex = 0;
            this.MapsLabel.Text = "Maps";
            // 
            // MapsListBox
            // 
            this.MapsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MapsListBox.FormattingEnabled = true;
            this.MapsListBox.Location = new System.Drawing.Point(3, 23);
            this.MapsListBox.Name = "MapsListBox";
            this.MapsListBox.Size = new System.Drawing.Size(130, 415);
            this.MapsListBox.TabIndex = 1;
            this.MapsListBox.SelectedIndexChanged += new System.EventHandler(this.MapsListBox_SelectedIndexChanged);
            // 
            // ContentImportOpenFileDialog
            // 
            this.ContentImportOpenFileDialog.Multiselect = true;
            // 
            // Unit_Editor_Manager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 441);
            this.Controls.Add(this.MainTable);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 480);
            this.Name = "Unit_Editor_Manager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unit Editor Manager";
            this.MainTable.ResumeLayout(false);
            this.UnitsTablePanel.ResumeLayout(false);
            this.UnitsTablePanel.PerformLayout();
            this.ControlsTable.ResumeLayout(false);
            this.ControlsTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).EndInit();
            this.ControlsFlowPanel.ResumeLayout(false);
            this.ControlsFlowPanel.PerformLayout();
            this.MapsTablePanel.ResumeLayout(false);
            this.MapsTablePanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
