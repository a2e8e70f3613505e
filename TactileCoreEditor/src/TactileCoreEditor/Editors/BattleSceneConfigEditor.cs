/*
 * Edits the battle scene settings of a ConfigData object, which is stored as XML at DataPath. The
 * constructor builds the fixed layout, then loads the file or starts from a new default object. It
 * then creates one spinner or check box per ControlGenerator, each placed in one of four group
 * boxes, and binds those controls to the data. Edits reach the data through the ConfigDataBinder.
 * Saving writes a clone back under TactileCoreEditorForm.IoLock, and LoadData takes the same lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using System.Windows.Forms;
using TactileCoreEditor.Data_Binders;
using TactileCoreEditor.Events;
using TactileLibrary;
using TactileLibrary.Config;


namespace TactileCoreEditor.Editors
{
    /// <summary>
    /// Supplies the members that the generic TactileEditor base overrides or calls, such as the
    /// data path, the save prompt, the save routine, the Save button state and the control list.
    /// </summary>
    internal class BattleSceneConfigEditor : TactileEditor<ConfigData>
    {
        /// <summary>
        /// Only file name used here; DataPath places it under the Data folder of the content
        /// directory.
        /// </summary>
        private const string XML_FILENAME = "ConfigData.xml";

        /// <summary>
        /// Stays null until LoadData assigns it, and holds whatever instance SharedActiveItem
        /// returns.
        /// </summary>
        private ConfigData _ActiveItem;

        /// <summary>
        /// Read-only view of the loaded data; SaveData clones it before writing.
        /// </summary>
        protected override ConfigData ActiveItem
        {
            get { return _ActiveItem; }
        }

        /// <summary>
        /// Order matters: LoadData must set _ActiveItem before GenerateControls, since
        /// FinishControlGeneration dereferences _ActiveItem.BattleScene. Binding comes after the
        /// spinner states are set, and Update(false) runs last, once every control exists.
        /// </summary>
        public BattleSceneConfigEditor(string contentDirectory) : base(contentDirectory)
        {
            // Must run first, because it creates the flow panels that the generators name as their
            // targets; they are null before this call.
            InitializeComponent();
            LoadData();
            GenerateControls();
            SetSpinnerStates();
            BindData();
            Update(false);
        }

        /// <summary>
        /// Keep the single {0} placeholder, because this text is used as a composite format string.
        /// </summary>
        protected override string SaveString
        {
            get { return "Do you want to save config data before {0}?"; }
        }

        /// <summary>
        /// Resolves to &lt;ContentDirectory&gt;/Data/ConfigData.xml, the path used by both load and
        /// save.
        /// </summary>
        protected override string DataPath
        {
            get { return Path.Combine(ContentDirectory, "Data", XML_FILENAME); }
        }

        /// <summary>
        /// Serializes a clone rather than the live ActiveItem, under IoLock. XmlWriter.Create
        /// overwrites any existing file. ChangesApplied runs only after the writer is disposed and
        /// the file is complete. If serialization throws, ChangesApplied is skipped and the
        /// exception propagates, so this never returns false.
        /// </summary>
        protected override bool SaveData()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                var clone = (ConfigData)ActiveItem.Clone();
                // Indent only changes whitespace, so the written file is line-broken XML.
                var outputSettings = new XmlWriterSettings { Indent = true };
                using (var writer = XmlWriter.Create(DataPath, outputSettings))
                {
                    // The null third argument passes no reference relocation path to the
                    // serializer.
                    IntermediateSerializer.Serialize(writer, clone, null);
                }
                ChangesApplied();
                return true;
            }
        }

        /// <summary>
        /// Left empty, because all fields come from generated, bound controls.
        /// </summary>
        protected override void UpdateControls() { }

        /// <summary>
        /// The designer creates the button with Enabled set to false, so it stays disabled until
        /// the base calls this with true.
        /// </summary>
        protected override void EnableSaveButton(bool enabled)
        {
            SaveButton.Enabled = enabled;
        }

        /// <summary>
        /// An iterator, so each enumeration builds a new set of generators. The first Build
        /// argument names the ConfigData member each control edits, and the panel argument picks
        /// the group box it appears in.
        /// </summary>
        protected override IEnumerable<ControlGenerator> ControlGenerators
        {
            get
            {
                // The six HP spinners all go into HpFlowPanel, with a control width of 48 and a
                // label width of 120.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Hp Numerals", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 16, 0)).Build(
                        "StatusHpCounterValues",
                        GeneratedControlType.Spinner,
                        HpFlowPanel,
                        "statusHpCounterValues");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Hp Numerals in Battle", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 16, 0)).Build(
                        "HpCounterValues",
                        GeneratedControlType.Spinner,
                        HpFlowPanel,
                        "hpCounterValues");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Hp Gauge Rows", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 256, 0)).Build(
                        "MaxHpRows",
                        GeneratedControlType.Spinner,
                        HpFlowPanel,
                        "maxHpRows");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Hp Per Row", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 10000, 0)).Build(
                        "HpTabsPerRow",
                        GeneratedControlType.Spinner,
                        HpFlowPanel,
                        "hpTabsPerRow");

                // Unlike the other HP spinners, this one uses 2 as its second SpinnerValues
                // argument.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Hp Tick Width", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 2, 256, 0)).Build(
                        "HpGaugeTabWidth",
                        GeneratedControlType.Spinner,
                        HpFlowPanel,
                        "hpGaugeTabWidth");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Hp Tick Height", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 256, 0)).Build(
                        "HpGaugeTabHeight",
                        GeneratedControlType.Spinner,
                        HpFlowPanel,
                        "hpGaugeTabHeight");

                // From here on the label width is 160, and controls go into BattleSceneFlowPanel
                // until the tone group starts.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Battle Transition Time", 160)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 6000, 0)).Build(
                        "BattleTransitionTime",
                        GeneratedControlType.Spinner,
                        BattleSceneFlowPanel,
                        "battleTransitionTime");

                // The step is parsed with InvariantCulture so that "0.01" keeps its meaning under
                // locales that use a comma for decimals. Under such a locale the dot can be read
                // as a group separator, giving 1 instead.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Battler Transition Smallest Scale", 160)
                    .WithSpinnerValues(new SpinnerValues(
                        Convert.ToDecimal("0.01", System.Globalization.CultureInfo.InvariantCulture), 0, 1, 2))
                    .Build(
                        "BattlerMinScale",
                        GeneratedControlType.Spinner,
                        BattleSceneFlowPanel,
                        "battlerMinScale");

                // This is the only CheckBox generator, and the only one built without
                // WithSpinnerValues.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Background Always Visible", 160).Build(
                        "BattleBgAlwaysVisible",
                        GeneratedControlType.CheckBox,
                        BattleSceneFlowPanel,
                        "battleBgAlwaysVisible");

                // The three tone weights share identical SpinnerValues and all land in
                // BattleSceneToneFlowPanel.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Background Tone Weight", 160)
                    .WithSpinnerValues(new SpinnerValues(8, 0, 255, 0)).Build(
                        "ActionBackgroundToneWeight",
                        GeneratedControlType.Spinner,
                        BattleSceneToneFlowPanel,
                        "actionBackgroundToneWeight");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Platform Tone Weight", 160)
                    .WithSpinnerValues(new SpinnerValues(8, 0, 255, 0)).Build(
                        "ActionPlatformToneWeight",
                        GeneratedControlType.Spinner,
                        BattleSceneToneFlowPanel,
                        "actionPlatformToneWeight");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Battler Tone Weight", 160)
                    .WithSpinnerValues(new SpinnerValues(8, 0, 255, 0)).Build(
                        "ActionBattlerToneWeight",
                        GeneratedControlType.Spinner,
                        BattleSceneToneFlowPanel,
                        "actionBattlerToneWeight");

                // The last two generators fill ArenaBackgroundFlowPanel, which sits in row 3 of
                // ControlsTable.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Arena BG Animation Ticks", 160)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 6000, 0)).Build(
                        "ArenaBgTime",
                        GeneratedControlType.Spinner,
                        ArenaBackgroundFlowPanel,
                        "arenaBgTime");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Arena BG Frames", 160)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 1000, 0)).Build(
                        "ArenaBgFrames",
                        GeneratedControlType.Spinner,
                        ArenaBackgroundFlowPanel,
                        "arenaBgFrames");
            }
        }

        /// <summary>
        /// Needs _ActiveItem loaded; it is null before LoadData.
        /// </summary>
        protected override void FinishControlGeneration()
        {
            // Tool tips are taken from the BattleScene member of the loaded data, not from
            // ConfigData itself.
            SetGeneratedToolTips(_ActiveItem.BattleScene);
        }

        /// <summary>
        /// Called once, from the constructor, and it replaces DataBinder with a fresh binder each
        /// time it runs.
        /// </summary>
        private void BindData()
        {
            // The binder is subscribed before BindGeneratedControls, so edits made through the
            // bound controls reach DataBinder_ValueChanged.
            DataBinder = new ConfigDataBinder();
            DataBinder.ValueChanged += DataBinder_ValueChanged;
            BindGeneratedControls(DataBinder);
        }

        /// <summary>
        /// Holds IoLock, the same lock as SaveData, so a read never overlaps a write of the shared
        /// file. Deserialization errors are not caught and escape the constructor.
        /// </summary>
        private void LoadData()
        {
            lock (TactileCoreEditorForm.IoLock)
            {
                var filePath = DataPath;
                // If the file is missing, defaults are used instead of an error, so the editor
                // still opens.
                if (File.Exists(filePath))
                {
                    // Shared with the actor page while both are open (see SharedActiveItem).
                    _ActiveItem = SharedActiveItem(() =>
                    {
                        // The using block closes the reader once deserialization finishes, so the
                        // file is open only while the factory runs.
                        using (var reader = XmlReader.Create(filePath))
                        {
                            var readResult =
                                IntermediateSerializer.Deserialize<ConfigData>(reader, null);

                            return readResult;
                        }
                    });
                }
                else
                {
                    // A new ConfigData holds its defaults only in memory. DataChanged is called on
                    // this branch alone, so the unsaved defaults count as a change.
                    _ActiveItem = SharedActiveItem(() => new ConfigData());
                    DataChanged();
                }
            }
        }

        /// <summary>
        /// Forwards to the base Save_Click, which handles the actual save.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            Save_Click(sender, e);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer container when disposing is true, then always defers to the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MainTable has two rows, a scrolling ControlsPanel that fills the space and an 80-pixel
        /// strip below it. The strip's EditorControlsTable puts the Save button in its second
        /// column, after a fixed 200-pixel first column. ControlsTable stacks the HP, Battle Scene,
        /// Tone and Arena group boxes in rows 0 to 3, at fixed heights of 166, 97, 97 and 74.
        /// Layout is suspended while properties are set and resumed at the end, so the panels lay
        /// out once.
        /// </summary>
        private void InitializeComponent()
        {
            MainTable = new System.Windows.Forms.TableLayoutPanel();
            ControlsPanel = new System.Windows.Forms.Panel();
            ControlsTable = new System.Windows.Forms.TableLayoutPanel();
            ArenaBackgroundGroupBox = new System.Windows.Forms.GroupBox();
            ArenaBackgroundFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            HpGroupBox = new System.Windows.Forms.GroupBox();
            HpFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            BattleSceneGroupBox = new System.Windows.Forms.GroupBox();
            BattleSceneFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            BattleSceneToneGroupBox = new System.Windows.Forms.GroupBox();
            BattleSceneToneFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            EditorControlsTable = new System.Windows.Forms.TableLayoutPanel();
            EditorControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            SaveButton = new System.Windows.Forms.Button();
            MainTable.SuspendLayout();
            ControlsPanel.SuspendLayout();
            ControlsTable.SuspendLayout();
            ArenaBackgroundGroupBox.SuspendLayout();
            HpGroupBox.SuspendLayout();
            BattleSceneGroupBox.SuspendLayout();
            BattleSceneToneGroupBox.SuspendLayout();
            EditorControlsTable.SuspendLayout();
            EditorControlsFlowPanel.SuspendLayout();
            SuspendLayout();
            // 
            // MainTable
            // 
            MainTable.ColumnCount = 1;
            MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            MainTable.Controls.Add(ControlsPanel, 0, 0);
            MainTable.Controls.Add(EditorControlsTable, 0, 1);
            MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            MainTable.Location = new System.Drawing.Point(0, 0);
            MainTable.Name = "MainTable";
            MainTable.RowCount = 2;
            MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            MainTable.Size = new System.Drawing.Size(784, 1017);
            MainTable.TabIndex = 0;
            // 
            // ControlsPanel
            // 
            ControlsPanel.AutoScroll = true;
            ControlsPanel.Controls.Add(ControlsTable);
            ControlsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ControlsPanel.Location = new System.Drawing.Point(3, 3);
            ControlsPanel.Name = "ControlsPanel";
            ControlsPanel.Size = new System.Drawing.Size(778, 931);
            ControlsPanel.TabIndex = 2;
            // 
            // ControlsTable
            // 
            ControlsTable.ColumnCount = 1;
            ControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            ControlsTable.Controls.Add(ArenaBackgroundGroupBox, 0, 3);
            ControlsTable.Controls.Add(HpGroupBox, 0, 0);
            ControlsTable.Controls.Add(BattleSceneGroupBox, 0, 1);
            ControlsTable.Controls.Add(BattleSceneToneGroupBox, 0, 2);
            ControlsTable.Dock = System.Windows.Forms.DockStyle.Top;
            ControlsTable.Location = new System.Drawing.Point(0, 0);
            ControlsTable.Margin = new System.Windows.Forms.Padding(0);
            ControlsTable.Name = "ControlsTable";
            ControlsTable.RowCount = 5;
            ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            ControlsTable.Size = new System.Drawing.Size(778, 435);
            ControlsTable.TabIndex = 3;
            // 
            // ArenaBackgroundGroupBox
            // 
            ArenaBackgroundGroupBox.Controls.Add(ArenaBackgroundFlowPanel);
            ArenaBackgroundGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            ArenaBackgroundGroupBox.Location = new System.Drawing.Point(3, 363);
            ArenaBackgroundGroupBox.Name = "ArenaBackgroundGroupBox";
            ArenaBackgroundGroupBox.Size = new System.Drawing.Size(772, 68);
            ArenaBackgroundGroupBox.TabIndex = 3;
            ArenaBackgroundGroupBox.TabStop = false;
            ArenaBackgroundGroupBox.Text = "Arena Background";
            // 
            // ArenaBackgroundFlowPanel
            // 
            ArenaBackgroundFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ArenaBackgroundFlowPanel.Location = new System.Drawing.Point(3, 16);
            ArenaBackgroundFlowPanel.Name = "ArenaBackgroundFlowPanel";
            ArenaBackgroundFlowPanel.Size = new System.Drawing.Size(766, 49);
            ArenaBackgroundFlowPanel.TabIndex = 3;
            // 
            // HpGroupBox
            // 
            HpGroupBox.Controls.Add(HpFlowPanel);
            HpGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            HpGroupBox.Location = new System.Drawing.Point(3, 3);
            HpGroupBox.Name = "HpGroupBox";
            HpGroupBox.Size = new System.Drawing.Size(772, 160);
            HpGroupBox.TabIndex = 0;
            HpGroupBox.TabStop = false;
            HpGroupBox.Text = "HP";
            // 
            // HpFlowPanel
            // 
            HpFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            HpFlowPanel.Location = new System.Drawing.Point(3, 16);
            HpFlowPanel.Name = "HpFlowPanel";
            HpFlowPanel.Size = new System.Drawing.Size(766, 141);
            HpFlowPanel.TabIndex = 2;
            // 
            // BattleSceneGroupBox
            // 
            BattleSceneGroupBox.Controls.Add(BattleSceneFlowPanel);
            BattleSceneGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            BattleSceneGroupBox.Location = new System.Drawing.Point(3, 169);
            BattleSceneGroupBox.Name = "BattleSceneGroupBox";
            BattleSceneGroupBox.Size = new System.Drawing.Size(772, 91);
            BattleSceneGroupBox.TabIndex = 1;
            BattleSceneGroupBox.TabStop = false;
            BattleSceneGroupBox.Text = "Battle Scene";
            // 
            // BattleSceneFlowPanel
            // 
            BattleSceneFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            BattleSceneFlowPanel.Location = new System.Drawing.Point(3, 16);
            BattleSceneFlowPanel.Name = "BattleSceneFlowPanel";
            BattleSceneFlowPanel.Size = new System.Drawing.Size(766, 72);
            BattleSceneFlowPanel.TabIndex = 3;
            // 
            // BattleSceneToneGroupBox
            // 
            BattleSceneToneGroupBox.Controls.Add(BattleSceneToneFlowPanel);
            BattleSceneToneGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            BattleSceneToneGroupBox.Location = new System.Drawing.Point(3, 266);
            BattleSceneToneGroupBox.Name = "BattleSceneToneGroupBox";
            BattleSceneToneGroupBox.Size = new System.Drawing.Size(772, 91);
            BattleSceneToneGroupBox.TabIndex = 2;
            BattleSceneToneGroupBox.TabStop = false;
            BattleSceneToneGroupBox.Text = "Battle Scene Tone";
            // 
            // BattleSceneToneFlowPanel
            // 
            BattleSceneToneFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            BattleSceneToneFlowPanel.Location = new System.Drawing.Point(3, 16);
            BattleSceneToneFlowPanel.Name = "BattleSceneToneFlowPanel";
            BattleSceneToneFlowPanel.Size = new System.Drawing.Size(766, 72);
            BattleSceneToneFlowPanel.TabIndex = 3;
            // 
            // EditorControlsTable
            // 
            EditorControlsTable.ColumnCount = 2;
            EditorControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            EditorControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            EditorControlsTable.Controls.Add(EditorControlsFlowPanel, 1, 0);
            EditorControlsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            EditorControlsTable.Location = new System.Drawing.Point(3, 940);
            EditorControlsTable.Name = "EditorControlsTable";
            EditorControlsTable.RowCount = 1;
            EditorControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            EditorControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            EditorControlsTable.Size = new System.Drawing.Size(778, 74);
            EditorControlsTable.TabIndex = 2;
            // 
            // EditorControlsFlowPanel
            // 
            EditorControlsFlowPanel.Controls.Add(SaveButton);
            EditorControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            EditorControlsFlowPanel.Location = new System.Drawing.Point(203, 3);
            EditorControlsFlowPanel.Name = "EditorControlsFlowPanel";
            EditorControlsFlowPanel.Size = new System.Drawing.Size(572, 68);
            EditorControlsFlowPanel.TabIndex = 1;
            // 
            // SaveButton
            // 
            SaveButton.Enabled = false;
            SaveButton.Location = new System.Drawing.Point(3, 3);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new System.Drawing.Size(75, 23);
            SaveButton.TabIndex = 0;
            SaveButton.Text = "Save";
            SaveButton.UseVisualStyleBackColor = true;
            SaveButton.Click += SaveButton_Click;
            // 
            // BattleSceneConfigEditor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(MainTable);
            MinimumSize = new System.Drawing.Size(784, 560);
            Name = "BattleSceneConfigEditor";
            Size = new System.Drawing.Size(784, 1017);
            MainTable.ResumeLayout(false);
            ControlsPanel.ResumeLayout(false);
            ControlsTable.ResumeLayout(false);
            ArenaBackgroundGroupBox.ResumeLayout(false);
            HpGroupBox.ResumeLayout(false);
            BattleSceneGroupBox.ResumeLayout(false);
            BattleSceneToneGroupBox.ResumeLayout(false);
            EditorControlsTable.ResumeLayout(false);
            EditorControlsFlowPanel.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer container, disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.TableLayoutPanel EditorControlsTable;
        private System.Windows.Forms.FlowLayoutPanel EditorControlsFlowPanel;
        /// <summary>
        /// Wired to SaveButton_Click in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.TableLayoutPanel ControlsTable;
        private System.Windows.Forms.Panel ControlsPanel;
        /// <summary>
        /// Each group box holds one docked flow panel, and the generated controls are added to
        /// those panels rather than to the boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox HpGroupBox;
        /// <summary>
        /// Destination of the six HP generators, in the order they are yielded.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel HpFlowPanel;
        private System.Windows.Forms.FlowLayoutPanel BattleSceneFlowPanel;
        private System.Windows.Forms.GroupBox BattleSceneGroupBox;
        private System.Windows.Forms.GroupBox BattleSceneToneGroupBox;
        private System.Windows.Forms.FlowLayoutPanel BattleSceneToneFlowPanel;
        private System.Windows.Forms.GroupBox ArenaBackgroundGroupBox;
        private System.Windows.Forms.FlowLayoutPanel ArenaBackgroundFlowPanel;
    }
}
