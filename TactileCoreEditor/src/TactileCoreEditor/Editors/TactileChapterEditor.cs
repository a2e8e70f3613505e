/*
 * Provides the chapter editor for Data/Chapter_Data.xml, built on the generic data editor for
 * Data_Chapter. The constructor reads the file into DataList, builds the field controls from the
 * ControlGenerators sequence, binds them through a ChapterDataBinder and selects the first
 * chapter. SaveData writes the whole list back under the editor-wide IoLock, which LoadData also
 * takes. The world map button opens a picker seeded with every chapter's stored point and writes
 * the chosen point back to the selected chapter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using TactileLibrary;
using TactileLibrary.Controls;
using TactileCoreEditor;
using TactileCoreEditor.Data_Binders;
using TactileCoreEditor.Renaming;
using TactileCoreEditor.Forms;

namespace TactileCoreEditor.Editors {
    /// <summary>
    /// Edits the list of chapters in Data/Chapter_Data.xml. The fields are generated from the
    /// ChapterDataBinder's properties and edit the chapter selected in the list.
    /// </summary>
    internal partial class TactileChapterEditor : TactileDataEditor<Data_Chapter> {
        /// <summary>
        /// Only the file name is kept here; DataPath joins it with the content directory and the
        /// Data folder.
        /// </summary>
        private const string XML_FILENAME = "Chapter_Data.xml";
        /// <summary>
        /// Looked up under Graphics/Pictures of the content directory when the world map picker
        /// opens.
        /// </summary>
        private const string WORLDMAP_FILENAME = "Worldmap.png";

        /// <summary>
        /// The call order matters: the designer must create the flow panels before GenerateControls
        /// reads ControlGenerators, which places controls into those panels. The controls must
        /// exist before BindData hands them to the binder.
        /// </summary>
        public TactileChapterEditor(string contentDirectory)
            : base(contentDirectory)
        {
            InitializeComponent();

            LoadData();

            GenerateControls();

            SetSpinnerStates();

            BindData();

            // Index -1 is passed when the file held no chapters, so no chapter is selected.
            SelectItem(DataList.Count > 0 ? 0 : -1);
        }

        /// <summary>
        /// The {0} placeholder is left for the caller to fill with the action that triggered the
        /// prompt.
        /// </summary>
        protected override string SaveString
        {
            get { return "Do you want to save chapter data before {0}?"; }
        }

        protected override string DataPath
        {
            get { return Path.Combine(ContentDirectory, "Data", XML_FILENAME); }
        }

        protected override ListBox DataListBox
        {
            get { return ChapterListBox; }
        }

        protected override Data_Chapter NewItem()
        {
            return new Data_Chapter();
        }

        protected override string ItemName(Data_Chapter item)
        {
            // A chapter with a null Id is listed under an empty string rather than passing null to
            // the list.
            return item.Id ?? "";
        }

        /// <summary>
        /// The file at DataPath is overwritten with the full list each time, and the result is
        /// always true when no exception is thrown. If the writer throws, the exception propagates
        /// before ChangesApplied runs.
        /// </summary>
        protected override bool SaveData()
        {
            // The same IoLock guards LoadData, so a read and a write of the file cannot overlap.
            lock (TactileCoreEditorForm.IoLock)
            {
                // Indenting makes the output readable XML, one element per line.
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.Indent = true;

                using (XmlWriter xmlWriter = XmlWriter.Create(DataPath, writerSettings))
                {
                    // The list is written as a List, which is the first format LoadData tries when
                    // it reads the file back.
                    IntermediateSerializer.Serialize(xmlWriter, DataList, null);
                }
                ChangesApplied();
                return true;
            }
        }

        /// <summary>
        /// Every editing control depends on the same flag, so with no chapter selected nothing can
        /// be edited, removed or placed on the map.
        /// </summary>
        protected override void UpdateControls()
        {
            bool selected = ActiveItem != null;
            ControlsPanel.Enabled = selected;
            RemoveChapterButton.Enabled = selected;
            WorldmapLocationButton.Enabled = selected;
        }

        protected override void EnableSaveButton(bool enabled)
        {
            SaveButton.Enabled = enabled;
        }

        /// <summary>
        /// The sequence is lazy; each enumeration builds new generator objects in the order shown,
        /// and that order is the order the controls appear within each panel. The first argument to
        /// Build names the bound property, the third is the target panel, and the last is a control
        /// name. Most rows use a 160-wide control with a 110-wide label.
        /// </summary>
        protected override IEnumerable<ControlGenerator> ControlGenerators
        {
            get
            {
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Id", 110)
                    .Build("Id", GeneratedControlType.TextBox, NameFlowPanel, "id");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Label", 110)
                    .WithValueType(typeof(ChapterLabels))
                    .Build("Label", GeneratedControlType.ComboBox, NameFlowPanel, "label");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Label String", 110)
                    .Build("LabelString", GeneratedControlType.TextBox, NameFlowPanel, "labelString");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Chapter Name", 110)
                    .Build("Chapter_Name", GeneratedControlType.TextBox, NameFlowPanel, "chapterName");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Alternate Title", 110)
                    .Build("AlternateTitle", GeneratedControlType.TextBox, NameFlowPanel, "alternateTitle");

                // Each format string is followed by the read-only name it produces.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("World Map Format", 110)
                    .Build("WorldMapNameFormatString", GeneratedControlType.TextBox, NameFormatsFlowPanel, "worldMapNameFormatString");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("World Map Name", 110)
                    .Build("World_Map_Name", GeneratedControlType.TextBox, NameFormatsFlowPanel, "worldMapName");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Full Name Format", 110)
                    .Build("DisplayNameFormatString", GeneratedControlType.TextBox, NameFormatsFlowPanel, "displayNameFormatString");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Full Name", 110)
                    .Build("FullName", GeneratedControlType.TextBox, NameFormatsFlowPanel, "fullName");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("File Select Format", 110)
                    .Build("FileSelectNameFormatString", GeneratedControlType.TextBox, NameFormatsFlowPanel, "fileSelectNameFormatString");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("File Select Name", 110)
                    .Build("FileSelectName", GeneratedControlType.TextBox, NameFormatsFlowPanel, "fileSelectName");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Short Name Format", 110)
                    .Build("ShortNameFormatString", GeneratedControlType.TextBox, NameFormatsFlowPanel, "shortNameFormatString");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Short Name", 110)
                    .Build("ShortName", GeneratedControlType.TextBox, NameFormatsFlowPanel, "shortName");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("List Name Format", 110)
                    .Build("ListNameFormatString", GeneratedControlType.TextBox, NameFormatsFlowPanel, "listNameFormatString");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("List Name", 110)
                    .Build("ListName", GeneratedControlType.TextBox, NameFormatsFlowPanel, "listName");

                // The chapter lists are edited as comma-separated ids.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Arc", 110)
                    .Build("Arc", GeneratedControlType.TextBox, ProgressionFlowPanel, "arc");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Prior Chapters", 110)
                    .Build("Prior_Chapters", GeneratedControlType.TextBox, ProgressionFlowPanel, "priorChapters");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Prior Ranking", 110)
                    .Build("Prior_Ranking_Chapters", GeneratedControlType.TextBox, ProgressionFlowPanel, "priorRankingChapters");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Completed", 110)
                    .Build("Completed_Chapters", GeneratedControlType.TextBox, ProgressionFlowPanel, "completedChapters");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Progression Ids", 110)
                    .Build("Progression_Ids", GeneratedControlType.TextBox, ProgressionFlowPanel, "progressionIds");

                // Unlike the other spinners, this one's SpinnerValues has -1 as its second
                // argument, where the rest have 0.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(64)
                    .WithLabel("World Map Lord Id", 110)
                    .WithSpinnerValues(new SpinnerValues(1, -1, 9999))
                    .Build("World_Map_Lord_Id", GeneratedControlType.Spinner, ProgressionFlowPanel, "lordId");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(64)
                    .WithLabel("Battalion", 110)
                    .WithSpinnerValues(new SpinnerValues(1, 0, 9999))
                    .Build("Battalion", GeneratedControlType.Spinner, ProgressionFlowPanel, "battalion");

                // Check boxes are built without a control width or label width and take only label
                // text.
                yield return new ControlGenerator.Builder()
                    .WithLabel("Standalone")
                    .Build("Standalone", GeneratedControlType.CheckBox, ProgressionFlowPanel, "standalone");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Text Key", 110)
                    .Build("Text_Key", GeneratedControlType.TextBox, EventsFlowPanel, "textKey");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Event Data Id", 110)
                    .Build("Event_Data_Id", GeneratedControlType.TextBox, EventsFlowPanel, "eventDataId");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Turn Themes", 110)
                    .Build("Turn_Themes", GeneratedControlType.TextBox, EventsFlowPanel, "turnThemes");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(160)
                    .WithLabel("Battle Themes", 110)
                    .Build("Battle_Themes", GeneratedControlType.TextBox, EventsFlowPanel, "battleThemes");

                // The ranking panel holds the unranked flag followed by the four ranking spinners.
                yield return new ControlGenerator.Builder()
                    .WithLabel("Unranked")
                    .Build("Unranked", GeneratedControlType.CheckBox, RankingFlowPanel, "unranked");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(64)
                    .WithLabel("Turns", 110)
                    .WithSpinnerValues(new SpinnerValues(1, 0, 99999))
                    .Build("Ranking_Turns", GeneratedControlType.Spinner, RankingFlowPanel, "rankingTurns");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(64)
                    .WithLabel("Combat", 110)
                    .WithSpinnerValues(new SpinnerValues(1, 0, 99999))
                    .Build("Ranking_Combat", GeneratedControlType.Spinner, RankingFlowPanel, "rankingCombat");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(64)
                    .WithLabel("Exp", 110)
                    .WithSpinnerValues(new SpinnerValues(1, 0, 99999))
                    .Build("Ranking_Exp", GeneratedControlType.Spinner, RankingFlowPanel, "rankingExp");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(64)
                    .WithLabel("Completion", 110)
                    .WithSpinnerValues(new SpinnerValues(1, 0, 99999))
                    .Build("Ranking_Completion", GeneratedControlType.Spinner, RankingFlowPanel, "rankingCompletion");
            }
        }

        /// <summary>
        /// The handler is attached before the controls are bound, so any ValueChanged raised during
        /// binding already reaches DataBinder_ValueChanged.
        /// </summary>
        private void BindData()
        {
            DataBinder = new ChapterDataBinder();
            DataBinder.ValueChanged += new System.EventHandler(DataBinder_ValueChanged);
            BindGeneratedControls(DataBinder);
        }

        /// <summary>
        /// Reads the chapters as a list, or as the dictionary older files hold. A missing file
        /// gives an empty list.
        /// </summary>
        private void LoadData()
        {
            // The lock covers the existence check and both read attempts together.
            lock (TactileCoreEditorForm.IoLock)
            {
                string path = DataPath;
                if (File.Exists(path))
                {
                    // The list form is tried first. When it fails with InvalidContentException,
                    // the file is reopened and read again from the start, because the first reader
                    // is already disposed.
                    try
                    {
                        using (XmlReader reader = XmlReader.Create(path))
                            DataList = IntermediateSerializer.Deserialize<List<Data_Chapter>>(reader, null);
                    }
                    catch (InvalidContentException)
                    {
                        // chapter data stored as a dictionary
                        Dictionary<string, Data_Chapter> dict;
                        // An exception from this second read is not caught here, so it leaves
                        // LoadData and the constructor.
                        using (XmlReader reader = XmlReader.Create(path))
                            dict = IntermediateSerializer.Deserialize<Dictionary<string, Data_Chapter>>(reader, null);
                        // Only the values are kept and the dictionary keys are discarded. The
                        // chapters' order is the dictionary's enumeration order, and saving then
                        // writes them back in list form.
                        DataList = dict.Select(p => p.Value).ToList();
                    }
                }
                else
                {
                    // A missing file yields an empty list, and DataChanged is called for it,
                    // unlike a successful read.
                    DataList = new List<Data_Chapter>();
                    DataChanged();
                }
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Save_Click(sender, e);
        }

        private void AddChapterButton_Click(object sender, EventArgs e)
        {
            AddItem();
        }

        private void RemoveChapterButton_Click(object sender, EventArgs e)
        {
            RemoveItem();
        }

        /// <summary>
        /// Picks the selected chapter's world map point on Graphics/Pictures/Worldmap.png, with the
        /// other chapters' points shown.
        /// </summary>
        private void WorldmapLocationButton_Click(object sender, EventArgs e)
        {
            // The image is checked before anything else, so a missing map shows a warning and
            // leaves the chapter's location unchanged.
            string image_path = Path.Combine(ContentDirectory, "Graphics", "Pictures", WORLDMAP_FILENAME);
            if (!File.Exists(image_path))
            {
                MessageBox.Show(string.Format("The world map image could not be found:\n{0}", image_path), "World Map Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Chapters are keyed by Id. Two chapters with the same Id leave only the later one's
            // point, and a chapter with a null Id makes the indexer throw.
            var chapter_locations = new Dictionary<string, Point>();
            // The selected chapter is skipped by reference, so another chapter sharing its Id can
            // still be added here.
            foreach (Data_Chapter chapter in DataList)
                if (chapter != ActiveItem)
                    chapter_locations[chapter.Id] = worldmap_point(chapter);
            // The form receives the selected chapter's current point as its start and the other
            // chapters' points for display. The using block disposes it after the dialog closes.
            using (var form = new WorldmapLocationForm(ActiveItem.Id, worldmap_point(ActiveItem), chapter_locations, image_path))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // The location is written back only when the dialog returns OK; cancelling
                    // leaves World_Map_Loc as it was. The integer point is widened back into the
                    // Vector2 without loss.
                    ActiveItem.World_Map_Loc = new Microsoft.Xna.Framework.Vector2(form.ChapterLocation.X, form.ChapterLocation.Y);
                    DataChanged();
                }
            }
        }

        /// <summary>
        /// The float coordinates are cast to int, which truncates toward zero, so (12.7, -3.5)
        /// becomes (12, -3). A point stored with fractions therefore comes back whole after a round
        /// trip through the picker.
        /// </summary>
        private static Point worldmap_point(Data_Chapter chapter)
        {
            return new Point((int)chapter.World_Map_Loc.X, (int)chapter.World_Map_Loc.Y);
        }

        private void ChapterListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes go to the base handler, which keeps this list box and DataListBox
            // in step.
            DataListBox_SelectedIndexChanged(sender, e);
        }
    }
}
