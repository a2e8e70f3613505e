
namespace TactileCoreEditor.TactileClassEditor
{
    partial class TactileClassEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ClassDataFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ClassListFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ClassListBox = new System.Windows.Forms.ListBox();
            this.AddRemoveFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddClassButton = new System.Windows.Forms.Button();
            this.ClassSelectSpinner = new System.Windows.Forms.NumericUpDown();
            this.RemoveClassButton = new System.Windows.Forms.Button();
            this.ProgramControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SaveButton = new System.Windows.Forms.Button();
            this.RenameClassButton = new System.Windows.Forms.Button();
            this.InfoGroupBox = new System.Windows.Forms.GroupBox();
            this.InfoFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.IdLabel = new System.Windows.Forms.Label();
            this.IdSpinner = new System.Windows.Forms.NumericUpDown();
            this.TierLabel = new System.Windows.Forms.Label();
            this.TierSpinner = new System.Windows.Forms.NumericUpDown();
            this.MapSpritePictureBox = new System.Windows.Forms.PictureBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameText = new System.Windows.Forms.TextBox();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.DescriptionText = new System.Windows.Forms.TextBox();
            this.StatsGroupBox = new System.Windows.Forms.GroupBox();
            this.StatsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.StatHeaderFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.StatHeaderSpacerLabel = new System.Windows.Forms.Label();
            this.HpHeaderLabel = new System.Windows.Forms.Label();
            this.PowHeaderLabel = new System.Windows.Forms.Label();
            this.SklHeaderLabel = new System.Windows.Forms.Label();
            this.SpdHeaderLabel = new System.Windows.Forms.Label();
            this.LckHeaderLabel = new System.Windows.Forms.Label();
            this.DefHeaderLabel = new System.Windows.Forms.Label();
            this.ResHeaderLabel = new System.Windows.Forms.Label();
            this.ConHeaderLabel = new System.Windows.Forms.Label();
            this.TotalHeaderLabel = new System.Windows.Forms.Label();
            this.BaseFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.BaseLabel = new System.Windows.Forms.Label();
            this.HpBaseSpinner = new System.Windows.Forms.NumericUpDown();
            this.PowBaseSpinner = new System.Windows.Forms.NumericUpDown();
            this.SklBaseSpinner = new System.Windows.Forms.NumericUpDown();
            this.SpdBaseSpinner = new System.Windows.Forms.NumericUpDown();
            this.LckBaseSpinner = new System.Windows.Forms.NumericUpDown();
            this.DefBaseSpinner = new System.Windows.Forms.NumericUpDown();
            this.ResBaseSpinner = new System.Windows.Forms.NumericUpDown();
            this.ConBaseSpinner = new System.Windows.Forms.NumericUpDown();
            this.BaseTotalLabel = new System.Windows.Forms.Label();
            this.GrowthFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.GrowthLabel = new System.Windows.Forms.Label();
            this.HpGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.PowGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.SklGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.SpdGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.LckGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.DefGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.ResGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.GrowthSpacerLabel = new System.Windows.Forms.Label();
            this.GrowthTotalLabel = new System.Windows.Forms.Label();
            this.GenericsGroupBox = new System.Windows.Forms.GroupBox();
            this.GenericsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.GenericsSelectFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.GenericsLabel = new System.Windows.Forms.Label();
            this.GenericsComboBox = new System.Windows.Forms.ComboBox();
            this.GenericBaseFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.GenericBaseLabel = new System.Windows.Forms.Label();
            this.HpBaseGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.PowBaseGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.SklBaseGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.SpdBaseGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.LckBaseGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.DefBaseGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.ResBaseGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.ConBaseGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.GenericBaseTotalLabel = new System.Windows.Forms.Label();
            this.GenericGrowthFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.GenericGrowthLabel = new System.Windows.Forms.Label();
            this.HpGrowthGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.PowGrowthGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.SklGrowthGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.SpdGrowthGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.LckGrowthGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.DefGrowthGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.ResGrowthGenericSpinner = new System.Windows.Forms.NumericUpDown();
            this.GenericGrowthSpacerLabel = new System.Windows.Forms.Label();
            this.GenericGrowthTotalLabel = new System.Windows.Forms.Label();
            this.GenericBaseResultsLabel = new System.Windows.Forms.Label();
            this.GenericGrowthsResultsLabel = new System.Windows.Forms.Label();
            this.CapsGroupBox = new System.Windows.Forms.GroupBox();
            this.CapsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CapsCheckBox = new System.Windows.Forms.CheckBox();
            this.CapHeaderFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CapHeaderSpacerLabel = new System.Windows.Forms.Label();
            this.HPCapHeaderLabel = new System.Windows.Forms.Label();
            this.PowCapHeaderLabel = new System.Windows.Forms.Label();
            this.SklCapHeaderLabel = new System.Windows.Forms.Label();
            this.SpdCapHeaderLabel = new System.Windows.Forms.Label();
            this.DefCapHeaderLabel = new System.Windows.Forms.Label();
            this.ResCapHeaderLabel = new System.Windows.Forms.Label();
            this.ConCapHeaderLabel = new System.Windows.Forms.Label();
            this.MaleCapFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.MaleCapLabel = new System.Windows.Forms.Label();
            this.HPMaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.PowMaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.SklMaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.SpdMaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.DefMaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.ResMaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.ConMaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.FemaleCapFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FemaleCapLabel = new System.Windows.Forms.Label();
            this.HPFemaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.PowFemaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.SklFemaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.SpdFemaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.DefFemaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.ResFemaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.ConFemaleCapSpinner = new System.Windows.Forms.NumericUpDown();
            this.MovementGroupBox = new System.Windows.Forms.GroupBox();
            this.MovementFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.MoveLabel = new System.Windows.Forms.Label();
            this.MoveSpinner = new System.Windows.Forms.NumericUpDown();
            this.MaxMoveLabel = new System.Windows.Forms.Label();
            this.MaxMoveSpinner = new System.Windows.Forms.NumericUpDown();
            this.MovementTypeComboBox = new System.Windows.Forms.ComboBox();
            this.TypesGroupBox = new System.Windows.Forms.GroupBox();
            this.TypesFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.InfantryTypeCheckbox = new System.Windows.Forms.CheckBox();
            this.HeavyTypeCheckbox = new System.Windows.Forms.CheckBox();
            this.ArmorTypeCheckbox = new System.Windows.Forms.CheckBox();
            this.CavalryTypeCheckbox = new System.Windows.Forms.CheckBox();
            this.FlierTypeCheckbox = new System.Windows.Forms.CheckBox();
            this.FDragonTypeCheckbox = new System.Windows.Forms.CheckBox();
            this.SwordsmanTypeCheckbox = new System.Windows.Forms.CheckBox();
            this.DragonTypeCheckbox = new System.Windows.Forms.CheckBox();
            this.MageTypeCheckbox = new System.Windows.Forms.CheckBox();
            this.MonsterTypeCheckbox = new System.Windows.Forms.CheckBox();
            this.WlvlGroupBox = new System.Windows.Forms.GroupBox();
            this.WlvlFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SkillsGroupBox = new System.Windows.Forms.GroupBox();
            this.SkillsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SkillsListBox = new System.Windows.Forms.ListBox();
            this.SkillControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SkillButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddSkillButton = new System.Windows.Forms.Button();
            this.RemoveSkillButton = new System.Windows.Forms.Button();
            this.SkillLevelFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SkillLevelLabel = new System.Windows.Forms.Label();
            this.SkillLevelSpinner = new System.Windows.Forms.NumericUpDown();
            this.SkillsComboBox = new System.Windows.Forms.ComboBox();
            this.PromotionGroupBox = new System.Windows.Forms.GroupBox();
            this.PromotionFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PromotionListBox = new System.Windows.Forms.ListBox();
            this.PromotionControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PromotionButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddPromotionButton = new System.Windows.Forms.Button();
            this.RemovePromotionButton = new System.Windows.Forms.Button();
            this.PromotionClassIdFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PromotionClassIdLabel = new System.Windows.Forms.Label();
            this.PromotionClassIdSpinner = new System.Windows.Forms.NumericUpDown();
            this.PromotionStatsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.HpPromotionLabel = new System.Windows.Forms.Label();
            this.HpPromotionSpinner = new System.Windows.Forms.NumericUpDown();
            this.PowPromotionLabel = new System.Windows.Forms.Label();
            this.PowPromotionSpinner = new System.Windows.Forms.NumericUpDown();
            this.SklPromotionLabel = new System.Windows.Forms.Label();
            this.SklPromotionSpinner = new System.Windows.Forms.NumericUpDown();
            this.SpdPromotionLabel = new System.Windows.Forms.Label();
            this.SpdPromotionSpinner = new System.Windows.Forms.NumericUpDown();
            this.DefPromotionLabel = new System.Windows.Forms.Label();
            this.DefPromotionSpinner = new System.Windows.Forms.NumericUpDown();
            this.ResPromotionLabel = new System.Windows.Forms.Label();
            this.ResPromotionSpinner = new System.Windows.Forms.NumericUpDown();
            this.ConPromotionLabel = new System.Windows.Forms.Label();
            this.ConPromotionSpinner = new System.Windows.Forms.NumericUpDown();
            this.PromotionStatTotalLabel = new System.Windows.Forms.Label();
            this.PromotionWLvlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ClassContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ClassContext_CopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClassContext_PasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClassContext_ClearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TactileEditorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ClassDataFlowPanel.SuspendLayout();
            this.ClassListFlowPanel.SuspendLayout();
            this.AddRemoveFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClassSelectSpinner)).BeginInit();
            this.ProgramControlsFlowPanel.SuspendLayout();
            this.InfoGroupBox.SuspendLayout();
            this.InfoFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TierSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MapSpritePictureBox)).BeginInit();
            this.StatsGroupBox.SuspendLayout();
            this.StatsFlowPanel.SuspendLayout();
            this.StatHeaderFlowPanel.SuspendLayout();
            this.BaseFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HpBaseSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowBaseSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklBaseSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdBaseSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckBaseSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefBaseSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResBaseSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConBaseSpinner)).BeginInit();
            this.GrowthFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HpGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResGrowthSpinner)).BeginInit();
            this.GenericsGroupBox.SuspendLayout();
            this.GenericsFlowPanel.SuspendLayout();
            this.GenericsSelectFlowPanel.SuspendLayout();
            this.GenericBaseFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HpBaseGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowBaseGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklBaseGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdBaseGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckBaseGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefBaseGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResBaseGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConBaseGenericSpinner)).BeginInit();
            this.GenericGrowthFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HpGrowthGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowGrowthGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklGrowthGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdGrowthGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckGrowthGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefGrowthGenericSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResGrowthGenericSpinner)).BeginInit();
            this.CapsGroupBox.SuspendLayout();
            this.CapsFlowPanel.SuspendLayout();
            this.CapHeaderFlowPanel.SuspendLayout();
            this.MaleCapFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HPMaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowMaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklMaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdMaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefMaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResMaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConMaleCapSpinner)).BeginInit();
            this.FemaleCapFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HPFemaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowFemaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklFemaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdFemaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefFemaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResFemaleCapSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConFemaleCapSpinner)).BeginInit();
            this.MovementGroupBox.SuspendLayout();
            this.MovementFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MoveSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxMoveSpinner)).BeginInit();
            this.TypesGroupBox.SuspendLayout();
            this.TypesFlowPanel.SuspendLayout();
            this.WlvlGroupBox.SuspendLayout();
            this.WlvlFlowPanel.SuspendLayout();
            this.SkillsGroupBox.SuspendLayout();
            this.SkillsFlowPanel.SuspendLayout();
            this.SkillControlsFlowPanel.SuspendLayout();
            this.SkillButtonsFlowPanel.SuspendLayout();
            this.SkillLevelFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkillLevelSpinner)).BeginInit();
            this.PromotionGroupBox.SuspendLayout();
            this.PromotionFlowPanel.SuspendLayout();
            this.PromotionControlsFlowPanel.SuspendLayout();
            this.PromotionButtonsFlowPanel.SuspendLayout();
            this.PromotionClassIdFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PromotionClassIdSpinner)).BeginInit();
            this.PromotionStatsFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HpPromotionSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowPromotionSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklPromotionSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdPromotionSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefPromotionSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResPromotionSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConPromotionSpinner)).BeginInit();
            this.PromotionWLvlsFlowPanel.SuspendLayout();
            this.ClassContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClassDataFlowPanel
            // 
            this.ClassDataFlowPanel.Controls.Add(this.InfoGroupBox);
            this.ClassDataFlowPanel.Controls.Add(this.StatsGroupBox);
            this.ClassDataFlowPanel.Controls.Add(this.GenericsGroupBox);
            this.ClassDataFlowPanel.Controls.Add(this.CapsGroupBox);
            this.ClassDataFlowPanel.Controls.Add(this.MovementGroupBox);
            this.ClassDataFlowPanel.Controls.Add(this.TypesGroupBox);
            this.ClassDataFlowPanel.Controls.Add(this.WlvlGroupBox);
            this.ClassDataFlowPanel.Controls.Add(this.SkillsGroupBox);
            this.ClassDataFlowPanel.Controls.Add(this.PromotionGroupBox);
            this.ClassDataFlowPanel.AutoScroll = true;
            this.ClassDataFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClassDataFlowPanel.Name = "ClassDataFlowPanel";
            this.ClassDataFlowPanel.Size = new System.Drawing.Size(700, 620);
            this.ClassDataFlowPanel.TabIndex = 1;
            // 
            // ClassListFlowPanel
            // 
            this.ClassListFlowPanel.Controls.Add(this.ClassListBox);
            this.ClassListFlowPanel.Controls.Add(this.AddRemoveFlowPanel);
            this.ClassListFlowPanel.Controls.Add(this.ProgramControlsFlowPanel);
            this.ClassListFlowPanel.Name = "ClassListFlowPanel";
            this.ClassListFlowPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ClassListFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.ClassListFlowPanel.Size = new System.Drawing.Size(196, 620);
            this.ClassListFlowPanel.WrapContents = false;
            this.ClassListFlowPanel.TabIndex = 0;
            // 
            // ClassListBox
            // 
            this.ClassListBox.Name = "ClassListBox";
            this.ClassListBox.FormattingEnabled = true;
            this.ClassListBox.IntegralHeight = false;
            this.ClassListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ClassListBox.Size = new System.Drawing.Size(186, 500);
            this.ClassListBox.TabIndex = 0;
            this.TactileEditorToolTip.SetToolTip(this.ClassListBox, "Classes by id.\r\nRight click to copy, paste or clear.\r\nF4 and F5 select the previous\r\nand next class.");
            this.ClassListBox.SelectedIndexChanged += new System.EventHandler(this.ClassListBox_SelectedIndexChanged);
            // 
            // AddRemoveFlowPanel
            // 
            this.AddRemoveFlowPanel.Controls.Add(this.AddClassButton);
            this.AddRemoveFlowPanel.Controls.Add(this.ClassSelectSpinner);
            this.AddRemoveFlowPanel.Controls.Add(this.RemoveClassButton);
            this.AddRemoveFlowPanel.Name = "AddRemoveFlowPanel";
            this.AddRemoveFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AddRemoveFlowPanel.Size = new System.Drawing.Size(186, 29);
            this.AddRemoveFlowPanel.TabIndex = 1;
            // 
            // AddClassButton
            // 
            this.AddClassButton.Name = "AddClassButton";
            this.AddClassButton.Size = new System.Drawing.Size(60, 23);
            this.AddClassButton.Text = "Add";
            this.AddClassButton.UseVisualStyleBackColor = true;
            this.AddClassButton.TabIndex = 0;
            this.TactileEditorToolTip.SetToolTip(this.AddClassButton, "Adds a new class.");
            this.AddClassButton.Click += new System.EventHandler(this.AddClassButton_Click);
            // 
            // ClassSelectSpinner
            // 
            this.ClassSelectSpinner.Name = "ClassSelectSpinner";
            this.ClassSelectSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ClassSelectSpinner.Size = new System.Drawing.Size(52, 20);
            this.ClassSelectSpinner.TabIndex = 1;
            this.ClassSelectSpinner.ValueChanged += new System.EventHandler(this.ClassSelectSpinner_ValueChanged);
            // 
            // RemoveClassButton
            // 
            this.RemoveClassButton.Name = "RemoveClassButton";
            this.RemoveClassButton.Size = new System.Drawing.Size(60, 23);
            this.RemoveClassButton.Text = "Remove";
            this.RemoveClassButton.UseVisualStyleBackColor = true;
            this.RemoveClassButton.TabIndex = 2;
            this.TactileEditorToolTip.SetToolTip(this.RemoveClassButton, "Removes the selected class.");
            this.RemoveClassButton.Click += new System.EventHandler(this.RemoveClassButton_Click);
            // 
            // ProgramControlsFlowPanel
            // 
            this.ProgramControlsFlowPanel.Controls.Add(this.SaveButton);
            this.ProgramControlsFlowPanel.Controls.Add(this.RenameClassButton);
            this.ProgramControlsFlowPanel.Name = "ProgramControlsFlowPanel";
            this.ProgramControlsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ProgramControlsFlowPanel.Size = new System.Drawing.Size(186, 29);
            this.ProgramControlsFlowPanel.TabIndex = 2;
            // 
            // SaveButton
            // 
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.TabIndex = 0;
            this.TactileEditorToolTip.SetToolTip(this.SaveButton, "Saves the classes to Data\\Class_Data.xml.");
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // RenameClassButton
            // 
            this.RenameClassButton.Name = "RenameClassButton";
            this.RenameClassButton.Size = new System.Drawing.Size(75, 23);
            this.RenameClassButton.Text = "Rename...";
            this.RenameClassButton.UseVisualStyleBackColor = true;
            this.RenameClassButton.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.RenameClassButton, "Renames this class, and every\r\nface, animation, sprite and\r\npalette named after it.");
            this.RenameClassButton.Click += new System.EventHandler(this.RenameClassButton_Click);
            // 
            // InfoGroupBox
            // 
            this.InfoGroupBox.Controls.Add(this.InfoFlowPanel);
            this.InfoGroupBox.Name = "InfoGroupBox";
            this.InfoGroupBox.Size = new System.Drawing.Size(340, 156);
            this.InfoGroupBox.Text = "Class";
            this.InfoGroupBox.TabIndex = 0;
            // 
            // InfoFlowPanel
            // 
            this.InfoFlowPanel.Controls.Add(this.IdLabel);
            this.InfoFlowPanel.Controls.Add(this.IdSpinner);
            this.InfoFlowPanel.Controls.Add(this.TierLabel);
            this.InfoFlowPanel.Controls.Add(this.TierSpinner);
            this.InfoFlowPanel.Controls.Add(this.MapSpritePictureBox);
            this.InfoFlowPanel.Controls.Add(this.NameLabel);
            this.InfoFlowPanel.Controls.Add(this.NameText);
            this.InfoFlowPanel.Controls.Add(this.DescriptionLabel);
            this.InfoFlowPanel.Controls.Add(this.DescriptionText);
            this.InfoFlowPanel.Name = "InfoFlowPanel";
            this.InfoFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.InfoFlowPanel.Size = new System.Drawing.Size(334, 136);
            this.InfoFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.InfoFlowPanel.TabIndex = 0;
            // 
            // IdLabel
            // 
            this.IdLabel.Name = "IdLabel";
            this.IdLabel.AutoSize = true;
            this.IdLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.IdLabel.MinimumSize = new System.Drawing.Size(40, 0);
            this.IdLabel.Text = "Id:";
            this.IdLabel.TabIndex = 0;
            // 
            // IdSpinner
            // 
            this.IdSpinner.Name = "IdSpinner";
            this.IdSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.IdSpinner.Size = new System.Drawing.Size(52, 20);
            this.IdSpinner.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.IdSpinner.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.IdSpinner, "Class id, the key the game uses.");
            this.IdSpinner.ValueChanged += new System.EventHandler(this.IdSpinner_ValueChanged);
            // 
            // TierLabel
            // 
            this.TierLabel.Name = "TierLabel";
            this.TierLabel.AutoSize = true;
            this.TierLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TierLabel.Text = "Tier:";
            this.TierLabel.TabIndex = 2;
            // 
            // TierSpinner
            // 
            this.TierSpinner.Name = "TierSpinner";
            this.TierSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.TierSpinner.Size = new System.Drawing.Size(40, 20);
            this.TierSpinner.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.TierSpinner.TabIndex = 3;
            this.TactileEditorToolTip.SetToolTip(this.TierSpinner, "Class tier.\r\nThe level cap depends on it.");
            this.TierSpinner.ValueChanged += new System.EventHandler(this.TierSpinner_ValueChanged);
            // 
            // MapSpritePictureBox
            // 
            this.MapSpritePictureBox.Name = "MapSpritePictureBox";
            this.InfoFlowPanel.SetFlowBreak(this.MapSpritePictureBox, true);
            this.MapSpritePictureBox.Size = new System.Drawing.Size(64, 32);
            this.MapSpritePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MapSpritePictureBox.TabStop = false;
            this.MapSpritePictureBox.TabIndex = 4;
            this.TactileEditorToolTip.SetToolTip(this.MapSpritePictureBox, "Map sprite of this class\r\n(Graphics\\Characters\\Map<Name>M or F).");
            // 
            // NameLabel
            // 
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.AutoSize = true;
            this.NameLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.NameLabel.MinimumSize = new System.Drawing.Size(40, 0);
            this.NameLabel.Text = "Name:";
            this.NameLabel.TabIndex = 5;
            // 
            // NameText
            // 
            this.NameText.Name = "NameText";
            this.NameText.Size = new System.Drawing.Size(250, 20);
            this.NameText.TabIndex = 6;
            this.TactileEditorToolTip.SetToolTip(this.NameText, "Class name.\r\nUse Rename... to rename a class\r\nalong with its files.");
            this.NameText.TextChanged += new System.EventHandler(this.NameText_TextChanged);
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.DescriptionLabel.Text = "Description:";
            this.DescriptionLabel.TabIndex = 7;
            // 
            // DescriptionText
            // 
            this.DescriptionText.Name = "DescriptionText";
            this.DescriptionText.Multiline = true;
            this.DescriptionText.Size = new System.Drawing.Size(320, 48);
            this.DescriptionText.TabIndex = 8;
            this.DescriptionText.TextChanged += new System.EventHandler(this.DescriptionText_TextChanged);
            // 
            // StatsGroupBox
            // 
            this.StatsGroupBox.Controls.Add(this.StatsFlowPanel);
            this.StatsGroupBox.Name = "StatsGroupBox";
            this.StatsGroupBox.Size = new System.Drawing.Size(612, 90);
            this.StatsGroupBox.Text = "Stats";
            this.StatsGroupBox.TabIndex = 1;
            // 
            // StatsFlowPanel
            // 
            this.StatsFlowPanel.Controls.Add(this.StatHeaderFlowPanel);
            this.StatsFlowPanel.Controls.Add(this.BaseFlowPanel);
            this.StatsFlowPanel.Controls.Add(this.GrowthFlowPanel);
            this.StatsFlowPanel.Name = "StatsFlowPanel";
            this.StatsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.StatsFlowPanel.Size = new System.Drawing.Size(604, 70);
            this.StatsFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.StatsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.StatsFlowPanel.TabIndex = 0;
            // 
            // StatHeaderFlowPanel
            // 
            this.StatHeaderFlowPanel.Controls.Add(this.StatHeaderSpacerLabel);
            this.StatHeaderFlowPanel.Controls.Add(this.HpHeaderLabel);
            this.StatHeaderFlowPanel.Controls.Add(this.PowHeaderLabel);
            this.StatHeaderFlowPanel.Controls.Add(this.SklHeaderLabel);
            this.StatHeaderFlowPanel.Controls.Add(this.SpdHeaderLabel);
            this.StatHeaderFlowPanel.Controls.Add(this.LckHeaderLabel);
            this.StatHeaderFlowPanel.Controls.Add(this.DefHeaderLabel);
            this.StatHeaderFlowPanel.Controls.Add(this.ResHeaderLabel);
            this.StatHeaderFlowPanel.Controls.Add(this.ConHeaderLabel);
            this.StatHeaderFlowPanel.Controls.Add(this.TotalHeaderLabel);
            this.StatHeaderFlowPanel.Name = "StatHeaderFlowPanel";
            this.StatHeaderFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.StatHeaderFlowPanel.Size = new System.Drawing.Size(600, 18);
            this.StatHeaderFlowPanel.TabIndex = 0;
            // 
            // StatHeaderSpacerLabel
            // 
            this.StatHeaderSpacerLabel.Name = "StatHeaderSpacerLabel";
            this.StatHeaderSpacerLabel.AutoSize = true;
            this.StatHeaderSpacerLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.StatHeaderSpacerLabel.MinimumSize = new System.Drawing.Size(60, 0);
            this.StatHeaderSpacerLabel.Text = "";
            this.StatHeaderSpacerLabel.TabIndex = 0;
            // 
            // HpHeaderLabel
            // 
            this.HpHeaderLabel.Name = "HpHeaderLabel";
            this.HpHeaderLabel.AutoSize = true;
            this.HpHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.HpHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.HpHeaderLabel.Text = "Hp";
            this.HpHeaderLabel.TabIndex = 1;
            // 
            // PowHeaderLabel
            // 
            this.PowHeaderLabel.Name = "PowHeaderLabel";
            this.PowHeaderLabel.AutoSize = true;
            this.PowHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.PowHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.PowHeaderLabel.Text = "Pow";
            this.PowHeaderLabel.TabIndex = 2;
            // 
            // SklHeaderLabel
            // 
            this.SklHeaderLabel.Name = "SklHeaderLabel";
            this.SklHeaderLabel.AutoSize = true;
            this.SklHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.SklHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.SklHeaderLabel.Text = "Skl";
            this.SklHeaderLabel.TabIndex = 3;
            // 
            // SpdHeaderLabel
            // 
            this.SpdHeaderLabel.Name = "SpdHeaderLabel";
            this.SpdHeaderLabel.AutoSize = true;
            this.SpdHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.SpdHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.SpdHeaderLabel.Text = "Spd";
            this.SpdHeaderLabel.TabIndex = 4;
            // 
            // LckHeaderLabel
            // 
            this.LckHeaderLabel.Name = "LckHeaderLabel";
            this.LckHeaderLabel.AutoSize = true;
            this.LckHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.LckHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.LckHeaderLabel.Text = "Lck";
            this.LckHeaderLabel.TabIndex = 5;
            // 
            // DefHeaderLabel
            // 
            this.DefHeaderLabel.Name = "DefHeaderLabel";
            this.DefHeaderLabel.AutoSize = true;
            this.DefHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.DefHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.DefHeaderLabel.Text = "Def";
            this.DefHeaderLabel.TabIndex = 6;
            // 
            // ResHeaderLabel
            // 
            this.ResHeaderLabel.Name = "ResHeaderLabel";
            this.ResHeaderLabel.AutoSize = true;
            this.ResHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ResHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.ResHeaderLabel.Text = "Res";
            this.ResHeaderLabel.TabIndex = 7;
            // 
            // ConHeaderLabel
            // 
            this.ConHeaderLabel.Name = "ConHeaderLabel";
            this.ConHeaderLabel.AutoSize = true;
            this.ConHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ConHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.ConHeaderLabel.Text = "Con";
            this.ConHeaderLabel.TabIndex = 8;
            // 
            // TotalHeaderLabel
            // 
            this.TotalHeaderLabel.Name = "TotalHeaderLabel";
            this.TotalHeaderLabel.AutoSize = true;
            this.TotalHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TotalHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.TotalHeaderLabel.Text = "Total";
            this.TotalHeaderLabel.TabIndex = 9;
            // 
            // BaseFlowPanel
            // 
            this.BaseFlowPanel.Controls.Add(this.BaseLabel);
            this.BaseFlowPanel.Controls.Add(this.HpBaseSpinner);
            this.BaseFlowPanel.Controls.Add(this.PowBaseSpinner);
            this.BaseFlowPanel.Controls.Add(this.SklBaseSpinner);
            this.BaseFlowPanel.Controls.Add(this.SpdBaseSpinner);
            this.BaseFlowPanel.Controls.Add(this.LckBaseSpinner);
            this.BaseFlowPanel.Controls.Add(this.DefBaseSpinner);
            this.BaseFlowPanel.Controls.Add(this.ResBaseSpinner);
            this.BaseFlowPanel.Controls.Add(this.ConBaseSpinner);
            this.BaseFlowPanel.Controls.Add(this.BaseTotalLabel);
            this.BaseFlowPanel.Name = "BaseFlowPanel";
            this.BaseFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.BaseFlowPanel.Size = new System.Drawing.Size(600, 23);
            this.BaseFlowPanel.TabIndex = 1;
            // 
            // BaseLabel
            // 
            this.BaseLabel.Name = "BaseLabel";
            this.BaseLabel.AutoSize = true;
            this.BaseLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.BaseLabel.MinimumSize = new System.Drawing.Size(60, 0);
            this.BaseLabel.Text = "Base:";
            this.BaseLabel.TabIndex = 0;
            // 
            // HpBaseSpinner
            // 
            this.HpBaseSpinner.Name = "HpBaseSpinner";
            this.HpBaseSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.HpBaseSpinner.Size = new System.Drawing.Size(50, 20);
            this.HpBaseSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.HpBaseSpinner.TabIndex = 1;
            this.HpBaseSpinner.ValueChanged += new System.EventHandler(this.HpBaseSpinner_ValueChanged);
            // 
            // PowBaseSpinner
            // 
            this.PowBaseSpinner.Name = "PowBaseSpinner";
            this.PowBaseSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.PowBaseSpinner.Size = new System.Drawing.Size(50, 20);
            this.PowBaseSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PowBaseSpinner.TabIndex = 2;
            this.PowBaseSpinner.ValueChanged += new System.EventHandler(this.PowBaseSpinner_ValueChanged);
            // 
            // SklBaseSpinner
            // 
            this.SklBaseSpinner.Name = "SklBaseSpinner";
            this.SklBaseSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SklBaseSpinner.Size = new System.Drawing.Size(50, 20);
            this.SklBaseSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SklBaseSpinner.TabIndex = 3;
            this.SklBaseSpinner.ValueChanged += new System.EventHandler(this.SklBaseSpinner_ValueChanged);
            // 
            // SpdBaseSpinner
            // 
            this.SpdBaseSpinner.Name = "SpdBaseSpinner";
            this.SpdBaseSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SpdBaseSpinner.Size = new System.Drawing.Size(50, 20);
            this.SpdBaseSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SpdBaseSpinner.TabIndex = 4;
            this.SpdBaseSpinner.ValueChanged += new System.EventHandler(this.SpdBaseSpinner_ValueChanged);
            // 
            // LckBaseSpinner
            // 
            this.LckBaseSpinner.Name = "LckBaseSpinner";
            this.LckBaseSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.LckBaseSpinner.Size = new System.Drawing.Size(50, 20);
            this.LckBaseSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.LckBaseSpinner.TabIndex = 5;
            this.LckBaseSpinner.ValueChanged += new System.EventHandler(this.LckBaseSpinner_ValueChanged);
            // 
            // DefBaseSpinner
            // 
            this.DefBaseSpinner.Name = "DefBaseSpinner";
            this.DefBaseSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.DefBaseSpinner.Size = new System.Drawing.Size(50, 20);
            this.DefBaseSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DefBaseSpinner.TabIndex = 6;
            this.DefBaseSpinner.ValueChanged += new System.EventHandler(this.DefBaseSpinner_ValueChanged);
            // 
            // ResBaseSpinner
            // 
            this.ResBaseSpinner.Name = "ResBaseSpinner";
            this.ResBaseSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ResBaseSpinner.Size = new System.Drawing.Size(50, 20);
            this.ResBaseSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ResBaseSpinner.TabIndex = 7;
            this.ResBaseSpinner.ValueChanged += new System.EventHandler(this.ResBaseSpinner_ValueChanged);
            // 
            // ConBaseSpinner
            // 
            this.ConBaseSpinner.Name = "ConBaseSpinner";
            this.ConBaseSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ConBaseSpinner.Size = new System.Drawing.Size(50, 20);
            this.ConBaseSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ConBaseSpinner.TabIndex = 8;
            this.ConBaseSpinner.ValueChanged += new System.EventHandler(this.ConBaseSpinner_ValueChanged);
            // 
            // BaseTotalLabel
            // 
            this.BaseTotalLabel.Name = "BaseTotalLabel";
            this.BaseTotalLabel.AutoSize = true;
            this.BaseTotalLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.BaseTotalLabel.Text = "0";
            this.BaseTotalLabel.TabIndex = 9;
            // 
            // GrowthFlowPanel
            // 
            this.GrowthFlowPanel.Controls.Add(this.GrowthLabel);
            this.GrowthFlowPanel.Controls.Add(this.HpGrowthSpinner);
            this.GrowthFlowPanel.Controls.Add(this.PowGrowthSpinner);
            this.GrowthFlowPanel.Controls.Add(this.SklGrowthSpinner);
            this.GrowthFlowPanel.Controls.Add(this.SpdGrowthSpinner);
            this.GrowthFlowPanel.Controls.Add(this.LckGrowthSpinner);
            this.GrowthFlowPanel.Controls.Add(this.DefGrowthSpinner);
            this.GrowthFlowPanel.Controls.Add(this.ResGrowthSpinner);
            this.GrowthFlowPanel.Controls.Add(this.GrowthSpacerLabel);
            this.GrowthFlowPanel.Controls.Add(this.GrowthTotalLabel);
            this.GrowthFlowPanel.Name = "GrowthFlowPanel";
            this.GrowthFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.GrowthFlowPanel.Size = new System.Drawing.Size(600, 23);
            this.GrowthFlowPanel.TabIndex = 2;
            // 
            // GrowthLabel
            // 
            this.GrowthLabel.Name = "GrowthLabel";
            this.GrowthLabel.AutoSize = true;
            this.GrowthLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.GrowthLabel.MinimumSize = new System.Drawing.Size(60, 0);
            this.GrowthLabel.Text = "Growth:";
            this.GrowthLabel.TabIndex = 0;
            // 
            // HpGrowthSpinner
            // 
            this.HpGrowthSpinner.Name = "HpGrowthSpinner";
            this.HpGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.HpGrowthSpinner.Size = new System.Drawing.Size(50, 20);
            this.HpGrowthSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.HpGrowthSpinner.TabIndex = 1;
            this.HpGrowthSpinner.ValueChanged += new System.EventHandler(this.HpGrowthSpinner_ValueChanged);
            // 
            // PowGrowthSpinner
            // 
            this.PowGrowthSpinner.Name = "PowGrowthSpinner";
            this.PowGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.PowGrowthSpinner.Size = new System.Drawing.Size(50, 20);
            this.PowGrowthSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PowGrowthSpinner.TabIndex = 2;
            this.PowGrowthSpinner.ValueChanged += new System.EventHandler(this.PowGrowthSpinner_ValueChanged);
            // 
            // SklGrowthSpinner
            // 
            this.SklGrowthSpinner.Name = "SklGrowthSpinner";
            this.SklGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SklGrowthSpinner.Size = new System.Drawing.Size(50, 20);
            this.SklGrowthSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SklGrowthSpinner.TabIndex = 3;
            this.SklGrowthSpinner.ValueChanged += new System.EventHandler(this.SklGrowthSpinner_ValueChanged);
            // 
            // SpdGrowthSpinner
            // 
            this.SpdGrowthSpinner.Name = "SpdGrowthSpinner";
            this.SpdGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SpdGrowthSpinner.Size = new System.Drawing.Size(50, 20);
            this.SpdGrowthSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SpdGrowthSpinner.TabIndex = 4;
            this.SpdGrowthSpinner.ValueChanged += new System.EventHandler(this.SpdGrowthSpinner_ValueChanged);
            // 
            // LckGrowthSpinner
            // 
            this.LckGrowthSpinner.Name = "LckGrowthSpinner";
            this.LckGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.LckGrowthSpinner.Size = new System.Drawing.Size(50, 20);
            this.LckGrowthSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.LckGrowthSpinner.TabIndex = 5;
            this.LckGrowthSpinner.ValueChanged += new System.EventHandler(this.LckGrowthSpinner_ValueChanged);
            // 
            // DefGrowthSpinner
            // 
            this.DefGrowthSpinner.Name = "DefGrowthSpinner";
            this.DefGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.DefGrowthSpinner.Size = new System.Drawing.Size(50, 20);
            this.DefGrowthSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DefGrowthSpinner.TabIndex = 6;
            this.DefGrowthSpinner.ValueChanged += new System.EventHandler(this.DefGrowthSpinner_ValueChanged);
            // 
            // ResGrowthSpinner
            // 
            this.ResGrowthSpinner.Name = "ResGrowthSpinner";
            this.ResGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ResGrowthSpinner.Size = new System.Drawing.Size(50, 20);
            this.ResGrowthSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ResGrowthSpinner.TabIndex = 7;
            this.ResGrowthSpinner.ValueChanged += new System.EventHandler(this.ResGrowthSpinner_ValueChanged);
            // 
            // GrowthSpacerLabel
            // 
            this.GrowthSpacerLabel.Name = "GrowthSpacerLabel";
            this.GrowthSpacerLabel.AutoSize = true;
            this.GrowthSpacerLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.GrowthSpacerLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.GrowthSpacerLabel.Text = "";
            this.GrowthSpacerLabel.TabIndex = 8;
            // 
            // GrowthTotalLabel
            // 
            this.GrowthTotalLabel.Name = "GrowthTotalLabel";
            this.GrowthTotalLabel.AutoSize = true;
            this.GrowthTotalLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.GrowthTotalLabel.Text = "0";
            this.GrowthTotalLabel.TabIndex = 9;
            // 
            // GenericsGroupBox
            // 
            this.GenericsGroupBox.Controls.Add(this.GenericsFlowPanel);
            this.GenericsGroupBox.Name = "GenericsGroupBox";
            this.GenericsGroupBox.Size = new System.Drawing.Size(612, 134);
            this.GenericsGroupBox.Text = "Generic Builds";
            this.GenericsGroupBox.TabIndex = 2;
            // 
            // GenericsFlowPanel
            // 
            this.GenericsFlowPanel.Controls.Add(this.GenericsSelectFlowPanel);
            this.GenericsFlowPanel.Controls.Add(this.GenericBaseFlowPanel);
            this.GenericsFlowPanel.Controls.Add(this.GenericGrowthFlowPanel);
            this.GenericsFlowPanel.Controls.Add(this.GenericBaseResultsLabel);
            this.GenericsFlowPanel.Controls.Add(this.GenericGrowthsResultsLabel);
            this.GenericsFlowPanel.Name = "GenericsFlowPanel";
            this.GenericsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.GenericsFlowPanel.Size = new System.Drawing.Size(604, 114);
            this.GenericsFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.GenericsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.GenericsFlowPanel.TabIndex = 0;
            // 
            // GenericsSelectFlowPanel
            // 
            this.GenericsSelectFlowPanel.Controls.Add(this.GenericsLabel);
            this.GenericsSelectFlowPanel.Controls.Add(this.GenericsComboBox);
            this.GenericsSelectFlowPanel.Name = "GenericsSelectFlowPanel";
            this.GenericsSelectFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.GenericsSelectFlowPanel.Size = new System.Drawing.Size(600, 25);
            this.GenericsSelectFlowPanel.TabIndex = 0;
            // 
            // GenericsLabel
            // 
            this.GenericsLabel.Name = "GenericsLabel";
            this.GenericsLabel.AutoSize = true;
            this.GenericsLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.GenericsLabel.MinimumSize = new System.Drawing.Size(60, 0);
            this.GenericsLabel.Text = "Build:";
            this.GenericsLabel.TabIndex = 0;
            // 
            // GenericsComboBox
            // 
            this.GenericsComboBox.Name = "GenericsComboBox";
            this.GenericsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GenericsComboBox.FormattingEnabled = true;
            this.GenericsComboBox.Items.AddRange(new object[] {
            "Build 0",
            "Build 1",
            "Build 2 (Class)"});
            this.GenericsComboBox.Size = new System.Drawing.Size(110, 21);
            this.GenericsComboBox.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.GenericsComboBox, "Stat set for generic units.\r\nBuild 2 is the class's own stats;\r\nthe others are set as offsets from it.");
            this.GenericsComboBox.SelectedIndexChanged += new System.EventHandler(this.GenericsComboBox_SelectedIndexChanged);
            // 
            // GenericBaseFlowPanel
            // 
            this.GenericBaseFlowPanel.Controls.Add(this.GenericBaseLabel);
            this.GenericBaseFlowPanel.Controls.Add(this.HpBaseGenericSpinner);
            this.GenericBaseFlowPanel.Controls.Add(this.PowBaseGenericSpinner);
            this.GenericBaseFlowPanel.Controls.Add(this.SklBaseGenericSpinner);
            this.GenericBaseFlowPanel.Controls.Add(this.SpdBaseGenericSpinner);
            this.GenericBaseFlowPanel.Controls.Add(this.LckBaseGenericSpinner);
            this.GenericBaseFlowPanel.Controls.Add(this.DefBaseGenericSpinner);
            this.GenericBaseFlowPanel.Controls.Add(this.ResBaseGenericSpinner);
            this.GenericBaseFlowPanel.Controls.Add(this.ConBaseGenericSpinner);
            this.GenericBaseFlowPanel.Controls.Add(this.GenericBaseTotalLabel);
            this.GenericBaseFlowPanel.Name = "GenericBaseFlowPanel";
            this.GenericBaseFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.GenericBaseFlowPanel.Size = new System.Drawing.Size(600, 23);
            this.GenericBaseFlowPanel.TabIndex = 1;
            // 
            // GenericBaseLabel
            // 
            this.GenericBaseLabel.Name = "GenericBaseLabel";
            this.GenericBaseLabel.AutoSize = true;
            this.GenericBaseLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.GenericBaseLabel.MinimumSize = new System.Drawing.Size(60, 0);
            this.GenericBaseLabel.Text = "Base +:";
            this.GenericBaseLabel.TabIndex = 0;
            // 
            // HpBaseGenericSpinner
            // 
            this.HpBaseGenericSpinner.Name = "HpBaseGenericSpinner";
            this.HpBaseGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.HpBaseGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.HpBaseGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.HpBaseGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.HpBaseGenericSpinner.TabIndex = 1;
            this.HpBaseGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // PowBaseGenericSpinner
            // 
            this.PowBaseGenericSpinner.Name = "PowBaseGenericSpinner";
            this.PowBaseGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.PowBaseGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.PowBaseGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PowBaseGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.PowBaseGenericSpinner.TabIndex = 2;
            this.PowBaseGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // SklBaseGenericSpinner
            // 
            this.SklBaseGenericSpinner.Name = "SklBaseGenericSpinner";
            this.SklBaseGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SklBaseGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.SklBaseGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SklBaseGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.SklBaseGenericSpinner.TabIndex = 3;
            this.SklBaseGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // SpdBaseGenericSpinner
            // 
            this.SpdBaseGenericSpinner.Name = "SpdBaseGenericSpinner";
            this.SpdBaseGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SpdBaseGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.SpdBaseGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SpdBaseGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.SpdBaseGenericSpinner.TabIndex = 4;
            this.SpdBaseGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // LckBaseGenericSpinner
            // 
            this.LckBaseGenericSpinner.Name = "LckBaseGenericSpinner";
            this.LckBaseGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.LckBaseGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.LckBaseGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.LckBaseGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.LckBaseGenericSpinner.TabIndex = 5;
            this.LckBaseGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // DefBaseGenericSpinner
            // 
            this.DefBaseGenericSpinner.Name = "DefBaseGenericSpinner";
            this.DefBaseGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.DefBaseGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.DefBaseGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DefBaseGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.DefBaseGenericSpinner.TabIndex = 6;
            this.DefBaseGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // ResBaseGenericSpinner
            // 
            this.ResBaseGenericSpinner.Name = "ResBaseGenericSpinner";
            this.ResBaseGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ResBaseGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.ResBaseGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ResBaseGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.ResBaseGenericSpinner.TabIndex = 7;
            this.ResBaseGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // ConBaseGenericSpinner
            // 
            this.ConBaseGenericSpinner.Name = "ConBaseGenericSpinner";
            this.ConBaseGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ConBaseGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.ConBaseGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ConBaseGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.ConBaseGenericSpinner.TabIndex = 8;
            this.ConBaseGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // GenericBaseTotalLabel
            // 
            this.GenericBaseTotalLabel.Name = "GenericBaseTotalLabel";
            this.GenericBaseTotalLabel.AutoSize = true;
            this.GenericBaseTotalLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.GenericBaseTotalLabel.Text = "0";
            this.GenericBaseTotalLabel.TabIndex = 9;
            // 
            // GenericGrowthFlowPanel
            // 
            this.GenericGrowthFlowPanel.Controls.Add(this.GenericGrowthLabel);
            this.GenericGrowthFlowPanel.Controls.Add(this.HpGrowthGenericSpinner);
            this.GenericGrowthFlowPanel.Controls.Add(this.PowGrowthGenericSpinner);
            this.GenericGrowthFlowPanel.Controls.Add(this.SklGrowthGenericSpinner);
            this.GenericGrowthFlowPanel.Controls.Add(this.SpdGrowthGenericSpinner);
            this.GenericGrowthFlowPanel.Controls.Add(this.LckGrowthGenericSpinner);
            this.GenericGrowthFlowPanel.Controls.Add(this.DefGrowthGenericSpinner);
            this.GenericGrowthFlowPanel.Controls.Add(this.ResGrowthGenericSpinner);
            this.GenericGrowthFlowPanel.Controls.Add(this.GenericGrowthSpacerLabel);
            this.GenericGrowthFlowPanel.Controls.Add(this.GenericGrowthTotalLabel);
            this.GenericGrowthFlowPanel.Name = "GenericGrowthFlowPanel";
            this.GenericGrowthFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.GenericGrowthFlowPanel.Size = new System.Drawing.Size(600, 23);
            this.GenericGrowthFlowPanel.TabIndex = 2;
            // 
            // GenericGrowthLabel
            // 
            this.GenericGrowthLabel.Name = "GenericGrowthLabel";
            this.GenericGrowthLabel.AutoSize = true;
            this.GenericGrowthLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.GenericGrowthLabel.MinimumSize = new System.Drawing.Size(60, 0);
            this.GenericGrowthLabel.Text = "Growth +:";
            this.GenericGrowthLabel.TabIndex = 0;
            // 
            // HpGrowthGenericSpinner
            // 
            this.HpGrowthGenericSpinner.Name = "HpGrowthGenericSpinner";
            this.HpGrowthGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.HpGrowthGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.HpGrowthGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.HpGrowthGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.HpGrowthGenericSpinner.TabIndex = 1;
            this.HpGrowthGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // PowGrowthGenericSpinner
            // 
            this.PowGrowthGenericSpinner.Name = "PowGrowthGenericSpinner";
            this.PowGrowthGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.PowGrowthGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.PowGrowthGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PowGrowthGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.PowGrowthGenericSpinner.TabIndex = 2;
            this.PowGrowthGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // SklGrowthGenericSpinner
            // 
            this.SklGrowthGenericSpinner.Name = "SklGrowthGenericSpinner";
            this.SklGrowthGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SklGrowthGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.SklGrowthGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SklGrowthGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.SklGrowthGenericSpinner.TabIndex = 3;
            this.SklGrowthGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // SpdGrowthGenericSpinner
            // 
            this.SpdGrowthGenericSpinner.Name = "SpdGrowthGenericSpinner";
            this.SpdGrowthGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SpdGrowthGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.SpdGrowthGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SpdGrowthGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.SpdGrowthGenericSpinner.TabIndex = 4;
            this.SpdGrowthGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // LckGrowthGenericSpinner
            // 
            this.LckGrowthGenericSpinner.Name = "LckGrowthGenericSpinner";
            this.LckGrowthGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.LckGrowthGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.LckGrowthGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.LckGrowthGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.LckGrowthGenericSpinner.TabIndex = 5;
            this.LckGrowthGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // DefGrowthGenericSpinner
            // 
            this.DefGrowthGenericSpinner.Name = "DefGrowthGenericSpinner";
            this.DefGrowthGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.DefGrowthGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.DefGrowthGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DefGrowthGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.DefGrowthGenericSpinner.TabIndex = 6;
            this.DefGrowthGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // ResGrowthGenericSpinner
            // 
            this.ResGrowthGenericSpinner.Name = "ResGrowthGenericSpinner";
            this.ResGrowthGenericSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ResGrowthGenericSpinner.Size = new System.Drawing.Size(50, 20);
            this.ResGrowthGenericSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ResGrowthGenericSpinner.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.ResGrowthGenericSpinner.TabIndex = 7;
            this.ResGrowthGenericSpinner.ValueChanged += new System.EventHandler(this.generic_spinner_ValueChanged);
            // 
            // GenericGrowthSpacerLabel
            // 
            this.GenericGrowthSpacerLabel.Name = "GenericGrowthSpacerLabel";
            this.GenericGrowthSpacerLabel.AutoSize = true;
            this.GenericGrowthSpacerLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.GenericGrowthSpacerLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.GenericGrowthSpacerLabel.Text = "";
            this.GenericGrowthSpacerLabel.TabIndex = 8;
            // 
            // GenericGrowthTotalLabel
            // 
            this.GenericGrowthTotalLabel.Name = "GenericGrowthTotalLabel";
            this.GenericGrowthTotalLabel.AutoSize = true;
            this.GenericGrowthTotalLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.GenericGrowthTotalLabel.Text = "0";
            this.GenericGrowthTotalLabel.TabIndex = 9;
            // 
            // GenericBaseResultsLabel
            // 
            this.GenericBaseResultsLabel.Name = "GenericBaseResultsLabel";
            this.GenericBaseResultsLabel.AutoSize = true;
            this.GenericBaseResultsLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.GenericBaseResultsLabel.Text = "Base:";
            this.GenericBaseResultsLabel.TabIndex = 3;
            // 
            // GenericGrowthsResultsLabel
            // 
            this.GenericGrowthsResultsLabel.Name = "GenericGrowthsResultsLabel";
            this.GenericGrowthsResultsLabel.AutoSize = true;
            this.GenericGrowthsResultsLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.GenericGrowthsResultsLabel.Text = "Growth:";
            this.GenericGrowthsResultsLabel.TabIndex = 4;
            // 
            // CapsGroupBox
            // 
            this.CapsGroupBox.Controls.Add(this.CapsFlowPanel);
            this.CapsGroupBox.Name = "CapsGroupBox";
            this.CapsGroupBox.Size = new System.Drawing.Size(612, 112);
            this.CapsGroupBox.Text = "Caps";
            this.CapsGroupBox.TabIndex = 3;
            // 
            // CapsFlowPanel
            // 
            this.CapsFlowPanel.Controls.Add(this.CapsCheckBox);
            this.CapsFlowPanel.Controls.Add(this.CapHeaderFlowPanel);
            this.CapsFlowPanel.Controls.Add(this.MaleCapFlowPanel);
            this.CapsFlowPanel.Controls.Add(this.FemaleCapFlowPanel);
            this.CapsFlowPanel.Name = "CapsFlowPanel";
            this.CapsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.CapsFlowPanel.Size = new System.Drawing.Size(604, 92);
            this.CapsFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.CapsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.CapsFlowPanel.TabIndex = 0;
            // 
            // CapsCheckBox
            // 
            this.CapsCheckBox.Name = "CapsCheckBox";
            this.CapsCheckBox.AutoSize = true;
            this.CapsCheckBox.Text = "Custom caps";
            this.CapsCheckBox.UseVisualStyleBackColor = true;
            this.CapsCheckBox.TabIndex = 0;
            this.TactileEditorToolTip.SetToolTip(this.CapsCheckBox, "If unchecked, the class uses\r\nthe generic stat caps.");
            this.CapsCheckBox.CheckedChanged += new System.EventHandler(this.CapsCheckBox_CheckedChanged);
            // 
            // CapHeaderFlowPanel
            // 
            this.CapHeaderFlowPanel.Controls.Add(this.CapHeaderSpacerLabel);
            this.CapHeaderFlowPanel.Controls.Add(this.HPCapHeaderLabel);
            this.CapHeaderFlowPanel.Controls.Add(this.PowCapHeaderLabel);
            this.CapHeaderFlowPanel.Controls.Add(this.SklCapHeaderLabel);
            this.CapHeaderFlowPanel.Controls.Add(this.SpdCapHeaderLabel);
            this.CapHeaderFlowPanel.Controls.Add(this.DefCapHeaderLabel);
            this.CapHeaderFlowPanel.Controls.Add(this.ResCapHeaderLabel);
            this.CapHeaderFlowPanel.Controls.Add(this.ConCapHeaderLabel);
            this.CapHeaderFlowPanel.Name = "CapHeaderFlowPanel";
            this.CapHeaderFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.CapHeaderFlowPanel.Size = new System.Drawing.Size(600, 18);
            this.CapHeaderFlowPanel.TabIndex = 1;
            // 
            // CapHeaderSpacerLabel
            // 
            this.CapHeaderSpacerLabel.Name = "CapHeaderSpacerLabel";
            this.CapHeaderSpacerLabel.AutoSize = true;
            this.CapHeaderSpacerLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.CapHeaderSpacerLabel.MinimumSize = new System.Drawing.Size(60, 0);
            this.CapHeaderSpacerLabel.Text = "";
            this.CapHeaderSpacerLabel.TabIndex = 0;
            // 
            // HPCapHeaderLabel
            // 
            this.HPCapHeaderLabel.Name = "HPCapHeaderLabel";
            this.HPCapHeaderLabel.AutoSize = true;
            this.HPCapHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.HPCapHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.HPCapHeaderLabel.Text = "Hp";
            this.HPCapHeaderLabel.TabIndex = 1;
            // 
            // PowCapHeaderLabel
            // 
            this.PowCapHeaderLabel.Name = "PowCapHeaderLabel";
            this.PowCapHeaderLabel.AutoSize = true;
            this.PowCapHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.PowCapHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.PowCapHeaderLabel.Text = "Pow";
            this.PowCapHeaderLabel.TabIndex = 2;
            // 
            // SklCapHeaderLabel
            // 
            this.SklCapHeaderLabel.Name = "SklCapHeaderLabel";
            this.SklCapHeaderLabel.AutoSize = true;
            this.SklCapHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.SklCapHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.SklCapHeaderLabel.Text = "Skl";
            this.SklCapHeaderLabel.TabIndex = 3;
            // 
            // SpdCapHeaderLabel
            // 
            this.SpdCapHeaderLabel.Name = "SpdCapHeaderLabel";
            this.SpdCapHeaderLabel.AutoSize = true;
            this.SpdCapHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.SpdCapHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.SpdCapHeaderLabel.Text = "Spd";
            this.SpdCapHeaderLabel.TabIndex = 4;
            // 
            // DefCapHeaderLabel
            // 
            this.DefCapHeaderLabel.Name = "DefCapHeaderLabel";
            this.DefCapHeaderLabel.AutoSize = true;
            this.DefCapHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.DefCapHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.DefCapHeaderLabel.Text = "Def";
            this.DefCapHeaderLabel.TabIndex = 5;
            // 
            // ResCapHeaderLabel
            // 
            this.ResCapHeaderLabel.Name = "ResCapHeaderLabel";
            this.ResCapHeaderLabel.AutoSize = true;
            this.ResCapHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ResCapHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.ResCapHeaderLabel.Text = "Res";
            this.ResCapHeaderLabel.TabIndex = 6;
            // 
            // ConCapHeaderLabel
            // 
            this.ConCapHeaderLabel.Name = "ConCapHeaderLabel";
            this.ConCapHeaderLabel.AutoSize = true;
            this.ConCapHeaderLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ConCapHeaderLabel.MinimumSize = new System.Drawing.Size(54, 0);
            this.ConCapHeaderLabel.Text = "Con";
            this.ConCapHeaderLabel.TabIndex = 7;
            // 
            // MaleCapFlowPanel
            // 
            this.MaleCapFlowPanel.Controls.Add(this.MaleCapLabel);
            this.MaleCapFlowPanel.Controls.Add(this.HPMaleCapSpinner);
            this.MaleCapFlowPanel.Controls.Add(this.PowMaleCapSpinner);
            this.MaleCapFlowPanel.Controls.Add(this.SklMaleCapSpinner);
            this.MaleCapFlowPanel.Controls.Add(this.SpdMaleCapSpinner);
            this.MaleCapFlowPanel.Controls.Add(this.DefMaleCapSpinner);
            this.MaleCapFlowPanel.Controls.Add(this.ResMaleCapSpinner);
            this.MaleCapFlowPanel.Controls.Add(this.ConMaleCapSpinner);
            this.MaleCapFlowPanel.Name = "MaleCapFlowPanel";
            this.MaleCapFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.MaleCapFlowPanel.Size = new System.Drawing.Size(600, 23);
            this.MaleCapFlowPanel.TabIndex = 2;
            // 
            // MaleCapLabel
            // 
            this.MaleCapLabel.Name = "MaleCapLabel";
            this.MaleCapLabel.AutoSize = true;
            this.MaleCapLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.MaleCapLabel.MinimumSize = new System.Drawing.Size(60, 0);
            this.MaleCapLabel.Text = "Male:";
            this.MaleCapLabel.TabIndex = 0;
            // 
            // HPMaleCapSpinner
            // 
            this.HPMaleCapSpinner.Name = "HPMaleCapSpinner";
            this.HPMaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.HPMaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.HPMaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.HPMaleCapSpinner.TabIndex = 1;
            this.HPMaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // PowMaleCapSpinner
            // 
            this.PowMaleCapSpinner.Name = "PowMaleCapSpinner";
            this.PowMaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.PowMaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.PowMaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PowMaleCapSpinner.TabIndex = 2;
            this.PowMaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // SklMaleCapSpinner
            // 
            this.SklMaleCapSpinner.Name = "SklMaleCapSpinner";
            this.SklMaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SklMaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.SklMaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SklMaleCapSpinner.TabIndex = 3;
            this.SklMaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // SpdMaleCapSpinner
            // 
            this.SpdMaleCapSpinner.Name = "SpdMaleCapSpinner";
            this.SpdMaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SpdMaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.SpdMaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SpdMaleCapSpinner.TabIndex = 4;
            this.SpdMaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // DefMaleCapSpinner
            // 
            this.DefMaleCapSpinner.Name = "DefMaleCapSpinner";
            this.DefMaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.DefMaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.DefMaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DefMaleCapSpinner.TabIndex = 5;
            this.DefMaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // ResMaleCapSpinner
            // 
            this.ResMaleCapSpinner.Name = "ResMaleCapSpinner";
            this.ResMaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ResMaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.ResMaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ResMaleCapSpinner.TabIndex = 6;
            this.ResMaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // ConMaleCapSpinner
            // 
            this.ConMaleCapSpinner.Name = "ConMaleCapSpinner";
            this.ConMaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ConMaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.ConMaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ConMaleCapSpinner.TabIndex = 7;
            this.ConMaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // FemaleCapFlowPanel
            // 
            this.FemaleCapFlowPanel.Controls.Add(this.FemaleCapLabel);
            this.FemaleCapFlowPanel.Controls.Add(this.HPFemaleCapSpinner);
            this.FemaleCapFlowPanel.Controls.Add(this.PowFemaleCapSpinner);
            this.FemaleCapFlowPanel.Controls.Add(this.SklFemaleCapSpinner);
            this.FemaleCapFlowPanel.Controls.Add(this.SpdFemaleCapSpinner);
            this.FemaleCapFlowPanel.Controls.Add(this.DefFemaleCapSpinner);
            this.FemaleCapFlowPanel.Controls.Add(this.ResFemaleCapSpinner);
            this.FemaleCapFlowPanel.Controls.Add(this.ConFemaleCapSpinner);
            this.FemaleCapFlowPanel.Name = "FemaleCapFlowPanel";
            this.FemaleCapFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.FemaleCapFlowPanel.Size = new System.Drawing.Size(600, 23);
            this.FemaleCapFlowPanel.TabIndex = 3;
            // 
            // FemaleCapLabel
            // 
            this.FemaleCapLabel.Name = "FemaleCapLabel";
            this.FemaleCapLabel.AutoSize = true;
            this.FemaleCapLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.FemaleCapLabel.MinimumSize = new System.Drawing.Size(60, 0);
            this.FemaleCapLabel.Text = "Female:";
            this.FemaleCapLabel.TabIndex = 0;
            // 
            // HPFemaleCapSpinner
            // 
            this.HPFemaleCapSpinner.Name = "HPFemaleCapSpinner";
            this.HPFemaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.HPFemaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.HPFemaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.HPFemaleCapSpinner.TabIndex = 1;
            this.HPFemaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // PowFemaleCapSpinner
            // 
            this.PowFemaleCapSpinner.Name = "PowFemaleCapSpinner";
            this.PowFemaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.PowFemaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.PowFemaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PowFemaleCapSpinner.TabIndex = 2;
            this.PowFemaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // SklFemaleCapSpinner
            // 
            this.SklFemaleCapSpinner.Name = "SklFemaleCapSpinner";
            this.SklFemaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SklFemaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.SklFemaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SklFemaleCapSpinner.TabIndex = 3;
            this.SklFemaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // SpdFemaleCapSpinner
            // 
            this.SpdFemaleCapSpinner.Name = "SpdFemaleCapSpinner";
            this.SpdFemaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SpdFemaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.SpdFemaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SpdFemaleCapSpinner.TabIndex = 4;
            this.SpdFemaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // DefFemaleCapSpinner
            // 
            this.DefFemaleCapSpinner.Name = "DefFemaleCapSpinner";
            this.DefFemaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.DefFemaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.DefFemaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DefFemaleCapSpinner.TabIndex = 5;
            this.DefFemaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // ResFemaleCapSpinner
            // 
            this.ResFemaleCapSpinner.Name = "ResFemaleCapSpinner";
            this.ResFemaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ResFemaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.ResFemaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ResFemaleCapSpinner.TabIndex = 6;
            this.ResFemaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // ConFemaleCapSpinner
            // 
            this.ConFemaleCapSpinner.Name = "ConFemaleCapSpinner";
            this.ConFemaleCapSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ConFemaleCapSpinner.Size = new System.Drawing.Size(50, 20);
            this.ConFemaleCapSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ConFemaleCapSpinner.TabIndex = 7;
            this.ConFemaleCapSpinner.ValueChanged += new System.EventHandler(this.cap_spinner_ValueChanged);
            // 
            // MovementGroupBox
            // 
            this.MovementGroupBox.Controls.Add(this.MovementFlowPanel);
            this.MovementGroupBox.Name = "MovementGroupBox";
            this.MovementGroupBox.Size = new System.Drawing.Size(340, 50);
            this.MovementGroupBox.Text = "Movement";
            this.MovementGroupBox.TabIndex = 4;
            // 
            // MovementFlowPanel
            // 
            this.MovementFlowPanel.Controls.Add(this.MoveLabel);
            this.MovementFlowPanel.Controls.Add(this.MoveSpinner);
            this.MovementFlowPanel.Controls.Add(this.MaxMoveLabel);
            this.MovementFlowPanel.Controls.Add(this.MaxMoveSpinner);
            this.MovementFlowPanel.Controls.Add(this.MovementTypeComboBox);
            this.MovementFlowPanel.Name = "MovementFlowPanel";
            this.MovementFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.MovementFlowPanel.Size = new System.Drawing.Size(334, 28);
            this.MovementFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.MovementFlowPanel.TabIndex = 0;
            // 
            // MoveLabel
            // 
            this.MoveLabel.Name = "MoveLabel";
            this.MoveLabel.AutoSize = true;
            this.MoveLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.MoveLabel.Text = "Mov:";
            this.MoveLabel.TabIndex = 0;
            // 
            // MoveSpinner
            // 
            this.MoveSpinner.Name = "MoveSpinner";
            this.MoveSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.MoveSpinner.Size = new System.Drawing.Size(40, 20);
            this.MoveSpinner.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.MoveSpinner.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.MoveSpinner, "Base movement. At most the Mov cap.");
            this.MoveSpinner.ValueChanged += new System.EventHandler(this.MoveSpinner_ValueChanged);
            // 
            // MaxMoveLabel
            // 
            this.MaxMoveLabel.Name = "MaxMoveLabel";
            this.MaxMoveLabel.AutoSize = true;
            this.MaxMoveLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.MaxMoveLabel.Text = "Cap:";
            this.MaxMoveLabel.TabIndex = 2;
            // 
            // MaxMoveSpinner
            // 
            this.MaxMoveSpinner.Name = "MaxMoveSpinner";
            this.MaxMoveSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.MaxMoveSpinner.Size = new System.Drawing.Size(40, 20);
            this.MaxMoveSpinner.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.MaxMoveSpinner.TabIndex = 3;
            this.TactileEditorToolTip.SetToolTip(this.MaxMoveSpinner, "Movement cap.");
            this.MaxMoveSpinner.ValueChanged += new System.EventHandler(this.MaxMoveSpinner_ValueChanged);
            // 
            // MovementTypeComboBox
            // 
            this.MovementTypeComboBox.Name = "MovementTypeComboBox";
            this.MovementTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MovementTypeComboBox.FormattingEnabled = true;
            this.MovementTypeComboBox.Size = new System.Drawing.Size(100, 21);
            this.MovementTypeComboBox.TabIndex = 4;
            this.TactileEditorToolTip.SetToolTip(this.MovementTypeComboBox, "Movement type, which sets\r\nterrain costs.");
            this.MovementTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.MovementTypeComboBox_SelectedIndexChanged);
            // 
            // TypesGroupBox
            // 
            this.TypesGroupBox.Controls.Add(this.TypesFlowPanel);
            this.TypesGroupBox.Name = "TypesGroupBox";
            this.TypesGroupBox.Size = new System.Drawing.Size(340, 96);
            this.TypesGroupBox.Text = "Class Types";
            this.TypesGroupBox.TabIndex = 5;
            // 
            // TypesFlowPanel
            // 
            this.TypesFlowPanel.Controls.Add(this.InfantryTypeCheckbox);
            this.TypesFlowPanel.Controls.Add(this.HeavyTypeCheckbox);
            this.TypesFlowPanel.Controls.Add(this.ArmorTypeCheckbox);
            this.TypesFlowPanel.Controls.Add(this.CavalryTypeCheckbox);
            this.TypesFlowPanel.Controls.Add(this.FlierTypeCheckbox);
            this.TypesFlowPanel.Controls.Add(this.FDragonTypeCheckbox);
            this.TypesFlowPanel.Controls.Add(this.SwordsmanTypeCheckbox);
            this.TypesFlowPanel.Controls.Add(this.DragonTypeCheckbox);
            this.TypesFlowPanel.Controls.Add(this.MageTypeCheckbox);
            this.TypesFlowPanel.Controls.Add(this.MonsterTypeCheckbox);
            this.TypesFlowPanel.Name = "TypesFlowPanel";
            this.TypesFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TypesFlowPanel.Size = new System.Drawing.Size(334, 76);
            this.TypesFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.TypesFlowPanel.TabIndex = 0;
            // 
            // InfantryTypeCheckbox
            // 
            this.InfantryTypeCheckbox.Name = "InfantryTypeCheckbox";
            this.InfantryTypeCheckbox.AutoSize = true;
            this.InfantryTypeCheckbox.Text = "Infantry";
            this.InfantryTypeCheckbox.UseVisualStyleBackColor = true;
            this.InfantryTypeCheckbox.TabIndex = 0;
            this.InfantryTypeCheckbox.CheckedChanged += new System.EventHandler(this.class_type_checkbox_CheckedChanged);
            // 
            // HeavyTypeCheckbox
            // 
            this.HeavyTypeCheckbox.Name = "HeavyTypeCheckbox";
            this.HeavyTypeCheckbox.AutoSize = true;
            this.HeavyTypeCheckbox.Text = "Heavy";
            this.HeavyTypeCheckbox.UseVisualStyleBackColor = true;
            this.HeavyTypeCheckbox.TabIndex = 1;
            this.HeavyTypeCheckbox.CheckedChanged += new System.EventHandler(this.class_type_checkbox_CheckedChanged);
            // 
            // ArmorTypeCheckbox
            // 
            this.ArmorTypeCheckbox.Name = "ArmorTypeCheckbox";
            this.ArmorTypeCheckbox.AutoSize = true;
            this.ArmorTypeCheckbox.Text = "Armored";
            this.ArmorTypeCheckbox.UseVisualStyleBackColor = true;
            this.ArmorTypeCheckbox.TabIndex = 2;
            this.ArmorTypeCheckbox.CheckedChanged += new System.EventHandler(this.class_type_checkbox_CheckedChanged);
            // 
            // CavalryTypeCheckbox
            // 
            this.CavalryTypeCheckbox.Name = "CavalryTypeCheckbox";
            this.CavalryTypeCheckbox.AutoSize = true;
            this.CavalryTypeCheckbox.Text = "Cavalry";
            this.CavalryTypeCheckbox.UseVisualStyleBackColor = true;
            this.CavalryTypeCheckbox.TabIndex = 3;
            this.CavalryTypeCheckbox.CheckedChanged += new System.EventHandler(this.class_type_checkbox_CheckedChanged);
            // 
            // FlierTypeCheckbox
            // 
            this.FlierTypeCheckbox.Name = "FlierTypeCheckbox";
            this.FlierTypeCheckbox.AutoSize = true;
            this.FlierTypeCheckbox.Text = "Flier";
            this.FlierTypeCheckbox.UseVisualStyleBackColor = true;
            this.FlierTypeCheckbox.TabIndex = 4;
            this.FlierTypeCheckbox.CheckedChanged += new System.EventHandler(this.class_type_checkbox_CheckedChanged);
            // 
            // FDragonTypeCheckbox
            // 
            this.FDragonTypeCheckbox.Name = "FDragonTypeCheckbox";
            this.FDragonTypeCheckbox.AutoSize = true;
            this.FDragonTypeCheckbox.Text = "Flying";
            this.FDragonTypeCheckbox.UseVisualStyleBackColor = true;
            this.FDragonTypeCheckbox.TabIndex = 5;
            this.FDragonTypeCheckbox.CheckedChanged += new System.EventHandler(this.class_type_checkbox_CheckedChanged);
            // 
            // SwordsmanTypeCheckbox
            // 
            this.SwordsmanTypeCheckbox.Name = "SwordsmanTypeCheckbox";
            this.SwordsmanTypeCheckbox.AutoSize = true;
            this.SwordsmanTypeCheckbox.Text = "Soldier";
            this.SwordsmanTypeCheckbox.UseVisualStyleBackColor = true;
            this.SwordsmanTypeCheckbox.TabIndex = 6;
            this.SwordsmanTypeCheckbox.CheckedChanged += new System.EventHandler(this.class_type_checkbox_CheckedChanged);
            // 
            // DragonTypeCheckbox
            // 
            this.DragonTypeCheckbox.Name = "DragonTypeCheckbox";
            this.DragonTypeCheckbox.AutoSize = true;
            this.DragonTypeCheckbox.Text = "Dragon";
            this.DragonTypeCheckbox.UseVisualStyleBackColor = true;
            this.DragonTypeCheckbox.TabIndex = 7;
            this.DragonTypeCheckbox.CheckedChanged += new System.EventHandler(this.class_type_checkbox_CheckedChanged);
            // 
            // MageTypeCheckbox
            // 
            this.MageTypeCheckbox.Name = "MageTypeCheckbox";
            this.MageTypeCheckbox.AutoSize = true;
            this.MageTypeCheckbox.Text = "Mage";
            this.MageTypeCheckbox.UseVisualStyleBackColor = true;
            this.MageTypeCheckbox.TabIndex = 8;
            this.MageTypeCheckbox.CheckedChanged += new System.EventHandler(this.class_type_checkbox_CheckedChanged);
            // 
            // MonsterTypeCheckbox
            // 
            this.MonsterTypeCheckbox.Name = "MonsterTypeCheckbox";
            this.MonsterTypeCheckbox.AutoSize = true;
            this.MonsterTypeCheckbox.Text = "Monster";
            this.MonsterTypeCheckbox.UseVisualStyleBackColor = true;
            this.MonsterTypeCheckbox.TabIndex = 9;
            this.MonsterTypeCheckbox.CheckedChanged += new System.EventHandler(this.class_type_checkbox_CheckedChanged);
            // 
            // WlvlGroupBox
            // 
            this.WlvlGroupBox.Controls.Add(this.WlvlFlowPanel);
            this.WlvlGroupBox.Name = "WlvlGroupBox";
            this.WlvlGroupBox.Size = new System.Drawing.Size(340, 90);
            this.WlvlGroupBox.Text = "Max Weapon Levels";
            this.WlvlGroupBox.TabIndex = 6;
            // 
            // WlvlFlowPanel
            // 
            this.WlvlFlowPanel.Name = "WlvlFlowPanel";
            this.WlvlFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.WlvlFlowPanel.Size = new System.Drawing.Size(334, 70);
            this.WlvlFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.WlvlFlowPanel.TabIndex = 0;
            // 
            // SkillsGroupBox
            // 
            this.SkillsGroupBox.Controls.Add(this.SkillsFlowPanel);
            this.SkillsGroupBox.Name = "SkillsGroupBox";
            this.SkillsGroupBox.Size = new System.Drawing.Size(340, 132);
            this.SkillsGroupBox.Text = "Skills";
            this.SkillsGroupBox.TabIndex = 7;
            // 
            // SkillsFlowPanel
            // 
            this.SkillsFlowPanel.Controls.Add(this.SkillsListBox);
            this.SkillsFlowPanel.Controls.Add(this.SkillControlsFlowPanel);
            this.SkillsFlowPanel.Name = "SkillsFlowPanel";
            this.SkillsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.SkillsFlowPanel.Size = new System.Drawing.Size(334, 112);
            this.SkillsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.SkillsFlowPanel.TabIndex = 0;
            // 
            // SkillsListBox
            // 
            this.SkillsListBox.Name = "SkillsListBox";
            this.SkillsListBox.FormattingEnabled = true;
            this.SkillsListBox.IntegralHeight = false;
            this.SkillsListBox.Size = new System.Drawing.Size(150, 100);
            this.SkillsListBox.TabIndex = 0;
            this.SkillsListBox.SelectedIndexChanged += new System.EventHandler(this.SkillsListBox_SelectedIndexChanged);
            // 
            // SkillControlsFlowPanel
            // 
            this.SkillControlsFlowPanel.Controls.Add(this.SkillButtonsFlowPanel);
            this.SkillControlsFlowPanel.Controls.Add(this.SkillLevelFlowPanel);
            this.SkillControlsFlowPanel.Controls.Add(this.SkillsComboBox);
            this.SkillControlsFlowPanel.Name = "SkillControlsFlowPanel";
            this.SkillControlsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.SkillControlsFlowPanel.Size = new System.Drawing.Size(176, 104);
            this.SkillControlsFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.SkillControlsFlowPanel.TabIndex = 1;
            // 
            // SkillButtonsFlowPanel
            // 
            this.SkillButtonsFlowPanel.Controls.Add(this.AddSkillButton);
            this.SkillButtonsFlowPanel.Controls.Add(this.RemoveSkillButton);
            this.SkillButtonsFlowPanel.Name = "SkillButtonsFlowPanel";
            this.SkillButtonsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.SkillButtonsFlowPanel.Size = new System.Drawing.Size(170, 29);
            this.SkillButtonsFlowPanel.TabIndex = 0;
            // 
            // AddSkillButton
            // 
            this.AddSkillButton.Name = "AddSkillButton";
            this.AddSkillButton.Size = new System.Drawing.Size(60, 23);
            this.AddSkillButton.Text = "Add";
            this.AddSkillButton.UseVisualStyleBackColor = true;
            this.AddSkillButton.TabIndex = 0;
            this.AddSkillButton.Click += new System.EventHandler(this.AddSkillButton_Click);
            // 
            // RemoveSkillButton
            // 
            this.RemoveSkillButton.Name = "RemoveSkillButton";
            this.RemoveSkillButton.Size = new System.Drawing.Size(60, 23);
            this.RemoveSkillButton.Text = "Remove";
            this.RemoveSkillButton.UseVisualStyleBackColor = true;
            this.RemoveSkillButton.TabIndex = 1;
            this.RemoveSkillButton.Click += new System.EventHandler(this.RemoveSkillButton_Click);
            // 
            // SkillLevelFlowPanel
            // 
            this.SkillLevelFlowPanel.Controls.Add(this.SkillLevelLabel);
            this.SkillLevelFlowPanel.Controls.Add(this.SkillLevelSpinner);
            this.SkillLevelFlowPanel.Name = "SkillLevelFlowPanel";
            this.SkillLevelFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.SkillLevelFlowPanel.Size = new System.Drawing.Size(170, 22);
            this.SkillLevelFlowPanel.TabIndex = 1;
            // 
            // SkillLevelLabel
            // 
            this.SkillLevelLabel.Name = "SkillLevelLabel";
            this.SkillLevelLabel.AutoSize = true;
            this.SkillLevelLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.SkillLevelLabel.MinimumSize = new System.Drawing.Size(40, 0);
            this.SkillLevelLabel.Text = "Level:";
            this.SkillLevelLabel.TabIndex = 0;
            // 
            // SkillLevelSpinner
            // 
            this.SkillLevelSpinner.Name = "SkillLevelSpinner";
            this.SkillLevelSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SkillLevelSpinner.Size = new System.Drawing.Size(44, 20);
            this.SkillLevelSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SkillLevelSpinner.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.SkillLevelSpinner, "Level the skill is learned at.\r\nAt most the level cap of the tier.");
            this.SkillLevelSpinner.ValueChanged += new System.EventHandler(this.SkillLevelSpinner_ValueChanged);
            // 
            // SkillsComboBox
            // 
            this.SkillsComboBox.Name = "SkillsComboBox";
            this.SkillsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SkillsComboBox.FormattingEnabled = true;
            this.SkillsComboBox.Size = new System.Drawing.Size(160, 21);
            this.SkillsComboBox.TabIndex = 2;
            this.SkillsComboBox.SelectedIndexChanged += new System.EventHandler(this.SkillsComboBox_SelectedIndexChanged);
            // 
            // PromotionGroupBox
            // 
            this.PromotionGroupBox.Controls.Add(this.PromotionFlowPanel);
            this.PromotionGroupBox.Name = "PromotionGroupBox";
            this.PromotionGroupBox.Size = new System.Drawing.Size(340, 230);
            this.PromotionGroupBox.Text = "Promotions";
            this.PromotionGroupBox.TabIndex = 8;
            // 
            // PromotionFlowPanel
            // 
            this.PromotionFlowPanel.Controls.Add(this.PromotionListBox);
            this.PromotionFlowPanel.Controls.Add(this.PromotionControlsFlowPanel);
            this.PromotionFlowPanel.Controls.Add(this.PromotionWLvlsFlowPanel);
            this.PromotionFlowPanel.Name = "PromotionFlowPanel";
            this.PromotionFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.PromotionFlowPanel.Size = new System.Drawing.Size(334, 210);
            this.PromotionFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.PromotionFlowPanel.TabIndex = 0;
            // 
            // PromotionListBox
            // 
            this.PromotionListBox.Name = "PromotionListBox";
            this.PromotionListBox.FormattingEnabled = true;
            this.PromotionListBox.IntegralHeight = false;
            this.PromotionListBox.Size = new System.Drawing.Size(80, 100);
            this.PromotionListBox.TabIndex = 0;
            this.TactileEditorToolTip.SetToolTip(this.PromotionListBox, "Ids of the classes this\r\nclass promotes to.");
            this.PromotionListBox.SelectedIndexChanged += new System.EventHandler(this.PromotionListBox_SelectedIndexChanged);
            // 
            // PromotionControlsFlowPanel
            // 
            this.PromotionControlsFlowPanel.Controls.Add(this.PromotionButtonsFlowPanel);
            this.PromotionControlsFlowPanel.Controls.Add(this.PromotionClassIdFlowPanel);
            this.PromotionControlsFlowPanel.Controls.Add(this.PromotionStatsFlowPanel);
            this.PromotionControlsFlowPanel.Name = "PromotionControlsFlowPanel";
            this.PromotionControlsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.PromotionControlsFlowPanel.Size = new System.Drawing.Size(244, 150);
            this.PromotionControlsFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.PromotionControlsFlowPanel.TabIndex = 1;
            // 
            // PromotionButtonsFlowPanel
            // 
            this.PromotionButtonsFlowPanel.Controls.Add(this.AddPromotionButton);
            this.PromotionButtonsFlowPanel.Controls.Add(this.RemovePromotionButton);
            this.PromotionButtonsFlowPanel.Name = "PromotionButtonsFlowPanel";
            this.PromotionButtonsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.PromotionButtonsFlowPanel.Size = new System.Drawing.Size(240, 29);
            this.PromotionButtonsFlowPanel.TabIndex = 0;
            // 
            // AddPromotionButton
            // 
            this.AddPromotionButton.Name = "AddPromotionButton";
            this.AddPromotionButton.Size = new System.Drawing.Size(60, 23);
            this.AddPromotionButton.Text = "Add";
            this.AddPromotionButton.UseVisualStyleBackColor = true;
            this.AddPromotionButton.TabIndex = 0;
            this.AddPromotionButton.Click += new System.EventHandler(this.AddPromotionButton_Click);
            // 
            // RemovePromotionButton
            // 
            this.RemovePromotionButton.Name = "RemovePromotionButton";
            this.RemovePromotionButton.Size = new System.Drawing.Size(60, 23);
            this.RemovePromotionButton.Text = "Remove";
            this.RemovePromotionButton.UseVisualStyleBackColor = true;
            this.RemovePromotionButton.TabIndex = 1;
            this.RemovePromotionButton.Click += new System.EventHandler(this.RemovePromotionButton_Click);
            // 
            // PromotionClassIdFlowPanel
            // 
            this.PromotionClassIdFlowPanel.Controls.Add(this.PromotionClassIdLabel);
            this.PromotionClassIdFlowPanel.Controls.Add(this.PromotionClassIdSpinner);
            this.PromotionClassIdFlowPanel.Name = "PromotionClassIdFlowPanel";
            this.PromotionClassIdFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.PromotionClassIdFlowPanel.Size = new System.Drawing.Size(240, 22);
            this.PromotionClassIdFlowPanel.TabIndex = 1;
            // 
            // PromotionClassIdLabel
            // 
            this.PromotionClassIdLabel.Name = "PromotionClassIdLabel";
            this.PromotionClassIdLabel.AutoSize = true;
            this.PromotionClassIdLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.PromotionClassIdLabel.MinimumSize = new System.Drawing.Size(52, 0);
            this.PromotionClassIdLabel.Text = "Class Id:";
            this.PromotionClassIdLabel.TabIndex = 0;
            // 
            // PromotionClassIdSpinner
            // 
            this.PromotionClassIdSpinner.Name = "PromotionClassIdSpinner";
            this.PromotionClassIdSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.PromotionClassIdSpinner.Size = new System.Drawing.Size(52, 20);
            this.PromotionClassIdSpinner.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.PromotionClassIdSpinner.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.PromotionClassIdSpinner, "Id of the class promoted to.");
            this.PromotionClassIdSpinner.ValueChanged += new System.EventHandler(this.PromotionClassIdSpinner_ValueChanged);
            // 
            // PromotionStatsFlowPanel
            // 
            this.PromotionStatsFlowPanel.Controls.Add(this.HpPromotionLabel);
            this.PromotionStatsFlowPanel.Controls.Add(this.HpPromotionSpinner);
            this.PromotionStatsFlowPanel.Controls.Add(this.PowPromotionLabel);
            this.PromotionStatsFlowPanel.Controls.Add(this.PowPromotionSpinner);
            this.PromotionStatsFlowPanel.Controls.Add(this.SklPromotionLabel);
            this.PromotionStatsFlowPanel.Controls.Add(this.SklPromotionSpinner);
            this.PromotionStatsFlowPanel.Controls.Add(this.SpdPromotionLabel);
            this.PromotionStatsFlowPanel.Controls.Add(this.SpdPromotionSpinner);
            this.PromotionStatsFlowPanel.Controls.Add(this.DefPromotionLabel);
            this.PromotionStatsFlowPanel.Controls.Add(this.DefPromotionSpinner);
            this.PromotionStatsFlowPanel.Controls.Add(this.ResPromotionLabel);
            this.PromotionStatsFlowPanel.Controls.Add(this.ResPromotionSpinner);
            this.PromotionStatsFlowPanel.Controls.Add(this.ConPromotionLabel);
            this.PromotionStatsFlowPanel.Controls.Add(this.ConPromotionSpinner);
            this.PromotionStatsFlowPanel.Controls.Add(this.PromotionStatTotalLabel);
            this.PromotionStatsFlowPanel.Name = "PromotionStatsFlowPanel";
            this.PromotionStatsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.PromotionStatsFlowPanel.Size = new System.Drawing.Size(244, 96);
            this.PromotionStatsFlowPanel.MaximumSize = new System.Drawing.Size(240, 0);
            this.PromotionStatsFlowPanel.TabIndex = 2;
            // 
            // HpPromotionLabel
            // 
            this.HpPromotionLabel.Name = "HpPromotionLabel";
            this.HpPromotionLabel.AutoSize = true;
            this.HpPromotionLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.HpPromotionLabel.MinimumSize = new System.Drawing.Size(28, 0);
            this.HpPromotionLabel.Text = "Hp:";
            this.HpPromotionLabel.TabIndex = 0;
            // 
            // HpPromotionSpinner
            // 
            this.HpPromotionSpinner.Name = "HpPromotionSpinner";
            this.HpPromotionSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.HpPromotionSpinner.Size = new System.Drawing.Size(40, 20);
            this.HpPromotionSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.HpPromotionSpinner.TabIndex = 1;
            this.HpPromotionSpinner.ValueChanged += new System.EventHandler(this.promotion_spinner_ValueChanged);
            // 
            // PowPromotionLabel
            // 
            this.PowPromotionLabel.Name = "PowPromotionLabel";
            this.PowPromotionLabel.AutoSize = true;
            this.PowPromotionLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.PowPromotionLabel.MinimumSize = new System.Drawing.Size(28, 0);
            this.PowPromotionLabel.Text = "Pow:";
            this.PowPromotionLabel.TabIndex = 2;
            // 
            // PowPromotionSpinner
            // 
            this.PowPromotionSpinner.Name = "PowPromotionSpinner";
            this.PowPromotionSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.PowPromotionSpinner.Size = new System.Drawing.Size(40, 20);
            this.PowPromotionSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PowPromotionSpinner.TabIndex = 3;
            this.PowPromotionSpinner.ValueChanged += new System.EventHandler(this.promotion_spinner_ValueChanged);
            // 
            // SklPromotionLabel
            // 
            this.SklPromotionLabel.Name = "SklPromotionLabel";
            this.SklPromotionLabel.AutoSize = true;
            this.SklPromotionLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.SklPromotionLabel.MinimumSize = new System.Drawing.Size(28, 0);
            this.SklPromotionLabel.Text = "Skl:";
            this.SklPromotionLabel.TabIndex = 4;
            // 
            // SklPromotionSpinner
            // 
            this.SklPromotionSpinner.Name = "SklPromotionSpinner";
            this.SklPromotionSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SklPromotionSpinner.Size = new System.Drawing.Size(40, 20);
            this.SklPromotionSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SklPromotionSpinner.TabIndex = 5;
            this.SklPromotionSpinner.ValueChanged += new System.EventHandler(this.promotion_spinner_ValueChanged);
            // 
            // SpdPromotionLabel
            // 
            this.SpdPromotionLabel.Name = "SpdPromotionLabel";
            this.SpdPromotionLabel.AutoSize = true;
            this.SpdPromotionLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.SpdPromotionLabel.MinimumSize = new System.Drawing.Size(28, 0);
            this.SpdPromotionLabel.Text = "Spd:";
            this.SpdPromotionLabel.TabIndex = 6;
            // 
            // SpdPromotionSpinner
            // 
            this.SpdPromotionSpinner.Name = "SpdPromotionSpinner";
            this.SpdPromotionSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.SpdPromotionSpinner.Size = new System.Drawing.Size(40, 20);
            this.SpdPromotionSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SpdPromotionSpinner.TabIndex = 7;
            this.SpdPromotionSpinner.ValueChanged += new System.EventHandler(this.promotion_spinner_ValueChanged);
            // 
            // DefPromotionLabel
            // 
            this.DefPromotionLabel.Name = "DefPromotionLabel";
            this.DefPromotionLabel.AutoSize = true;
            this.DefPromotionLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.DefPromotionLabel.MinimumSize = new System.Drawing.Size(28, 0);
            this.DefPromotionLabel.Text = "Def:";
            this.DefPromotionLabel.TabIndex = 8;
            // 
            // DefPromotionSpinner
            // 
            this.DefPromotionSpinner.Name = "DefPromotionSpinner";
            this.DefPromotionSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.DefPromotionSpinner.Size = new System.Drawing.Size(40, 20);
            this.DefPromotionSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DefPromotionSpinner.TabIndex = 9;
            this.DefPromotionSpinner.ValueChanged += new System.EventHandler(this.promotion_spinner_ValueChanged);
            // 
            // ResPromotionLabel
            // 
            this.ResPromotionLabel.Name = "ResPromotionLabel";
            this.ResPromotionLabel.AutoSize = true;
            this.ResPromotionLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ResPromotionLabel.MinimumSize = new System.Drawing.Size(28, 0);
            this.ResPromotionLabel.Text = "Res:";
            this.ResPromotionLabel.TabIndex = 10;
            // 
            // ResPromotionSpinner
            // 
            this.ResPromotionSpinner.Name = "ResPromotionSpinner";
            this.ResPromotionSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ResPromotionSpinner.Size = new System.Drawing.Size(40, 20);
            this.ResPromotionSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ResPromotionSpinner.TabIndex = 11;
            this.ResPromotionSpinner.ValueChanged += new System.EventHandler(this.promotion_spinner_ValueChanged);
            // 
            // ConPromotionLabel
            // 
            this.ConPromotionLabel.Name = "ConPromotionLabel";
            this.ConPromotionLabel.AutoSize = true;
            this.ConPromotionLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ConPromotionLabel.MinimumSize = new System.Drawing.Size(28, 0);
            this.ConPromotionLabel.Text = "Con:";
            this.ConPromotionLabel.TabIndex = 12;
            // 
            // ConPromotionSpinner
            // 
            this.ConPromotionSpinner.Name = "ConPromotionSpinner";
            this.ConPromotionSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.ConPromotionSpinner.Size = new System.Drawing.Size(40, 20);
            this.ConPromotionSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ConPromotionSpinner.TabIndex = 13;
            this.ConPromotionSpinner.ValueChanged += new System.EventHandler(this.promotion_spinner_ValueChanged);
            // 
            // PromotionStatTotalLabel
            // 
            this.PromotionStatTotalLabel.Name = "PromotionStatTotalLabel";
            this.PromotionStatTotalLabel.AutoSize = true;
            this.PromotionStatTotalLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.PromotionStatTotalLabel.Text = "0";
            this.PromotionStatTotalLabel.TabIndex = 14;
            // 
            // PromotionWLvlsFlowPanel
            // 
            this.PromotionWLvlsFlowPanel.Name = "PromotionWLvlsFlowPanel";
            this.PromotionWLvlsFlowPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.PromotionWLvlsFlowPanel.Size = new System.Drawing.Size(330, 56);
            this.PromotionWLvlsFlowPanel.TabIndex = 2;
            // 
            // ClassContextMenu
            // 
            this.ClassContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClassContext_CopyMenuItem,
            this.ClassContext_PasteMenuItem,
            this.ClassContext_ClearMenuItem});
            this.ClassContextMenu.Name = "ClassContextMenu";
            this.ClassContextMenu.Size = new System.Drawing.Size(103, 70);
            // 
            // ClassContext_CopyMenuItem
            // 
            this.ClassContext_CopyMenuItem.Name = "ClassContext_CopyMenuItem";
            this.ClassContext_CopyMenuItem.Size = new System.Drawing.Size(102, 22);
            this.ClassContext_CopyMenuItem.Text = "Copy";
            this.ClassContext_CopyMenuItem.Click += new System.EventHandler(this.ClassContext_CopyMenuItem_Click);
            // 
            // ClassContext_PasteMenuItem
            // 
            this.ClassContext_PasteMenuItem.Name = "ClassContext_PasteMenuItem";
            this.ClassContext_PasteMenuItem.Size = new System.Drawing.Size(102, 22);
            this.ClassContext_PasteMenuItem.Text = "Paste";
            this.ClassContext_PasteMenuItem.Click += new System.EventHandler(this.ClassContext_PasteMenuItem_Click);
            // 
            // ClassContext_ClearMenuItem
            // 
            this.ClassContext_ClearMenuItem.Name = "ClassContext_ClearMenuItem";
            this.ClassContext_ClearMenuItem.Size = new System.Drawing.Size(102, 22);
            this.ClassContext_ClearMenuItem.Text = "Clear";
            this.ClassContext_ClearMenuItem.Click += new System.EventHandler(this.ClassContext_ClearMenuItem_Click);
            // 
            // TactileClassEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ClassDataFlowPanel);
            this.Controls.Add(this.ClassListFlowPanel);
            this.Name = "TactileClassEditor";
            this.Size = new System.Drawing.Size(900, 620);
            ((System.ComponentModel.ISupportInitialize)(this.ClassSelectSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TierSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MapSpritePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HpBaseSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowBaseSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklBaseSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdBaseSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckBaseSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefBaseSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResBaseSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConBaseSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HpGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HpBaseGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowBaseGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklBaseGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdBaseGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckBaseGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefBaseGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResBaseGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConBaseGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HpGrowthGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowGrowthGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklGrowthGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdGrowthGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckGrowthGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefGrowthGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResGrowthGenericSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HPMaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowMaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklMaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdMaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefMaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResMaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConMaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HPFemaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowFemaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklFemaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdFemaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefFemaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResFemaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConFemaleCapSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoveSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxMoveSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkillLevelSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PromotionClassIdSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HpPromotionSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowPromotionSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklPromotionSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdPromotionSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefPromotionSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResPromotionSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConPromotionSpinner)).EndInit();
            this.ClassContextMenu.ResumeLayout(false);
            this.PromotionWLvlsFlowPanel.ResumeLayout(false);
            this.PromotionWLvlsFlowPanel.PerformLayout();
            this.PromotionStatsFlowPanel.ResumeLayout(false);
            this.PromotionStatsFlowPanel.PerformLayout();
            this.PromotionClassIdFlowPanel.ResumeLayout(false);
            this.PromotionClassIdFlowPanel.PerformLayout();
            this.PromotionButtonsFlowPanel.ResumeLayout(false);
            this.PromotionButtonsFlowPanel.PerformLayout();
            this.PromotionControlsFlowPanel.ResumeLayout(false);
            this.PromotionControlsFlowPanel.PerformLayout();
            this.PromotionFlowPanel.ResumeLayout(false);
            this.PromotionFlowPanel.PerformLayout();
            this.PromotionGroupBox.ResumeLayout(false);
            this.PromotionGroupBox.PerformLayout();
            this.SkillLevelFlowPanel.ResumeLayout(false);
            this.SkillLevelFlowPanel.PerformLayout();
            this.SkillButtonsFlowPanel.ResumeLayout(false);
            this.SkillButtonsFlowPanel.PerformLayout();
            this.SkillControlsFlowPanel.ResumeLayout(false);
            this.SkillControlsFlowPanel.PerformLayout();
            this.SkillsFlowPanel.ResumeLayout(false);
            this.SkillsFlowPanel.PerformLayout();
            this.SkillsGroupBox.ResumeLayout(false);
            this.SkillsGroupBox.PerformLayout();
            this.WlvlFlowPanel.ResumeLayout(false);
            this.WlvlFlowPanel.PerformLayout();
            this.WlvlGroupBox.ResumeLayout(false);
            this.WlvlGroupBox.PerformLayout();
            this.TypesFlowPanel.ResumeLayout(false);
            this.TypesFlowPanel.PerformLayout();
            this.TypesGroupBox.ResumeLayout(false);
            this.TypesGroupBox.PerformLayout();
            this.MovementFlowPanel.ResumeLayout(false);
            this.MovementFlowPanel.PerformLayout();
            this.MovementGroupBox.ResumeLayout(false);
            this.MovementGroupBox.PerformLayout();
            this.FemaleCapFlowPanel.ResumeLayout(false);
            this.FemaleCapFlowPanel.PerformLayout();
            this.MaleCapFlowPanel.ResumeLayout(false);
            this.MaleCapFlowPanel.PerformLayout();
            this.CapHeaderFlowPanel.ResumeLayout(false);
            this.CapHeaderFlowPanel.PerformLayout();
            this.CapsFlowPanel.ResumeLayout(false);
            this.CapsFlowPanel.PerformLayout();
            this.CapsGroupBox.ResumeLayout(false);
            this.CapsGroupBox.PerformLayout();
            this.GenericGrowthFlowPanel.ResumeLayout(false);
            this.GenericGrowthFlowPanel.PerformLayout();
            this.GenericBaseFlowPanel.ResumeLayout(false);
            this.GenericBaseFlowPanel.PerformLayout();
            this.GenericsSelectFlowPanel.ResumeLayout(false);
            this.GenericsSelectFlowPanel.PerformLayout();
            this.GenericsFlowPanel.ResumeLayout(false);
            this.GenericsFlowPanel.PerformLayout();
            this.GenericsGroupBox.ResumeLayout(false);
            this.GenericsGroupBox.PerformLayout();
            this.GrowthFlowPanel.ResumeLayout(false);
            this.GrowthFlowPanel.PerformLayout();
            this.BaseFlowPanel.ResumeLayout(false);
            this.BaseFlowPanel.PerformLayout();
            this.StatHeaderFlowPanel.ResumeLayout(false);
            this.StatHeaderFlowPanel.PerformLayout();
            this.StatsFlowPanel.ResumeLayout(false);
            this.StatsFlowPanel.PerformLayout();
            this.StatsGroupBox.ResumeLayout(false);
            this.StatsGroupBox.PerformLayout();
            this.InfoFlowPanel.ResumeLayout(false);
            this.InfoFlowPanel.PerformLayout();
            this.InfoGroupBox.ResumeLayout(false);
            this.InfoGroupBox.PerformLayout();
            this.ProgramControlsFlowPanel.ResumeLayout(false);
            this.ProgramControlsFlowPanel.PerformLayout();
            this.AddRemoveFlowPanel.ResumeLayout(false);
            this.AddRemoveFlowPanel.PerformLayout();
            this.ClassListFlowPanel.ResumeLayout(false);
            this.ClassListFlowPanel.PerformLayout();
            this.ClassDataFlowPanel.ResumeLayout(false);
            this.ClassDataFlowPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel ClassDataFlowPanel;
        private System.Windows.Forms.FlowLayoutPanel ClassListFlowPanel;
        private System.Windows.Forms.ListBox ClassListBox;
        private System.Windows.Forms.FlowLayoutPanel AddRemoveFlowPanel;
        private System.Windows.Forms.Button AddClassButton;
        private System.Windows.Forms.NumericUpDown ClassSelectSpinner;
        private System.Windows.Forms.Button RemoveClassButton;
        private System.Windows.Forms.FlowLayoutPanel ProgramControlsFlowPanel;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button RenameClassButton;
        private System.Windows.Forms.GroupBox InfoGroupBox;
        private System.Windows.Forms.FlowLayoutPanel InfoFlowPanel;
        private System.Windows.Forms.Label IdLabel;
        private System.Windows.Forms.NumericUpDown IdSpinner;
        private System.Windows.Forms.Label TierLabel;
        private System.Windows.Forms.NumericUpDown TierSpinner;
        private System.Windows.Forms.PictureBox MapSpritePictureBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox NameText;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.TextBox DescriptionText;
        private System.Windows.Forms.GroupBox StatsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel StatsFlowPanel;
        private System.Windows.Forms.FlowLayoutPanel StatHeaderFlowPanel;
        private System.Windows.Forms.Label StatHeaderSpacerLabel;
        private System.Windows.Forms.Label HpHeaderLabel;
        private System.Windows.Forms.Label PowHeaderLabel;
        private System.Windows.Forms.Label SklHeaderLabel;
        private System.Windows.Forms.Label SpdHeaderLabel;
        private System.Windows.Forms.Label LckHeaderLabel;
        private System.Windows.Forms.Label DefHeaderLabel;
        private System.Windows.Forms.Label ResHeaderLabel;
        private System.Windows.Forms.Label ConHeaderLabel;
        private System.Windows.Forms.Label TotalHeaderLabel;
        private System.Windows.Forms.FlowLayoutPanel BaseFlowPanel;
        private System.Windows.Forms.Label BaseLabel;
        private System.Windows.Forms.NumericUpDown HpBaseSpinner;
        private System.Windows.Forms.NumericUpDown PowBaseSpinner;
        private System.Windows.Forms.NumericUpDown SklBaseSpinner;
        private System.Windows.Forms.NumericUpDown SpdBaseSpinner;
        private System.Windows.Forms.NumericUpDown LckBaseSpinner;
        private System.Windows.Forms.NumericUpDown DefBaseSpinner;
        private System.Windows.Forms.NumericUpDown ResBaseSpinner;
        private System.Windows.Forms.NumericUpDown ConBaseSpinner;
        private System.Windows.Forms.Label BaseTotalLabel;
        private System.Windows.Forms.FlowLayoutPanel GrowthFlowPanel;
        private System.Windows.Forms.Label GrowthLabel;
        private System.Windows.Forms.NumericUpDown HpGrowthSpinner;
        private System.Windows.Forms.NumericUpDown PowGrowthSpinner;
        private System.Windows.Forms.NumericUpDown SklGrowthSpinner;
        private System.Windows.Forms.NumericUpDown SpdGrowthSpinner;
        private System.Windows.Forms.NumericUpDown LckGrowthSpinner;
        private System.Windows.Forms.NumericUpDown DefGrowthSpinner;
        private System.Windows.Forms.NumericUpDown ResGrowthSpinner;
        private System.Windows.Forms.Label GrowthSpacerLabel;
        private System.Windows.Forms.Label GrowthTotalLabel;
        private System.Windows.Forms.GroupBox GenericsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel GenericsFlowPanel;
        private System.Windows.Forms.FlowLayoutPanel GenericsSelectFlowPanel;
        private System.Windows.Forms.Label GenericsLabel;
        private System.Windows.Forms.ComboBox GenericsComboBox;
        private System.Windows.Forms.FlowLayoutPanel GenericBaseFlowPanel;
        private System.Windows.Forms.Label GenericBaseLabel;
        private System.Windows.Forms.NumericUpDown HpBaseGenericSpinner;
        private System.Windows.Forms.NumericUpDown PowBaseGenericSpinner;
        private System.Windows.Forms.NumericUpDown SklBaseGenericSpinner;
        private System.Windows.Forms.NumericUpDown SpdBaseGenericSpinner;
        private System.Windows.Forms.NumericUpDown LckBaseGenericSpinner;
        private System.Windows.Forms.NumericUpDown DefBaseGenericSpinner;
        private System.Windows.Forms.NumericUpDown ResBaseGenericSpinner;
        private System.Windows.Forms.NumericUpDown ConBaseGenericSpinner;
        private System.Windows.Forms.Label GenericBaseTotalLabel;
        private System.Windows.Forms.FlowLayoutPanel GenericGrowthFlowPanel;
        private System.Windows.Forms.Label GenericGrowthLabel;
        private System.Windows.Forms.NumericUpDown HpGrowthGenericSpinner;
        private System.Windows.Forms.NumericUpDown PowGrowthGenericSpinner;
        private System.Windows.Forms.NumericUpDown SklGrowthGenericSpinner;
        private System.Windows.Forms.NumericUpDown SpdGrowthGenericSpinner;
        private System.Windows.Forms.NumericUpDown LckGrowthGenericSpinner;
        private System.Windows.Forms.NumericUpDown DefGrowthGenericSpinner;
        private System.Windows.Forms.NumericUpDown ResGrowthGenericSpinner;
        private System.Windows.Forms.Label GenericGrowthSpacerLabel;
        private System.Windows.Forms.Label GenericGrowthTotalLabel;
        private System.Windows.Forms.Label GenericBaseResultsLabel;
        private System.Windows.Forms.Label GenericGrowthsResultsLabel;
        private System.Windows.Forms.GroupBox CapsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel CapsFlowPanel;
        private System.Windows.Forms.CheckBox CapsCheckBox;
        private System.Windows.Forms.FlowLayoutPanel CapHeaderFlowPanel;
        private System.Windows.Forms.Label CapHeaderSpacerLabel;
        private System.Windows.Forms.Label HPCapHeaderLabel;
        private System.Windows.Forms.Label PowCapHeaderLabel;
        private System.Windows.Forms.Label SklCapHeaderLabel;
        private System.Windows.Forms.Label SpdCapHeaderLabel;
        private System.Windows.Forms.Label DefCapHeaderLabel;
        private System.Windows.Forms.Label ResCapHeaderLabel;
        private System.Windows.Forms.Label ConCapHeaderLabel;
        private System.Windows.Forms.FlowLayoutPanel MaleCapFlowPanel;
        private System.Windows.Forms.Label MaleCapLabel;
        private System.Windows.Forms.NumericUpDown HPMaleCapSpinner;
        private System.Windows.Forms.NumericUpDown PowMaleCapSpinner;
        private System.Windows.Forms.NumericUpDown SklMaleCapSpinner;
        private System.Windows.Forms.NumericUpDown SpdMaleCapSpinner;
        private System.Windows.Forms.NumericUpDown DefMaleCapSpinner;
        private System.Windows.Forms.NumericUpDown ResMaleCapSpinner;
        private System.Windows.Forms.NumericUpDown ConMaleCapSpinner;
        private System.Windows.Forms.FlowLayoutPanel FemaleCapFlowPanel;
        private System.Windows.Forms.Label FemaleCapLabel;
        private System.Windows.Forms.NumericUpDown HPFemaleCapSpinner;
        private System.Windows.Forms.NumericUpDown PowFemaleCapSpinner;
        private System.Windows.Forms.NumericUpDown SklFemaleCapSpinner;
        private System.Windows.Forms.NumericUpDown SpdFemaleCapSpinner;
        private System.Windows.Forms.NumericUpDown DefFemaleCapSpinner;
        private System.Windows.Forms.NumericUpDown ResFemaleCapSpinner;
        private System.Windows.Forms.NumericUpDown ConFemaleCapSpinner;
        private System.Windows.Forms.GroupBox MovementGroupBox;
        private System.Windows.Forms.FlowLayoutPanel MovementFlowPanel;
        private System.Windows.Forms.Label MoveLabel;
        private System.Windows.Forms.NumericUpDown MoveSpinner;
        private System.Windows.Forms.Label MaxMoveLabel;
        private System.Windows.Forms.NumericUpDown MaxMoveSpinner;
        private System.Windows.Forms.ComboBox MovementTypeComboBox;
        private System.Windows.Forms.GroupBox TypesGroupBox;
        private System.Windows.Forms.FlowLayoutPanel TypesFlowPanel;
        private System.Windows.Forms.CheckBox InfantryTypeCheckbox;
        private System.Windows.Forms.CheckBox HeavyTypeCheckbox;
        private System.Windows.Forms.CheckBox ArmorTypeCheckbox;
        private System.Windows.Forms.CheckBox CavalryTypeCheckbox;
        private System.Windows.Forms.CheckBox FlierTypeCheckbox;
        private System.Windows.Forms.CheckBox FDragonTypeCheckbox;
        private System.Windows.Forms.CheckBox SwordsmanTypeCheckbox;
        private System.Windows.Forms.CheckBox DragonTypeCheckbox;
        private System.Windows.Forms.CheckBox MageTypeCheckbox;
        private System.Windows.Forms.CheckBox MonsterTypeCheckbox;
        private System.Windows.Forms.GroupBox WlvlGroupBox;
        private System.Windows.Forms.FlowLayoutPanel WlvlFlowPanel;
        private System.Windows.Forms.GroupBox SkillsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel SkillsFlowPanel;
        private System.Windows.Forms.ListBox SkillsListBox;
        private System.Windows.Forms.FlowLayoutPanel SkillControlsFlowPanel;
        private System.Windows.Forms.FlowLayoutPanel SkillButtonsFlowPanel;
        private System.Windows.Forms.Button AddSkillButton;
        private System.Windows.Forms.Button RemoveSkillButton;
        private System.Windows.Forms.FlowLayoutPanel SkillLevelFlowPanel;
        private System.Windows.Forms.Label SkillLevelLabel;
        private System.Windows.Forms.NumericUpDown SkillLevelSpinner;
        private System.Windows.Forms.ComboBox SkillsComboBox;
        private System.Windows.Forms.GroupBox PromotionGroupBox;
        private System.Windows.Forms.FlowLayoutPanel PromotionFlowPanel;
        private System.Windows.Forms.ListBox PromotionListBox;
        private System.Windows.Forms.FlowLayoutPanel PromotionControlsFlowPanel;
        private System.Windows.Forms.FlowLayoutPanel PromotionButtonsFlowPanel;
        private System.Windows.Forms.Button AddPromotionButton;
        private System.Windows.Forms.Button RemovePromotionButton;
        private System.Windows.Forms.FlowLayoutPanel PromotionClassIdFlowPanel;
        private System.Windows.Forms.Label PromotionClassIdLabel;
        private System.Windows.Forms.NumericUpDown PromotionClassIdSpinner;
        private System.Windows.Forms.FlowLayoutPanel PromotionStatsFlowPanel;
        private System.Windows.Forms.Label HpPromotionLabel;
        private System.Windows.Forms.NumericUpDown HpPromotionSpinner;
        private System.Windows.Forms.Label PowPromotionLabel;
        private System.Windows.Forms.NumericUpDown PowPromotionSpinner;
        private System.Windows.Forms.Label SklPromotionLabel;
        private System.Windows.Forms.NumericUpDown SklPromotionSpinner;
        private System.Windows.Forms.Label SpdPromotionLabel;
        private System.Windows.Forms.NumericUpDown SpdPromotionSpinner;
        private System.Windows.Forms.Label DefPromotionLabel;
        private System.Windows.Forms.NumericUpDown DefPromotionSpinner;
        private System.Windows.Forms.Label ResPromotionLabel;
        private System.Windows.Forms.NumericUpDown ResPromotionSpinner;
        private System.Windows.Forms.Label ConPromotionLabel;
        private System.Windows.Forms.NumericUpDown ConPromotionSpinner;
        private System.Windows.Forms.Label PromotionStatTotalLabel;
        private System.Windows.Forms.FlowLayoutPanel PromotionWLvlsFlowPanel;
        private System.Windows.Forms.ContextMenuStrip ClassContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ClassContext_CopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClassContext_PasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClassContext_ClearMenuItem;
        private System.Windows.Forms.ToolTip TactileEditorToolTip;
    }
}
