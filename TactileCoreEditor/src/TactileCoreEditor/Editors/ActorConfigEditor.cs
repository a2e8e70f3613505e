/*
 * Edits the actor settings of the game's ConfigData. It reads Data/ConfigData.xml under the
 * content directory into a single ConfigData instance, or starts from a new default instance when
 * that file is absent, and writes it back as indented XML through IntermediateSerializer. The
 * constructor fixes the order of steps: the designer layout is built first, then the data is
 * loaded, then labelled spinners, check boxes, char boxes and one combo box are built from the
 * ControlGenerators sequence into eight group-box flow panels, and last they are bound through a
 * ConfigDataBinder. The instance in _ActiveItem is the state that all of these steps share, but
 * saving serializes a clone of it. Reading and writing both hold TactileCoreEditorForm.IoLock, and
 * EnableSaveButton is the hook that switches the Save button.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using TactileLibrary;
using TactileLibrary.Config;
using TactileCoreEditor.Data_Binders;

namespace TactileCoreEditor.Editors
{
    /// <summary>
    /// Editor panel for the actor section of ConfigData. It loads the settings from an XML file
    /// under the content folder and writes them back through the XNA IntermediateSerializer.
    /// </summary>
    internal class ActorConfigEditor : TactileEditor<ConfigData>
    {
        /// <summary>
        /// Only DataPath reads this. Renaming it changes the file that LoadData and SaveData use
        /// together, so a file still under the old name would be ignored and defaults would load in
        /// its place.
        /// </summary>
        private const string XML_FILENAME = "ConfigData.xml";

        /// <summary>
        /// Stays null until LoadData runs. After that it always holds either the deserialized file
        /// or a fresh default ConfigData.
        /// </summary>
        private ConfigData _ActiveItem = null;

        /// <summary>
        /// Only Dispose reads this field, and it disposes the field only when it is non-null.
        /// </summary>
        private IContainer components;

        // Designer Controls
        private TableLayoutPanel MainTable;
        /// <summary>
        /// This is the second row of MainTable, fixed at 80 pixels. It holds the editor's own
        /// buttons below the scrolling settings area.
        /// </summary>
        private TableLayoutPanel EditorControlsTable;
        /// <summary>
        /// This sits in the right-hand column of EditorControlsTable, after a fixed 200-pixel left
        /// column, and it holds only SaveButton.
        /// </summary>
        private FlowLayoutPanel EditorControlsFlowPanel;
        /// <summary>
        /// SaveButton_Click is its only click handler, and EnableSaveButton is the only shown code
        /// that changes its Enabled state.
        /// </summary>
        private Button SaveButton;
        /// <summary>
        /// This table has one column and nine rows, and each of the eight group boxes gets its own
        /// row. It is docked to the top of ControlsPanel, so its total height of 1166 can exceed
        /// the visible area.
        /// </summary>
        private TableLayoutPanel ControlsTable;
        /// <summary>
        /// AutoScroll is set on this panel, which is how the settings table taller than the window
        /// stays reachable.
        /// </summary>
        private Panel ControlsPanel;
        private System.Windows.Forms.GroupBox NameGroupBox;
        /// <summary>
        /// The two delimiter char boxes are built into this panel.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel NameFlowPanel;
        /// <summary>
        /// The five cap spinners (HpMax, PrimaryStatMax, HpValue, LuckCap, LowHealthRate) are built
        /// into this panel.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel CapsFlowPanel;
        private System.Windows.Forms.GroupBox CapsGroupBox;
        private System.Windows.Forms.GroupBox LevelsGroupBox;
        /// <summary>
        /// This panel receives sixteen controls, the most of any panel, which is why its table row
        /// is the tallest at 396 pixels.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel LevelsFlowPanel;
        private System.Windows.Forms.GroupBox GenericsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel GenericsFlowPanel;
        private System.Windows.Forms.GroupBox StatLabelsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel StatLabelsFlowPanel;
        private System.Windows.Forms.GroupBox LivesGroupBox;
        private System.Windows.Forms.FlowLayoutPanel LivesFlowPanel;
        private System.Windows.Forms.GroupBox ItemsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel ItemsFlowPanel;
        private System.Windows.Forms.GroupBox WeaponTypesGroupBox;
        private System.Windows.Forms.FlowLayoutPanel WeaponTypesFlowPanel;

        /// <summary>
        /// The base constructor runs before this body and stores contentDirectory, so
        /// ContentDirectory is already set when LoadData reads DataPath.
        /// </summary>
        public ActorConfigEditor(string contentDirectory)
            : base(contentDirectory)
        {
            // The order here matters. InitializeComponent creates the flow panels that
            // ControlGenerators hands out. LoadData must set _ActiveItem before GenerateControls,
            // because FinishControlGeneration reads _ActiveItem.Actor and would throw on null.
            // BindData comes last so the generated controls exist when they are bound.
            InitializeComponent();

            LoadData();

            GenerateControls();

            SetSpinnerStates();

            BindData();

            Update(false);
        }

        protected override ConfigData ActiveItem
        {
            // This returns the live instance that the controls are built and bound for, not the
            // clone that SaveData serializes.
            get { return _ActiveItem; }
        }

        protected override string SaveString
        {
            // This is a format string. The caller fills {0}, so the braces must stay in the text.
            get { return "Do you want to save config data before {0}?"; }
        }

        /// <summary>
        /// The path is computed on every read. For example, a content directory of "Content" gives
        /// "Content\Data\ConfigData.xml" on Windows.
        /// </summary>
        protected override string DataPath
        {
            // The file path is <ContentDirectory>/Data/ConfigData.xml.
            get { return Path.Combine(ContentDirectory, "Data", XML_FILENAME); }
        }

        /// <summary>
        /// There is no catch here. A failed write leaves by exception instead of returning false,
        /// while the using block disposes the writer and the lock statement releases IoLock on the
        /// way out.
        /// </summary>
        protected override bool SaveData()
        {
            // This takes the same lock as LoadData and the editor form's other file I/O, so a read
            // and a write of a data file never interleave.
            lock (TactileCoreEditorForm.IoLock)
            {
                // I know it's really dumb to do it this way, but hear me out.
                // 
                // IntermediateSerializer is not very robust when it comes to complex type inheritance or deserializing
                // constructed collections. We need a copy of _ActiveItem to work on in order to prepare it
                // for serialization without overwriting all of the collection references. So again, this sucks,
                // but serializing _ActiveItem directly results in duplicated collection references every time the
                // data is written out.
                ConfigData currentConfig = (ConfigData)_ActiveItem.Clone();

                // Indented output keeps the file readable and makes diffs of the saved config line
                // up.
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                writerSettings.Indent = true;

                // XmlWriter.Create truncates an existing file at this path, so the old contents
                // are gone once writing starts.
                using (XmlWriter xmlWriter = XmlWriter.Create(DataPath, writerSettings))
                {
                    // Only the clone goes to the serializer, so nothing that serialization does to
                    // the object graph reaches _ActiveItem. The null third argument gives no
                    // reference relocation path.
                    IntermediateSerializer.Serialize(xmlWriter, currentConfig, null);
                }
                // This runs only after the writer has been disposed without an exception. If
                // serialization throws, the changes stay flagged as unsaved.
                ChangesApplied();
                // This is the only return, so the result is always true and a failure shows only
                // as an exception.
                return true;
            }
        }

        /// <summary>
        /// This is left empty, so the editor adds no refresh step of its own.
        /// </summary>
        protected override void UpdateControls()
        {
        }

        /// <summary>
        /// The designer creates the button disabled. From then on its state follows only the base
        /// class's changed/applied tracking.
        /// </summary>
        protected override void EnableSaveButton(bool enabled)
        {
            // The button state mirrors the argument exactly and adds no condition of its own.
            SaveButton.Enabled = enabled;
        }

        /// <summary>
        /// Every generator places its control in a flow panel field assigned by
        /// InitializeComponent. This must not be enumerated before that runs, or the panels are
        /// null.
        /// </summary>
        protected override IEnumerable<ControlGenerator> ControlGenerators
        {
            // This getter is an iterator. Each enumeration builds new ControlGenerator and
            // SpinnerValues objects and reads the flow panel fields at that moment, not when the
            // editor is constructed.
            get
            {
                // CharTextBox holds a single character, which matches a delimiter that is one
                // char.
                yield return new ControlGenerator.Builder()
                    .WithLabel("Actor Name Delimiter", 120)
                    .Build("ActorNameDelimiter", GeneratedControlType.CharTextBox, NameFlowPanel, "actorNameDelimiter");

                // The first and last strings passed to Build differ only in the case of the first
                // letter, for example BuildNameDelimiter and buildNameDelimiter. Every generator
                // in this sequence follows that pattern.
                yield return new ControlGenerator.Builder()
                    .WithLabel("Build Name Delimiter", 120)
                    .Build("BuildNameDelimiter", GeneratedControlType.CharTextBox, NameFlowPanel, "buildNameDelimiter");

                // Spinners receive both a control width and a SpinnerValues. Integer spinners pass
                // three numbers, and decimal ones pass a fourth number, which is 2 or 3 here.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Hp Max", 120)
                    .WithSpinnerValues(new SpinnerValues(5, 10, 255))
                    .Build("HpMax", GeneratedControlType.Spinner, CapsFlowPanel, "hpMax");

                // The label reads Stat Max, but the key given to Build is PrimaryStatMax. The
                // label text and the key are set separately.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Stat Max", 120)
                    .WithSpinnerValues(new SpinnerValues(5, 5, 100))
                    .Build("PrimaryStatMax", GeneratedControlType.Spinner, CapsFlowPanel, "primaryStatMax");
                
                // Decimal values are parsed with InvariantCulture so that "0.1" means the same on
                // locales that use a comma as the decimal separator. A plain decimal.Parse there
                // would read or reject it differently.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Hp Value", 120)
                    .WithSpinnerValues(new SpinnerValues(decimal.Parse("0.1", CultureInfo.InvariantCulture), decimal.Parse("0.01", CultureInfo.InvariantCulture), 10, 2))
                    .Build("HpValue", GeneratedControlType.Spinner, CapsFlowPanel, "hpValue");

                // These are the same three values as PrimaryStatMax, (5, 5, 100).
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Luck Cap", 120)
                    .WithSpinnerValues(new SpinnerValues(5, 5, 100))
                    .Build("LuckCap", GeneratedControlType.Spinner, CapsFlowPanel, "luckCap");

                // The range is kept inside 0.01–0.99, so the low-health rate is never set to 0 or
                // to 1 from this editor.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Low Health %", 120)
                    .WithSpinnerValues(new SpinnerValues(decimal.Parse("0.01", CultureInfo.InvariantCulture), decimal.Parse("0.01", CultureInfo.InvariantCulture), decimal.Parse("0.99", CultureInfo.InvariantCulture), 2))
                    .Build("LowHealthRate", GeneratedControlType.Spinner, CapsFlowPanel, "lowHealthRate");

                // The first value is 1 here, while the cap spinners above use 5.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Level Cap", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 5, 100))
                    .Build("LvlCap", GeneratedControlType.Spinner, LevelsFlowPanel, "lvlCap");

                // Each spinner has its own fixed bounds. No step in this editor compares
                // Tier0LvlCap, PromotionLvl or LowestTier with LvlCap.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Tier 0 Level Cap", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 100))
                    .Build("Tier0LvlCap", GeneratedControlType.Spinner, LevelsFlowPanel, "tier0LvlCap");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Promotion Level", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 100))
                    .Build("PromotionLvl", GeneratedControlType.Spinner, LevelsFlowPanel, "promotionLvl");

                // The second value is 0 here, while the other level spinners use 1.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Lowest Tier", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 0, 100))
                    .Build("LowestTier", GeneratedControlType.Spinner, LevelsFlowPanel, "lowestTier");

                // Check box generators call WithControlWidth(48) and WithLabel with no width, and
                // they pass no SpinnerValues.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Reset Level to 1 on Promotion")
                    .Build("ResetLevelOnPromotion", GeneratedControlType.CheckBox, LevelsFlowPanel, "resetLevelOnPromotion");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Use Split Promotion Menu")
                    .Build("PromotionSelectionMenu", GeneratedControlType.CheckBox, LevelsFlowPanel, "promotionSelectionMenu");

                // Along with ExpPerEnemy and ConservedGrowthMaxPerStat, this is one of the three
                // generators that use 10000, the largest integer bound in the list.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Exp to Level", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 10000))
                    .Build("ExpToLvl", GeneratedControlType.Spinner, LevelsFlowPanel, "expToLvl");

                // The spinner accepts -1 here, while every other exp spinner starts at 1.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Exp Per Enemy", 120)
                    .WithSpinnerValues(new SpinnerValues(1, -1, 10000))
                    .Build("ExpPerEnemy", GeneratedControlType.Spinner, LevelsFlowPanel, "expPerEnemy");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Per Enemy Exception on Kill")
                    .Build("ExpPerEnemyKillException", GeneratedControlType.CheckBox, LevelsFlowPanel, "expPerEnemyKillException");

                // The key ConserveWastedGrowths differs from its label, Distribute Capped Growths.
                // Build receives the key, not the label.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Distribute Capped Growths")
                    .Build("ConserveWastedGrowths", GeneratedControlType.CheckBox, LevelsFlowPanel, "conserveWastedGrowths");

                // The values (5, 0, 100) are used by this spinner alone among the level controls.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Per Stat Distributed", 120)
                    .WithSpinnerValues(new SpinnerValues(5, 0, 10000))
                    .Build("ConservedGrowthMaxPerStat", GeneratedControlType.Spinner, LevelsFlowPanel, "conservedGrowthMaxPerStat");

                // The key ActorGainedHpHeal is passed under the label Heal Gained Hp.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Heal Gained Hp")
                    .Build("ActorGainedHpHeal", GeneratedControlType.CheckBox, LevelsFlowPanel, "actorGainedHpHeal");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Citizens Gain Exp")
                    .Build("CitizensGainExp", GeneratedControlType.CheckBox, LevelsFlowPanel, "citizensGainExp");

                // This check box and the next one both concern semi-fixed level ups, at different
                // times.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("First Level Up is Semi-fixed")
                    .Build("SemifixedFirstLevelUp", GeneratedControlType.CheckBox, LevelsFlowPanel, "semifixedFirstLevelUp");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Preparations Level Ups are Semi-fixed")
                    .Build("SemifixedLevelsAtPreparations", GeneratedControlType.CheckBox, LevelsFlowPanel, "semifixedLevelsAtPreparations");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Prevent Empty Level Ups")
                    .Build("NoEmptyLevels", GeneratedControlType.CheckBox, LevelsFlowPanel, "noEmptyLevels");

                // Unlike the integer spinners, this one works with three decimal places.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Generic Unit Random Level Ratio", 160)
                    .WithSpinnerValues(new SpinnerValues(decimal.Parse("0.01", CultureInfo.InvariantCulture), decimal.Parse("0.001", CultureInfo.InvariantCulture), 1, 3))
                    .Build("GenericRandomLevelPercent", GeneratedControlType.Spinner, GenericsFlowPanel, "genericRandomLevelPercent");

                // This is an integer spinner in the same group as the three-decimal ratio above
                // it.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Max Random Levels for Generics", 160)
                    .WithSpinnerValues(new SpinnerValues(1, 0, 100))
                    .Build("GenericRandomLevelMax", GeneratedControlType.Spinner, GenericsFlowPanel, "genericRandomLevelMax");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Generic Auto-WExp to Use Inventory")
                    .Build("GenericAutoWexp", GeneratedControlType.CheckBox, GenericsFlowPanel, "genericAutoWexp");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Random Affinities for Generics")
                    .Build("GenericActorRandomAffinities", GeneratedControlType.CheckBox, GenericsFlowPanel, "genericActorRandomAffinities");

                // This is the only ComboBox in the sequence and the only generator given a value
                // type. It is also the only non-panel width set to 120 rather than 48.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(120)
                    .WithLabel("Stat Label Coloring", 120)
                    .WithValueType(typeof(StatLabelColoring))
                    .Build("StatLabelColoring", GeneratedControlType.ComboBox, StatLabelsFlowPanel, "statLabelColoring");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Only in Preparations")
                    .Build("StatColorsOnlyInPrep", GeneratedControlType.CheckBox, StatLabelsFlowPanel, "statColorsOnlyInPrep");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Only for Player Units")
                    .Build("OnlyPcStatColors", GeneratedControlType.CheckBox, StatLabelsFlowPanel, "onlyPcStatColors");

                // Min, Mid and Max share the bounds (5, 0, 100). No step here keeps Min at or
                // below Mid or Mid at or below Max.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Min Color Value", 120)
                    .WithSpinnerValues(new SpinnerValues(5, 0, 100))
                    .Build("GrowthAverageColorMin", GeneratedControlType.Spinner, StatLabelsFlowPanel, "growthAverageColorMin");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Mid Color Value", 120)
                    .WithSpinnerValues(new SpinnerValues(5, 0, 100))
                    .Build("GrowthAverageColorMed", GeneratedControlType.Spinner, StatLabelsFlowPanel, "growthAverageColorMed");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Max Color Value", 120)
                    .WithSpinnerValues(new SpinnerValues(5, 0, 100))
                    .Build("GrowthAverageColorMax", GeneratedControlType.Spinner, StatLabelsFlowPanel, "growthAverageColorMax");

                // The two inheritance check boxes are independent, so both, one or neither can be
                // set.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Child Weapon Type Allows Parent")
                    .Build("ChildWeaponTypeAllowsParent", GeneratedControlType.CheckBox, WeaponTypesFlowPanel, "childWeaponTypeAllowsParent");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Parent Weapon Type Allows Child")
                    .Build("ParentWeaponTypeAllowsChild", GeneratedControlType.CheckBox, WeaponTypesFlowPanel, "parentWeaponTypeAllowsChild");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Show Hidden Weapon Types")
                    .Build("ShowAllActorWeaponTypes", GeneratedControlType.CheckBox, WeaponTypesFlowPanel, "showAllActorWeaponTypes");

                // This is the only spinner whose third value is 20.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Inventory Size", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 1, 20))
                    .Build("NumItems", GeneratedControlType.Spinner, ItemsFlowPanel, "numItems");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Allow Unequip")
                    .Build("AllowUnequip", GeneratedControlType.CheckBox, ItemsFlowPanel, "allowUnequip");

                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Only One S Rank")
                    .Build("OneSRank", GeneratedControlType.CheckBox, ItemsFlowPanel, "oneSRank");

                // Its values match the three stat label color spinners, (5, 0, 100).
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("S Rank Bonus", 120)
                    .WithSpinnerValues(new SpinnerValues(5, 0, 100))
                    .Build("SRankBonus", GeneratedControlType.Spinner, ItemsFlowPanel, "sRankBonus");

                // This is the last yield, so the iterator ends here, and it is the only control in
                // LivesFlowPanel.
                yield return new ControlGenerator.Builder()
                    .WithControlWidth(48)
                    .WithLabel("Casual Mode Lives", 120)
                    .WithSpinnerValues(new SpinnerValues(1, 0, 100))
                    .Build("CasualModeLives", GeneratedControlType.Spinner, LivesFlowPanel, "casualModeLives");
            }
        }

        /// <summary>
        /// Tooltips are taken from the Actor section of the loaded config, so _ActiveItem must
        /// already be set when this runs.
        /// </summary>
        protected override void FinishControlGeneration()
        {
            // Only the Actor member is passed, not the whole ConfigData.
            SetGeneratedToolTips(_ActiveItem.Actor);
        }

        /// <summary>
        /// The ValueChanged handler is attached before the controls are bound. That way any change
        /// raised through the binder reaches DataBinder_ValueChanged.
        /// </summary>
        private void BindData()
        {
            // A new binder is created on each call. BindData runs once, from the constructor.
            DataBinder = new ConfigDataBinder();
            DataBinder.ValueChanged += new System.EventHandler(DataBinder_ValueChanged);
            // The event is already hooked at this point, as the summary above requires.
            BindGeneratedControls(DataBinder);
        }

        /// <summary>
        /// This is called only from the constructor. It sets _ActiveItem exactly once, and on its
        /// missing-file branch it also calls DataChanged.
        /// </summary>
        private void LoadData()
        {
            // This uses the same lock as SaveData, so the file is never read while it is part-way
            // through being written.
            lock (TactileCoreEditorForm.IoLock)
            {
                // The path is read into a local once, so the existence check and the reader lambda
                // use the same string.
                string dataPath = DataPath;

                // When the file is missing, no exception is raised. The editor starts from
                // defaults instead.
                if (File.Exists(dataPath))
                {
                    // The battle-scene page edits the same ConfigData object while both are
                    // open, so saving either page writes the other's edits too.
                    _ActiveItem = SharedActiveItem(() =>
                    {
                        // XmlReader.Create(string) opens the file for reading inside the lambda
                        // passed to SharedActiveItem.
                        using (XmlReader input = XmlReader.Create(dataPath))
                        {
                            // The reader is disposed before this method returns, so the file handle is
                            // released even if deserialization throws. If it does throw, _ActiveItem
                            // keeps its previous value.
                            return IntermediateSerializer.Deserialize<ConfigData>(input, null);
                        }
                    });
                }
                else
                {
                    // A default ConfigData is built only inside this lambda, when no file was
                    // found.
                    _ActiveItem = SharedActiveItem(() => new ConfigData());
                    // The new default config has no counterpart on disk, so it is marked as
                    // changed and can be saved to create the file.
                    DataChanged();
                }
            }
        }

        /// <summary>
        /// The click is forwarded to the shared base-class save path, so prompting and state
        /// handling stay in one place.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The sender and event args are passed through unchanged.
            Save_Click(sender, e);
        }

        /// <summary>
        /// This disposes the designer's components container, if one was created, before the base
        /// class releases everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and the field was
            // set.
            if (disposing && (components != null)) { components.Dispose(); }
            // The base class's Dispose always runs, whether disposing is true or false.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.ControlsPanel = new System.Windows.Forms.Panel();
            this.ControlsTable = new System.Windows.Forms.TableLayoutPanel();
            this.LivesGroupBox = new System.Windows.Forms.GroupBox();
            this.LivesFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ItemsGroupBox = new System.Windows.Forms.GroupBox();
            this.ItemsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.StatLabelsGroupBox = new System.Windows.Forms.GroupBox();
            this.StatLabelsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.GenericsGroupBox = new System.Windows.Forms.GroupBox();
            this.GenericsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NameGroupBox = new System.Windows.Forms.GroupBox();
            this.NameFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CapsGroupBox = new System.Windows.Forms.GroupBox();
            this.CapsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.LevelsGroupBox = new System.Windows.Forms.GroupBox();
            this.LevelsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.WeaponTypesGroupBox = new System.Windows.Forms.GroupBox();
            this.WeaponTypesFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.EditorControlsTable = new System.Windows.Forms.TableLayoutPanel();
            this.EditorControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SaveButton = new System.Windows.Forms.Button();
            this.MainTable.SuspendLayout();
            this.ControlsPanel.SuspendLayout();
            this.ControlsTable.SuspendLayout();
            this.LivesGroupBox.SuspendLayout();
            this.ItemsGroupBox.SuspendLayout();
            this.StatLabelsGroupBox.SuspendLayout();
            this.GenericsGroupBox.SuspendLayout();
            this.NameGroupBox.SuspendLayout();
            this.CapsGroupBox.SuspendLayout();
            this.LevelsGroupBox.SuspendLayout();
            this.WeaponTypesGroupBox.SuspendLayout();
            this.EditorControlsTable.SuspendLayout();
            this.EditorControlsFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 1;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Controls.Add(this.ControlsPanel, 0, 0);
            this.MainTable.Controls.Add(this.EditorControlsTable, 0, 1);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 2;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.MainTable.Size = new System.Drawing.Size(784, 1017);
            this.MainTable.TabIndex = 0;
            // 
            // ControlsPanel
            // 
            this.ControlsPanel.AutoScroll = true;
            this.ControlsPanel.Controls.Add(this.ControlsTable);
            this.ControlsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsPanel.Location = new System.Drawing.Point(3, 3);
            this.ControlsPanel.Name = "ControlsPanel";
            this.ControlsPanel.Size = new System.Drawing.Size(778, 931);
            this.ControlsPanel.TabIndex = 2;
            // 
            // ControlsTable
            // 
            this.ControlsTable.ColumnCount = 1;
            this.ControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTable.Controls.Add(this.LivesGroupBox, 0, 7);
            this.ControlsTable.Controls.Add(this.ItemsGroupBox, 0, 6);
            this.ControlsTable.Controls.Add(this.StatLabelsGroupBox, 0, 4);
            this.ControlsTable.Controls.Add(this.GenericsGroupBox, 0, 3);
            this.ControlsTable.Controls.Add(this.NameGroupBox, 0, 0);
            this.ControlsTable.Controls.Add(this.CapsGroupBox, 0, 1);
            this.ControlsTable.Controls.Add(this.LevelsGroupBox, 0, 2);
            this.ControlsTable.Controls.Add(this.WeaponTypesGroupBox, 0, 5);
            this.ControlsTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.ControlsTable.Location = new System.Drawing.Point(0, 0);
            this.ControlsTable.Margin = new System.Windows.Forms.Padding(0);
            this.ControlsTable.Name = "ControlsTable";
            this.ControlsTable.RowCount = 9;
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 396F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTable.Size = new System.Drawing.Size(761, 1166);
            this.ControlsTable.TabIndex = 3;
            // 
            // LivesGroupBox
            // 
            this.LivesGroupBox.Controls.Add(this.LivesFlowPanel);
            this.LivesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LivesGroupBox.Location = new System.Drawing.Point(3, 1119);
            this.LivesGroupBox.Name = "LivesGroupBox";
            this.LivesGroupBox.Size = new System.Drawing.Size(755, 45);
            this.LivesGroupBox.TabIndex = 6;
            this.LivesGroupBox.TabStop = false;
            this.LivesGroupBox.Text = "Lives";
            // 
            // LivesFlowPanel
            // 
            this.LivesFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LivesFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.LivesFlowPanel.Name = "LivesFlowPanel";
            this.LivesFlowPanel.Size = new System.Drawing.Size(749, 26);
            this.LivesFlowPanel.TabIndex = 3;
            // 
            // ItemsGroupBox
            // 
            this.ItemsGroupBox.Controls.Add(this.ItemsFlowPanel);
            this.ItemsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemsGroupBox.Location = new System.Drawing.Point(3, 999);
            this.ItemsGroupBox.Name = "ItemsGroupBox";
            this.ItemsGroupBox.Size = new System.Drawing.Size(755, 114);
            this.ItemsGroupBox.TabIndex = 6;
            this.ItemsGroupBox.TabStop = false;
            this.ItemsGroupBox.Text = "Items";
            // 
            // ItemsFlowPanel
            // 
            this.ItemsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.ItemsFlowPanel.Name = "ItemsFlowPanel";
            this.ItemsFlowPanel.Size = new System.Drawing.Size(749, 95);
            this.ItemsFlowPanel.TabIndex = 3;
            // 
            // StatLabelsGroupBox
            // 
            this.StatLabelsGroupBox.Controls.Add(this.StatLabelsFlowPanel);
            this.StatLabelsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatLabelsGroupBox.Location = new System.Drawing.Point(3, 736);
            this.StatLabelsGroupBox.Name = "StatLabelsGroupBox";
            this.StatLabelsGroupBox.Size = new System.Drawing.Size(755, 160);
            this.StatLabelsGroupBox.TabIndex = 4;
            this.StatLabelsGroupBox.TabStop = false;
            this.StatLabelsGroupBox.Text = "Stat Labels";
            // 
            // StatLabelsFlowPanel
            // 
            this.StatLabelsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatLabelsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.StatLabelsFlowPanel.Name = "StatLabelsFlowPanel";
            this.StatLabelsFlowPanel.Size = new System.Drawing.Size(749, 141);
            this.StatLabelsFlowPanel.TabIndex = 3;
            // 
            // GenericsGroupBox
            // 
            this.GenericsGroupBox.Controls.Add(this.GenericsFlowPanel);
            this.GenericsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenericsGroupBox.Location = new System.Drawing.Point(3, 616);
            this.GenericsGroupBox.Name = "GenericsGroupBox";
            this.GenericsGroupBox.Size = new System.Drawing.Size(755, 114);
            this.GenericsGroupBox.TabIndex = 3;
            this.GenericsGroupBox.TabStop = false;
            this.GenericsGroupBox.Text = "Generics";
            // 
            // GenericsFlowPanel
            // 
            this.GenericsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GenericsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.GenericsFlowPanel.Name = "GenericsFlowPanel";
            this.GenericsFlowPanel.Size = new System.Drawing.Size(749, 95);
            this.GenericsFlowPanel.TabIndex = 3;
            // 
            // NameGroupBox
            // 
            this.NameGroupBox.Controls.Add(this.NameFlowPanel);
            this.NameGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameGroupBox.Location = new System.Drawing.Point(3, 3);
            this.NameGroupBox.Name = "NameGroupBox";
            this.NameGroupBox.Size = new System.Drawing.Size(755, 68);
            this.NameGroupBox.TabIndex = 0;
            this.NameGroupBox.TabStop = false;
            this.NameGroupBox.Text = "Name";
            // 
            // NameFlowPanel
            // 
            this.NameFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.NameFlowPanel.Name = "NameFlowPanel";
            this.NameFlowPanel.Size = new System.Drawing.Size(749, 49);
            this.NameFlowPanel.TabIndex = 2;
            // 
            // CapsGroupBox
            // 
            this.CapsGroupBox.Controls.Add(this.CapsFlowPanel);
            this.CapsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CapsGroupBox.Location = new System.Drawing.Point(3, 77);
            this.CapsGroupBox.Name = "CapsGroupBox";
            this.CapsGroupBox.Size = new System.Drawing.Size(755, 137);
            this.CapsGroupBox.TabIndex = 1;
            this.CapsGroupBox.TabStop = false;
            this.CapsGroupBox.Text = "Caps";
            // 
            // CapsFlowPanel
            // 
            this.CapsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CapsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.CapsFlowPanel.Name = "CapsFlowPanel";
            this.CapsFlowPanel.Size = new System.Drawing.Size(749, 118);
            this.CapsFlowPanel.TabIndex = 3;
            // 
            // LevelsGroupBox
            // 
            this.LevelsGroupBox.Controls.Add(this.LevelsFlowPanel);
            this.LevelsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LevelsGroupBox.Location = new System.Drawing.Point(3, 220);
            this.LevelsGroupBox.Name = "LevelsGroupBox";
            this.LevelsGroupBox.Size = new System.Drawing.Size(755, 390);
            this.LevelsGroupBox.TabIndex = 2;
            this.LevelsGroupBox.TabStop = false;
            this.LevelsGroupBox.Text = "Levels";
            // 
            // LevelsFlowPanel
            // 
            this.LevelsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LevelsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.LevelsFlowPanel.Name = "LevelsFlowPanel";
            this.LevelsFlowPanel.Size = new System.Drawing.Size(749, 371);
            this.LevelsFlowPanel.TabIndex = 3;
            // 
            // WeaponTypesGroupBox
            // 
            this.WeaponTypesGroupBox.Controls.Add(this.WeaponTypesFlowPanel);
            this.WeaponTypesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeaponTypesGroupBox.Location = new System.Drawing.Point(3, 902);
            this.WeaponTypesGroupBox.Name = "WeaponTypesGroupBox";
            this.WeaponTypesGroupBox.Size = new System.Drawing.Size(755, 91);
            this.WeaponTypesGroupBox.TabIndex = 5;
            this.WeaponTypesGroupBox.TabStop = false;
            this.WeaponTypesGroupBox.Text = "Weapon Types";
            // 
            // WeaponTypesFlowPanel
            // 
            this.WeaponTypesFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeaponTypesFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.WeaponTypesFlowPanel.Name = "WeaponTypesFlowPanel";
            this.WeaponTypesFlowPanel.Size = new System.Drawing.Size(749, 72);
            this.WeaponTypesFlowPanel.TabIndex = 3;
            // 
            // EditorControlsTable
            // 
            this.EditorControlsTable.ColumnCount = 2;
            this.EditorControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.EditorControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EditorControlsTable.Controls.Add(this.EditorControlsFlowPanel, 1, 0);
            this.EditorControlsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorControlsTable.Location = new System.Drawing.Point(3, 940);
            this.EditorControlsTable.Name = "EditorControlsTable";
            this.EditorControlsTable.RowCount = 1;
            this.EditorControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EditorControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.EditorControlsTable.Size = new System.Drawing.Size(778, 74);
            this.EditorControlsTable.TabIndex = 2;
            // 
            // EditorControlsFlowPanel
            // 
            this.EditorControlsFlowPanel.Controls.Add(this.SaveButton);
            this.EditorControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorControlsFlowPanel.Location = new System.Drawing.Point(203, 3);
            this.EditorControlsFlowPanel.Name = "EditorControlsFlowPanel";
            this.EditorControlsFlowPanel.Size = new System.Drawing.Size(572, 68);
            this.EditorControlsFlowPanel.TabIndex = 1;
            // 
            // SaveButton
            // 
            this.SaveButton.Enabled = false;
            this.SaveButton.Location = new System.Drawing.Point(3, 3);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ActorConfigEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTable);
            this.MinimumSize = new System.Drawing.Size(784, 560);
            this.Name = "ActorConfigEditor";
            this.Size = new System.Drawing.Size(784, 1017);
            this.MainTable.ResumeLayout(false);
            this.ControlsPanel.ResumeLayout(false);
            this.ControlsTable.ResumeLayout(false);
            this.LivesGroupBox.ResumeLayout(false);
            this.ItemsGroupBox.ResumeLayout(false);
            this.StatLabelsGroupBox.ResumeLayout(false);
            this.GenericsGroupBox.ResumeLayout(false);
            this.NameGroupBox.ResumeLayout(false);
            this.CapsGroupBox.ResumeLayout(false);
            this.LevelsGroupBox.ResumeLayout(false);
            this.WeaponTypesGroupBox.ResumeLayout(false);
            this.EditorControlsTable.ResumeLayout(false);
            this.EditorControlsFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
