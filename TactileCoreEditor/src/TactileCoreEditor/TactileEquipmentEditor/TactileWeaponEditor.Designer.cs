namespace TactileCoreEditor.TactileEquipmentEditor
{
    partial class TactileWeaponEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TactileWeaponEditor));
            this.RightControlColumn = new System.Windows.Forms.TableLayoutPanel();
            this.EffectivenessTable = new System.Windows.Forms.TableLayoutPanel();
            this.EffectivenessLabel = new System.Windows.Forms.Label();
            this.EffectivenessPanel = new System.Windows.Forms.Panel();
            this.EffectivenessFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.WeaponStatsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.MgtLabel = new System.Windows.Forms.Label();
            this.MgtSpinner = new System.Windows.Forms.NumericUpDown();
            this.HitLabel = new System.Windows.Forms.Label();
            this.HitSpinner = new System.Windows.Forms.NumericUpDown();
            this.CrtLabel = new System.Windows.Forms.Label();
            this.CrtSpinner = new System.Windows.Forms.NumericUpDown();
            this.WgtLabel = new System.Windows.Forms.Label();
            this.WgtSpinner = new System.Windows.Forms.NumericUpDown();
            this.WeaponTypeFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.MainTypeComboBox = new System.Windows.Forms.ComboBox();
            this.ScndTypeComboBox = new System.Windows.Forms.ComboBox();
            this.RankComboBox = new System.Windows.Forms.ComboBox();
            this.AttackTypeComboBox = new System.Windows.Forms.ComboBox();
            this.RangeFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.MinRangeLabel = new System.Windows.Forms.Label();
            this.MinRangeSpinner = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.MaxRangeSpinner = new System.Windows.Forms.NumericUpDown();
            this.MagRangeCheckBox = new System.Windows.Forms.CheckBox();
            this.NoCounterCheckBox = new System.Windows.Forms.CheckBox();
            this.LongRangeCheckBox = new System.Windows.Forms.CheckBox();
            this.WExpFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.WExpLabel = new System.Windows.Forms.Label();
            this.WExpSpinner = new System.Windows.Forms.NumericUpDown();
            this.StaffExpLabel = new System.Windows.Forms.Label();
            this.StaffExpSpinner = new System.Windows.Forms.NumericUpDown();
            this.TraitsTable = new System.Windows.Forms.TableLayoutPanel();
            this.StaffTraitsTable = new System.Windows.Forms.TableLayoutPanel();
            this.StaffTraitsLabel = new System.Windows.Forms.Label();
            this.StaffTraitsPanel = new System.Windows.Forms.Panel();
            this.StaffTraitsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.WeaponTraitsTable = new System.Windows.Forms.TableLayoutPanel();
            this.WeaponTraitsLabel = new System.Windows.Forms.Label();
            this.WeaponTraitsPanel = new System.Windows.Forms.Panel();
            this.WeaponTraitsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TactileEditorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.RightControlColumn.SuspendLayout();
            this.EffectivenessTable.SuspendLayout();
            this.EffectivenessPanel.SuspendLayout();
            this.WeaponStatsFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MgtSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HitSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrtSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WgtSpinner)).BeginInit();
            this.WeaponTypeFlowPanel.SuspendLayout();
            this.RangeFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeSpinner)).BeginInit();
            this.WExpFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WExpSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StaffExpSpinner)).BeginInit();
            this.TraitsTable.SuspendLayout();
            this.StaffTraitsTable.SuspendLayout();
            this.StaffTraitsPanel.SuspendLayout();
            this.WeaponTraitsTable.SuspendLayout();
            this.WeaponTraitsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // RightControlColumn
            // 
            this.RightControlColumn.ColumnCount = 1;
            this.RightControlColumn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RightControlColumn.Controls.Add(this.EffectivenessTable, 0, 5);
            this.RightControlColumn.Controls.Add(this.WeaponStatsFlowPanel, 0, 0);
            this.RightControlColumn.Controls.Add(this.WeaponTypeFlowPanel, 0, 2);
            this.RightControlColumn.Controls.Add(this.RangeFlowPanel, 0, 1);
            this.RightControlColumn.Controls.Add(this.WExpFlowPanel, 0, 3);
            this.RightControlColumn.Controls.Add(this.TraitsTable, 0, 4);
            this.RightControlColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightControlColumn.Location = new System.Drawing.Point(0, 0);
            this.RightControlColumn.Name = "RightControlColumn";
            this.RightControlColumn.RowCount = 6;
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RightControlColumn.Size = new System.Drawing.Size(300, 468);
            this.RightControlColumn.TabIndex = 0;
            // 
            // EffectivenessTable
            // 
            this.EffectivenessTable.ColumnCount = 3;
            this.EffectivenessTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.EffectivenessTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EffectivenessTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.EffectivenessTable.Controls.Add(this.EffectivenessLabel, 0, 0);
            this.EffectivenessTable.Controls.Add(this.EffectivenessPanel, 1, 0);
            this.EffectivenessTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EffectivenessTable.Location = new System.Drawing.Point(0, 356);
            this.EffectivenessTable.Margin = new System.Windows.Forms.Padding(0);
            this.EffectivenessTable.Name = "EffectivenessTable";
            this.EffectivenessTable.RowCount = 1;
            this.EffectivenessTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EffectivenessTable.Size = new System.Drawing.Size(300, 112);
            this.EffectivenessTable.TabIndex = 12;
            // 
            // EffectivenessLabel
            // 
            this.EffectivenessLabel.AutoSize = true;
            this.EffectivenessLabel.Location = new System.Drawing.Point(1, 3);
            this.EffectivenessLabel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 0);
            this.EffectivenessLabel.MinimumSize = new System.Drawing.Size(24, 0);
            this.EffectivenessLabel.Name = "EffectivenessLabel";
            this.EffectivenessLabel.Size = new System.Drawing.Size(71, 26);
            this.EffectivenessLabel.TabIndex = 2;
            this.EffectivenessLabel.Text = "Effectiveness\r\nMultiplier:";
            this.TactileEditorToolTip.SetToolTip(this.EffectivenessLabel, "Effective damage multipliers.\r\nEach of these values are compared\r\nto the class " +
        "types of a target in combat,\r\nand the highest matching value is\r\nmultiplied by " +
        "this weapon\'s Mgt.");
            // 
            // EffectivenessPanel
            // 
            this.EffectivenessPanel.AutoScroll = true;
            this.EffectivenessPanel.Controls.Add(this.EffectivenessFlowPanel);
            this.EffectivenessPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EffectivenessPanel.Location = new System.Drawing.Point(80, 0);
            this.EffectivenessPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EffectivenessPanel.Name = "EffectivenessPanel";
            this.EffectivenessPanel.Size = new System.Drawing.Size(140, 112);
            this.EffectivenessPanel.TabIndex = 0;
            // 
            // EffectivenessFlowPanel
            // 
            this.EffectivenessFlowPanel.AutoSize = true;
            this.EffectivenessFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.EffectivenessFlowPanel.MaximumSize = new System.Drawing.Size(128, 0);
            this.EffectivenessFlowPanel.Name = "EffectivenessFlowPanel";
            this.EffectivenessFlowPanel.Size = new System.Drawing.Size(128, 0);
            this.EffectivenessFlowPanel.TabIndex = 0;
            // 
            // WeaponStatsFlowPanel
            // 
            this.WeaponStatsFlowPanel.Controls.Add(this.MgtLabel);
            this.WeaponStatsFlowPanel.Controls.Add(this.MgtSpinner);
            this.WeaponStatsFlowPanel.Controls.Add(this.HitLabel);
            this.WeaponStatsFlowPanel.Controls.Add(this.HitSpinner);
            this.WeaponStatsFlowPanel.Controls.Add(this.CrtLabel);
            this.WeaponStatsFlowPanel.Controls.Add(this.CrtSpinner);
            this.WeaponStatsFlowPanel.Controls.Add(this.WgtLabel);
            this.WeaponStatsFlowPanel.Controls.Add(this.WgtSpinner);
            this.WeaponStatsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeaponStatsFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.WeaponStatsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.WeaponStatsFlowPanel.Name = "WeaponStatsFlowPanel";
            this.WeaponStatsFlowPanel.Size = new System.Drawing.Size(300, 24);
            this.WeaponStatsFlowPanel.TabIndex = 1;
            // 
            // MgtLabel
            // 
            this.MgtLabel.AutoSize = true;
            this.MgtLabel.Location = new System.Drawing.Point(1, 3);
            this.MgtLabel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 0);
            this.MgtLabel.MinimumSize = new System.Drawing.Size(24, 0);
            this.MgtLabel.Name = "MgtLabel";
            this.MgtLabel.Size = new System.Drawing.Size(28, 13);
            this.MgtLabel.TabIndex = 1;
            this.MgtLabel.Text = "Mgt:";
            // 
            // MgtSpinner
            // 
            this.MgtSpinner.Location = new System.Drawing.Point(30, 1);
            this.MgtSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.MgtSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.MgtSpinner.Name = "MgtSpinner";
            this.MgtSpinner.Size = new System.Drawing.Size(40, 20);
            this.MgtSpinner.TabIndex = 0;
            this.MgtSpinner.ValueChanged += new System.EventHandler(this.MgtSpinner_ValueChanged);
            // 
            // HitLabel
            // 
            this.HitLabel.AutoSize = true;
            this.HitLabel.Location = new System.Drawing.Point(71, 3);
            this.HitLabel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 0);
            this.HitLabel.MinimumSize = new System.Drawing.Size(24, 0);
            this.HitLabel.Name = "HitLabel";
            this.HitLabel.Size = new System.Drawing.Size(24, 13);
            this.HitLabel.TabIndex = 2;
            this.HitLabel.Text = "Hit:";
            // 
            // HitSpinner
            // 
            this.HitSpinner.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.HitSpinner.Location = new System.Drawing.Point(96, 1);
            this.HitSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.HitSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.HitSpinner.Name = "HitSpinner";
            this.HitSpinner.Size = new System.Drawing.Size(40, 20);
            this.HitSpinner.TabIndex = 3;
            this.HitSpinner.ValueChanged += new System.EventHandler(this.HitSpinner_ValueChanged);
            // 
            // CrtLabel
            // 
            this.CrtLabel.AutoSize = true;
            this.CrtLabel.Location = new System.Drawing.Point(137, 3);
            this.CrtLabel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 0);
            this.CrtLabel.MinimumSize = new System.Drawing.Size(24, 0);
            this.CrtLabel.Name = "CrtLabel";
            this.CrtLabel.Size = new System.Drawing.Size(24, 13);
            this.CrtLabel.TabIndex = 4;
            this.CrtLabel.Text = "Crt:";
            // 
            // CrtSpinner
            // 
            this.CrtSpinner.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.CrtSpinner.Location = new System.Drawing.Point(162, 1);
            this.CrtSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.CrtSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.CrtSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.CrtSpinner.Name = "CrtSpinner";
            this.CrtSpinner.Size = new System.Drawing.Size(40, 20);
            this.CrtSpinner.TabIndex = 5;
            this.CrtSpinner.ValueChanged += new System.EventHandler(this.CrtSpinner_ValueChanged);
            // 
            // WgtLabel
            // 
            this.WgtLabel.AutoSize = true;
            this.WgtLabel.Location = new System.Drawing.Point(203, 3);
            this.WgtLabel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 0);
            this.WgtLabel.MinimumSize = new System.Drawing.Size(24, 0);
            this.WgtLabel.Name = "WgtLabel";
            this.WgtLabel.Size = new System.Drawing.Size(30, 13);
            this.WgtLabel.TabIndex = 6;
            this.WgtLabel.Text = "Wgt:";
            // 
            // WgtSpinner
            // 
            this.WgtSpinner.Location = new System.Drawing.Point(234, 1);
            this.WgtSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.WgtSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.WgtSpinner.Name = "WgtSpinner";
            this.WgtSpinner.Size = new System.Drawing.Size(40, 20);
            this.WgtSpinner.TabIndex = 7;
            this.WgtSpinner.ValueChanged += new System.EventHandler(this.WgtSpinner_ValueChanged);
            // 
            // WeaponTypeFlowPanel
            // 
            this.WeaponTypeFlowPanel.Controls.Add(this.MainTypeComboBox);
            this.WeaponTypeFlowPanel.Controls.Add(this.ScndTypeComboBox);
            this.WeaponTypeFlowPanel.Controls.Add(this.RankComboBox);
            this.WeaponTypeFlowPanel.Controls.Add(this.AttackTypeComboBox);
            this.WeaponTypeFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeaponTypeFlowPanel.Location = new System.Drawing.Point(0, 68);
            this.WeaponTypeFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.WeaponTypeFlowPanel.Name = "WeaponTypeFlowPanel";
            this.WeaponTypeFlowPanel.Size = new System.Drawing.Size(300, 24);
            this.WeaponTypeFlowPanel.TabIndex = 7;
            // 
            // MainTypeComboBox
            // 
            this.MainTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainTypeComboBox.FormattingEnabled = true;
            this.MainTypeComboBox.Location = new System.Drawing.Point(3, 0);
            this.MainTypeComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.MainTypeComboBox.Name = "MainTypeComboBox";
            this.MainTypeComboBox.Size = new System.Drawing.Size(60, 21);
            this.MainTypeComboBox.TabIndex = 4;
            this.TactileEditorToolTip.SetToolTip(this.MainTypeComboBox, "A weapon\'s primary weapon type.\r\nThe unit must meet this weapon\'s\r\nrank in this ty" +
        "pe to wield it.");
            this.MainTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.MainTypeComboBox_SelectedIndexChanged);
            // 
            // ScndTypeComboBox
            // 
            this.ScndTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScndTypeComboBox.FormattingEnabled = true;
            this.ScndTypeComboBox.Location = new System.Drawing.Point(69, 0);
            this.ScndTypeComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ScndTypeComboBox.Name = "ScndTypeComboBox";
            this.ScndTypeComboBox.Size = new System.Drawing.Size(60, 21);
            this.ScndTypeComboBox.TabIndex = 5;
            this.TactileEditorToolTip.SetToolTip(this.ScndTypeComboBox, "The weapon\'s secondary weapon type.\r\nModifies this weapon\'s weapon triangle\r\ninteracti" +
        "ons and target hitflash during\r\nmap battles.");
            this.ScndTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ScndTypeComboBox_SelectedIndexChanged);
            // 
            // RankComboBox
            // 
            this.RankComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RankComboBox.FormattingEnabled = true;
            this.RankComboBox.Location = new System.Drawing.Point(135, 0);
            this.RankComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RankComboBox.Name = "RankComboBox";
            this.RankComboBox.Size = new System.Drawing.Size(40, 21);
            this.RankComboBox.TabIndex = 6;
            this.TactileEditorToolTip.SetToolTip(this.RankComboBox, "Weapon rank.\r\nA unit must meet this rank in this\r\nweapon\'s primary type to wield it" +
        ".");
            this.RankComboBox.SelectedIndexChanged += new System.EventHandler(this.RankComboBox_SelectedIndexChanged);
            // 
            // AttackTypeComboBox
            // 
            this.AttackTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AttackTypeComboBox.FormattingEnabled = true;
            this.AttackTypeComboBox.Location = new System.Drawing.Point(181, 0);
            this.AttackTypeComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AttackTypeComboBox.Name = "AttackTypeComboBox";
            this.AttackTypeComboBox.Size = new System.Drawing.Size(112, 21);
            this.AttackTypeComboBox.TabIndex = 7;
            this.TactileEditorToolTip.SetToolTip(this.AttackTypeComboBox, resources.GetString("AttackTypeComboBox.ToolTip"));
            this.AttackTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.AttackTypeComboBox_SelectedIndexChanged);
            // 
            // RangeFlowPanel
            // 
            this.RangeFlowPanel.AutoSize = true;
            this.RangeFlowPanel.Controls.Add(this.MinRangeLabel);
            this.RangeFlowPanel.Controls.Add(this.MinRangeSpinner);
            this.RangeFlowPanel.Controls.Add(this.label2);
            this.RangeFlowPanel.Controls.Add(this.MaxRangeSpinner);
            this.RangeFlowPanel.Controls.Add(this.MagRangeCheckBox);
            this.RangeFlowPanel.Controls.Add(this.NoCounterCheckBox);
            this.RangeFlowPanel.Controls.Add(this.LongRangeCheckBox);
            this.RangeFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RangeFlowPanel.Location = new System.Drawing.Point(0, 24);
            this.RangeFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.RangeFlowPanel.Name = "RangeFlowPanel";
            this.RangeFlowPanel.Size = new System.Drawing.Size(300, 44);
            this.RangeFlowPanel.TabIndex = 8;
            // 
            // MinRangeLabel
            // 
            this.MinRangeLabel.AutoSize = true;
            this.MinRangeLabel.Location = new System.Drawing.Point(0, 3);
            this.MinRangeLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.MinRangeLabel.MinimumSize = new System.Drawing.Size(24, 0);
            this.MinRangeLabel.Name = "MinRangeLabel";
            this.MinRangeLabel.Size = new System.Drawing.Size(62, 13);
            this.MinRangeLabel.TabIndex = 1;
            this.MinRangeLabel.Text = "Min Range:";
            // 
            // MinRangeSpinner
            // 
            this.MinRangeSpinner.Location = new System.Drawing.Point(63, 1);
            this.MinRangeSpinner.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.MinRangeSpinner.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.MinRangeSpinner.Name = "MinRangeSpinner";
            this.MinRangeSpinner.Size = new System.Drawing.Size(32, 20);
            this.MinRangeSpinner.TabIndex = 0;
            this.MinRangeSpinner.ValueChanged += new System.EventHandler(this.MinRangeSpinner_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(96, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label2.MinimumSize = new System.Drawing.Size(24, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Max:";
            // 
            // MaxRangeSpinner
            // 
            this.MaxRangeSpinner.Location = new System.Drawing.Point(127, 1);
            this.MaxRangeSpinner.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.MaxRangeSpinner.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.MaxRangeSpinner.Name = "MaxRangeSpinner";
            this.MaxRangeSpinner.Size = new System.Drawing.Size(32, 20);
            this.MaxRangeSpinner.TabIndex = 3;
            this.MaxRangeSpinner.ValueChanged += new System.EventHandler(this.MaxRangeSpinner_ValueChanged);
            // 
            // MagRangeCheckBox
            // 
            this.MagRangeCheckBox.AutoSize = true;
            this.RangeFlowPanel.SetFlowBreak(this.MagRangeCheckBox, true);
            this.MagRangeCheckBox.Location = new System.Drawing.Point(163, 2);
            this.MagRangeCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 0, 3);
            this.MagRangeCheckBox.Name = "MagRangeCheckBox";
            this.MagRangeCheckBox.Size = new System.Drawing.Size(88, 17);
            this.MagRangeCheckBox.TabIndex = 4;
            this.MagRangeCheckBox.Text = "Mag Range?";
            this.TactileEditorToolTip.SetToolTip(this.MagRangeCheckBox, "If checked, this weapon uses the\r\nuser\'s Mag score to determine\r\nthe max range. Th" +
        "e max range is\r\nalways at least the value to the left.\r\nThe default formula is Mag" +
        "/2.");
            this.MagRangeCheckBox.UseVisualStyleBackColor = true;
            this.MagRangeCheckBox.CheckedChanged += new System.EventHandler(this.MagRangeCheckBox_CheckedChanged);
            // 
            // NoCounterCheckBox
            // 
            this.NoCounterCheckBox.AutoSize = true;
            this.NoCounterCheckBox.Location = new System.Drawing.Point(0, 24);
            this.NoCounterCheckBox.Margin = new System.Windows.Forms.Padding(0, 2, 0, 3);
            this.NoCounterCheckBox.Name = "NoCounterCheckBox";
            this.NoCounterCheckBox.Size = new System.Drawing.Size(86, 17);
            this.NoCounterCheckBox.TabIndex = 5;
            this.NoCounterCheckBox.Text = "No Counter?";
            this.TactileEditorToolTip.SetToolTip(this.NoCounterCheckBox, "If checked, in combat targets of\r\nthis weapon cannot counterattack,\r\nand this wea" +
        "pon cannot be used\r\nto counter.");
            this.NoCounterCheckBox.UseVisualStyleBackColor = true;
            this.NoCounterCheckBox.CheckedChanged += new System.EventHandler(this.NoCounterCheckBox_CheckedChanged);
            // 
            // LongRangeCheckBox
            // 
            this.LongRangeCheckBox.AutoSize = true;
            this.LongRangeCheckBox.Location = new System.Drawing.Point(86, 24);
            this.LongRangeCheckBox.Margin = new System.Windows.Forms.Padding(0, 2, 0, 3);
            this.LongRangeCheckBox.Name = "LongRangeCheckBox";
            this.LongRangeCheckBox.Size = new System.Drawing.Size(91, 17);
            this.LongRangeCheckBox.TabIndex = 6;
            this.LongRangeCheckBox.Text = "Long Range?";
            this.TactileEditorToolTip.SetToolTip(this.LongRangeCheckBox, "If checked, this weapon\'s attack range\r\nalways ignores walls and obstacles.\r\nAlso," +
        " at 3+ range the in combat scenes the\r\nbattle platforms are placed at long rang" +
        "e.");
            this.LongRangeCheckBox.UseVisualStyleBackColor = true;
            this.LongRangeCheckBox.CheckedChanged += new System.EventHandler(this.LongRangeCheckBox_CheckedChanged);
            // 
            // WExpFlowPanel
            // 
            this.WExpFlowPanel.Controls.Add(this.WExpLabel);
            this.WExpFlowPanel.Controls.Add(this.WExpSpinner);
            this.WExpFlowPanel.Controls.Add(this.StaffExpLabel);
            this.WExpFlowPanel.Controls.Add(this.StaffExpSpinner);
            this.WExpFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WExpFlowPanel.Location = new System.Drawing.Point(0, 92);
            this.WExpFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.WExpFlowPanel.Name = "WExpFlowPanel";
            this.WExpFlowPanel.Size = new System.Drawing.Size(300, 24);
            this.WExpFlowPanel.TabIndex = 9;
            // 
            // WExpLabel
            // 
            this.WExpLabel.AutoSize = true;
            this.WExpLabel.Location = new System.Drawing.Point(1, 3);
            this.WExpLabel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 0);
            this.WExpLabel.MinimumSize = new System.Drawing.Size(24, 0);
            this.WExpLabel.Name = "WExpLabel";
            this.WExpLabel.Size = new System.Drawing.Size(39, 13);
            this.WExpLabel.TabIndex = 1;
            this.WExpLabel.Text = "WExp:";
            // 
            // WExpSpinner
            // 
            this.WExpSpinner.Location = new System.Drawing.Point(41, 1);
            this.WExpSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.WExpSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.WExpSpinner.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.WExpSpinner.Name = "WExpSpinner";
            this.WExpSpinner.Size = new System.Drawing.Size(40, 20);
            this.WExpSpinner.TabIndex = 0;
            this.WExpSpinner.ValueChanged += new System.EventHandler(this.WExpSpinner_ValueChanged);
            // 
            // StaffExpLabel
            // 
            this.StaffExpLabel.AutoSize = true;
            this.StaffExpLabel.Location = new System.Drawing.Point(82, 3);
            this.StaffExpLabel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 0);
            this.StaffExpLabel.MinimumSize = new System.Drawing.Size(24, 0);
            this.StaffExpLabel.Name = "StaffExpLabel";
            this.StaffExpLabel.Size = new System.Drawing.Size(53, 13);
            this.StaffExpLabel.TabIndex = 2;
            this.StaffExpLabel.Text = "Staff Exp:";
            this.TactileEditorToolTip.SetToolTip(this.StaffExpLabel, "Exp gained when this staff is used.\r\nAffected by the user\'s tier.\r\nDoes nothing for" +
        " non-staff weapons.");
            // 
            // StaffExpSpinner
            // 
            this.StaffExpSpinner.Location = new System.Drawing.Point(136, 1);
            this.StaffExpSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.StaffExpSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.StaffExpSpinner.Name = "StaffExpSpinner";
            this.StaffExpSpinner.Size = new System.Drawing.Size(40, 20);
            this.StaffExpSpinner.TabIndex = 3;
            this.TactileEditorToolTip.SetToolTip(this.StaffExpSpinner, "Exp gained when this staff is used.\r\nAffected by the user\'s tier.\r\nDoes nothing for" +
        " non-staff weapons.");
            this.StaffExpSpinner.ValueChanged += new System.EventHandler(this.StaffExpSpinner_ValueChanged);
            // 
            // TraitsTable
            // 
            this.TraitsTable.ColumnCount = 2;
            this.TraitsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this.TraitsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TraitsTable.Controls.Add(this.StaffTraitsTable, 0, 0);
            this.TraitsTable.Controls.Add(this.WeaponTraitsTable, 0, 0);
            this.TraitsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TraitsTable.Location = new System.Drawing.Point(0, 116);
            this.TraitsTable.Margin = new System.Windows.Forms.Padding(0);
            this.TraitsTable.Name = "TraitsTable";
            this.TraitsTable.RowCount = 1;
            this.TraitsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TraitsTable.Size = new System.Drawing.Size(300, 240);
            this.TraitsTable.TabIndex = 10;
            // 
            // StaffTraitsTable
            // 
            this.StaffTraitsTable.ColumnCount = 2;
            this.StaffTraitsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.StaffTraitsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.StaffTraitsTable.Controls.Add(this.StaffTraitsLabel, 0, 0);
            this.StaffTraitsTable.Controls.Add(this.StaffTraitsPanel, 1, 0);
            this.StaffTraitsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StaffTraitsTable.Location = new System.Drawing.Point(176, 0);
            this.StaffTraitsTable.Margin = new System.Windows.Forms.Padding(0);
            this.StaffTraitsTable.Name = "StaffTraitsTable";
            this.StaffTraitsTable.RowCount = 1;
            this.StaffTraitsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.StaffTraitsTable.Size = new System.Drawing.Size(124, 240);
            this.StaffTraitsTable.TabIndex = 12;
            // 
            // StaffTraitsLabel
            // 
            this.StaffTraitsLabel.AutoSize = true;
            this.StaffTraitsLabel.Location = new System.Drawing.Point(1, 3);
            this.StaffTraitsLabel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 0);
            this.StaffTraitsLabel.MinimumSize = new System.Drawing.Size(24, 0);
            this.StaffTraitsLabel.Name = "StaffTraitsLabel";
            this.StaffTraitsLabel.Size = new System.Drawing.Size(36, 26);
            this.StaffTraitsLabel.TabIndex = 3;
            this.StaffTraitsLabel.Text = "Staff Traits:";
            this.TactileEditorToolTip.SetToolTip(this.StaffTraitsLabel, "Various weapon traits\r\nonly staves have.");
            // 
            // StaffTraitsPanel
            // 
            this.StaffTraitsPanel.AutoScroll = true;
            this.StaffTraitsPanel.Controls.Add(this.StaffTraitsFlowPanel);
            this.StaffTraitsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StaffTraitsPanel.Location = new System.Drawing.Point(40, 0);
            this.StaffTraitsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.StaffTraitsPanel.Name = "StaffTraitsPanel";
            this.StaffTraitsPanel.Size = new System.Drawing.Size(84, 240);
            this.StaffTraitsPanel.TabIndex = 1;
            // 
            // StaffTraitsFlowPanel
            // 
            this.StaffTraitsFlowPanel.AutoSize = true;
            this.StaffTraitsFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.StaffTraitsFlowPanel.MaximumSize = new System.Drawing.Size(72, 0);
            this.StaffTraitsFlowPanel.Name = "StaffTraitsFlowPanel";
            this.StaffTraitsFlowPanel.Size = new System.Drawing.Size(72, 0);
            this.StaffTraitsFlowPanel.TabIndex = 1;
            // 
            // WeaponTraitsTable
            // 
            this.WeaponTraitsTable.ColumnCount = 2;
            this.WeaponTraitsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.WeaponTraitsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.WeaponTraitsTable.Controls.Add(this.WeaponTraitsLabel, 0, 0);
            this.WeaponTraitsTable.Controls.Add(this.WeaponTraitsPanel, 1, 0);
            this.WeaponTraitsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeaponTraitsTable.Location = new System.Drawing.Point(0, 0);
            this.WeaponTraitsTable.Margin = new System.Windows.Forms.Padding(0);
            this.WeaponTraitsTable.Name = "WeaponTraitsTable";
            this.WeaponTraitsTable.RowCount = 1;
            this.WeaponTraitsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.WeaponTraitsTable.Size = new System.Drawing.Size(176, 240);
            this.WeaponTraitsTable.TabIndex = 11;
            // 
            // WeaponTraitsLabel
            // 
            this.WeaponTraitsLabel.AutoSize = true;
            this.WeaponTraitsLabel.Location = new System.Drawing.Point(1, 3);
            this.WeaponTraitsLabel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 0);
            this.WeaponTraitsLabel.MinimumSize = new System.Drawing.Size(24, 0);
            this.WeaponTraitsLabel.Name = "WeaponTraitsLabel";
            this.WeaponTraitsLabel.Size = new System.Drawing.Size(36, 13);
            this.WeaponTraitsLabel.TabIndex = 2;
            this.WeaponTraitsLabel.Text = "Traits:";
            this.TactileEditorToolTip.SetToolTip(this.WeaponTraitsLabel, "Various weapon traits\r\nweapons can have.");
            // 
            // WeaponTraitsPanel
            // 
            this.WeaponTraitsPanel.AutoScroll = true;
            this.WeaponTraitsPanel.Controls.Add(this.WeaponTraitsFlowPanel);
            this.WeaponTraitsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeaponTraitsPanel.Location = new System.Drawing.Point(40, 0);
            this.WeaponTraitsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.WeaponTraitsPanel.Name = "WeaponTraitsPanel";
            this.WeaponTraitsPanel.Size = new System.Drawing.Size(136, 240);
            this.WeaponTraitsPanel.TabIndex = 0;
            // 
            // WeaponTraitsFlowPanel
            // 
            this.WeaponTraitsFlowPanel.AutoSize = true;
            this.WeaponTraitsFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.WeaponTraitsFlowPanel.MaximumSize = new System.Drawing.Size(116, 0);
            this.WeaponTraitsFlowPanel.Name = "WeaponTraitsFlowPanel";
            this.WeaponTraitsFlowPanel.Size = new System.Drawing.Size(116, 0);
            this.WeaponTraitsFlowPanel.TabIndex = 0;
            // 
            // TactileWeaponEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RightControlColumn);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(0, 1080);
            this.MinimumSize = new System.Drawing.Size(300, 468);
            this.Name = "TactileWeaponEditor";
            this.Size = new System.Drawing.Size(300, 468);
            this.RightControlColumn.ResumeLayout(false);
            this.RightControlColumn.PerformLayout();
            this.EffectivenessTable.ResumeLayout(false);
            this.EffectivenessTable.PerformLayout();
            this.EffectivenessPanel.ResumeLayout(false);
            this.EffectivenessPanel.PerformLayout();
            this.WeaponStatsFlowPanel.ResumeLayout(false);
            this.WeaponStatsFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MgtSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HitSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrtSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WgtSpinner)).EndInit();
            this.WeaponTypeFlowPanel.ResumeLayout(false);
            this.RangeFlowPanel.ResumeLayout(false);
            this.RangeFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MinRangeSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxRangeSpinner)).EndInit();
            this.WExpFlowPanel.ResumeLayout(false);
            this.WExpFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WExpSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StaffExpSpinner)).EndInit();
            this.TraitsTable.ResumeLayout(false);
            this.StaffTraitsTable.ResumeLayout(false);
            this.StaffTraitsTable.PerformLayout();
            this.StaffTraitsPanel.ResumeLayout(false);
            this.StaffTraitsPanel.PerformLayout();
            this.WeaponTraitsTable.ResumeLayout(false);
            this.WeaponTraitsTable.PerformLayout();
            this.WeaponTraitsPanel.ResumeLayout(false);
            this.WeaponTraitsPanel.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion

		private System.Windows.Forms.TableLayoutPanel RightControlColumn;
		private System.Windows.Forms.FlowLayoutPanel WeaponStatsFlowPanel;
		private System.Windows.Forms.Label MgtLabel;
		private System.Windows.Forms.NumericUpDown MgtSpinner;
		private System.Windows.Forms.FlowLayoutPanel WeaponTypeFlowPanel;
		private System.Windows.Forms.ComboBox MainTypeComboBox;
		private System.Windows.Forms.Label HitLabel;
		private System.Windows.Forms.NumericUpDown HitSpinner;
		private System.Windows.Forms.Label CrtLabel;
		private System.Windows.Forms.NumericUpDown CrtSpinner;
		private System.Windows.Forms.Label WgtLabel;
		private System.Windows.Forms.NumericUpDown WgtSpinner;
		private System.Windows.Forms.FlowLayoutPanel RangeFlowPanel;
		private System.Windows.Forms.Label MinRangeLabel;
		private System.Windows.Forms.NumericUpDown MinRangeSpinner;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown MaxRangeSpinner;
		private System.Windows.Forms.CheckBox MagRangeCheckBox;
		private System.Windows.Forms.CheckBox NoCounterCheckBox;
        private System.Windows.Forms.ComboBox ScndTypeComboBox;
        private System.Windows.Forms.ComboBox RankComboBox;
        private System.Windows.Forms.ComboBox AttackTypeComboBox;
        private System.Windows.Forms.FlowLayoutPanel WExpFlowPanel;
        private System.Windows.Forms.Label WExpLabel;
        private System.Windows.Forms.NumericUpDown WExpSpinner;
        private System.Windows.Forms.Label StaffExpLabel;
        private System.Windows.Forms.NumericUpDown StaffExpSpinner;
        private System.Windows.Forms.TableLayoutPanel TraitsTable;
        private System.Windows.Forms.TableLayoutPanel WeaponTraitsTable;
        private System.Windows.Forms.Label WeaponTraitsLabel;
        private System.Windows.Forms.Panel WeaponTraitsPanel;
        private System.Windows.Forms.FlowLayoutPanel WeaponTraitsFlowPanel;
        private System.Windows.Forms.TableLayoutPanel EffectivenessTable;
        private System.Windows.Forms.Label EffectivenessLabel;
        private System.Windows.Forms.Panel EffectivenessPanel;
        private System.Windows.Forms.FlowLayoutPanel EffectivenessFlowPanel;
        private System.Windows.Forms.CheckBox LongRangeCheckBox;
        private System.Windows.Forms.ToolTip TactileEditorToolTip;
        private System.Windows.Forms.TableLayoutPanel StaffTraitsTable;
        private System.Windows.Forms.Label StaffTraitsLabel;
        private System.Windows.Forms.Panel StaffTraitsPanel;
        private System.Windows.Forms.FlowLayoutPanel StaffTraitsFlowPanel;
    }
}
