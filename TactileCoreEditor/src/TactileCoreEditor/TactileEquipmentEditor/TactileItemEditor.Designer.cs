using System;

namespace TactileCoreEditor.TactileEquipmentEditor
{
    partial class TactileItemEditor
    {
        private System.Windows.Forms.TableLayoutPanel RightControlColumn;

        private System.Windows.Forms.FlowLayoutPanel KeyTypeFlowPanel;
        private System.Windows.Forms.FlowLayoutPanel HealFlowPanel;
        private System.Windows.Forms.Label HealLabel;
        private System.Windows.Forms.NumericUpDown HealPercentSpinner;

        private System.Windows.Forms.FlowLayoutPanel BaseStatsFlowPanel;
        private System.Windows.Forms.Label HpBoostLabel;
        private System.Windows.Forms.Label PowBoostLabel;
        private System.Windows.Forms.Label SklBoostLabel;
        private System.Windows.Forms.Label SpdBoostLabel;
        private System.Windows.Forms.Label DefBoostLabel;
        private System.Windows.Forms.Label ResBoostLabel;
        private System.Windows.Forms.Label ConBoostLabel;
        private System.Windows.Forms.NumericUpDown HpBoostSpinner;
        private System.Windows.Forms.NumericUpDown PowBoostSpinner;
        private System.Windows.Forms.NumericUpDown SklBoostSpinner;
        private System.Windows.Forms.NumericUpDown SpdBoostSpinner;
        private System.Windows.Forms.NumericUpDown DefBoostSpinner;
        private System.Windows.Forms.NumericUpDown ResBoostSpinner;
        private System.Windows.Forms.NumericUpDown ConBoostSpinner;

        private System.Windows.Forms.FlowLayoutPanel TorchFlowPanel;
        private System.Windows.Forms.Label TorchLabel;
        private System.Windows.Forms.Label RepairsLabel;
        private System.Windows.Forms.NumericUpDown TorchSpinner;
        private System.Windows.Forms.ComboBox PlaceableComboBox;
        private System.Windows.Forms.Label LckBoostLabel;
        private System.Windows.Forms.NumericUpDown LckBoostSpinner;
        private System.Windows.Forms.FlowLayoutPanel GrowthsFlowPanel;
        private System.Windows.Forms.Label HpGrowthLabel;
        private System.Windows.Forms.Label PowGrowthLabel;
        private System.Windows.Forms.Label SklGrowthLabel;
        private System.Windows.Forms.Label SpdGrowthLabel;
        private System.Windows.Forms.Label LckGrowthLabel;
        private System.Windows.Forms.Label DefGrowthLabel;
        private System.Windows.Forms.Label ResGrowthLabel;
        private System.Windows.Forms.NumericUpDown HpGrowthSpinner;
        private System.Windows.Forms.NumericUpDown PowGrowthSpinner;
        private System.Windows.Forms.NumericUpDown SklGrowthSpinner;
        private System.Windows.Forms.NumericUpDown SpdGrowthSpinner;
        private System.Windows.Forms.NumericUpDown LckGrowthSpinner;
        private System.Windows.Forms.NumericUpDown DefGrowthSpinner;
        private System.Windows.Forms.NumericUpDown ResGrowthSpinner;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label PowBuffLabel;
        private System.Windows.Forms.Label SklBuffLabel;
        private System.Windows.Forms.Label SpdBuffLabel;
        private System.Windows.Forms.Label LckBuffLabel;
        private System.Windows.Forms.Label DefBuffLabel;
        private System.Windows.Forms.Label ResBuffLabel;
        private System.Windows.Forms.NumericUpDown PowBuffSpinner;
        private System.Windows.Forms.NumericUpDown SklBuffSpinner;
        private System.Windows.Forms.NumericUpDown SpdBuffSpinner;
        private System.Windows.Forms.NumericUpDown LckBuffSpinner;
        private System.Windows.Forms.NumericUpDown DefBuffSpinner;
        private System.Windows.Forms.NumericUpDown ResBuffSpinner;
        private System.Windows.Forms.Label MovBoostLabel;
        private System.Windows.Forms.Label WLvlBoostLabel;
        private System.Windows.Forms.Label WExpBoostLabel;
        private System.Windows.Forms.NumericUpDown MovBoostSpinner;
        private System.Windows.Forms.NumericUpDown WLvlBoostSpinner;
        private System.Windows.Forms.NumericUpDown WExpBoostSpinner;
        private System.Windows.Forms.TableLayoutPanel StatsTable;
        private System.Windows.Forms.FlowLayoutPanel StatBoostTextFlowPanel;
        private System.Windows.Forms.Label StatBoostTextLabel;
        private System.Windows.Forms.TextBox StatBoostTextBox;
        private System.Windows.Forms.CheckBox DoorKeyCheckBox;
        private System.Windows.Forms.CheckBox ChestKeyCheckBox;
        private System.Windows.Forms.CheckBox DancerRingCheckBox;
        private System.Windows.Forms.NumericUpDown RepairPercentSpinner;
        private System.Windows.Forms.Label HealPercentPlusLabel;
        private System.Windows.Forms.NumericUpDown HealValueSpinner;
        private System.Windows.Forms.FlowLayoutPanel PromotionFlowPanel;
        private System.Windows.Forms.Label PromotionLabel;
        private System.Windows.Forms.TextBox PromotionTextBox;
        private System.Windows.Forms.TextBox PromotionDetailTextBox;
        private System.Windows.Forms.Label StatGrowthLabel;
        private System.Windows.Forms.Label StatBuffLabel;
        private System.Windows.Forms.Label StatBoostLabel;
        private System.Windows.Forms.ToolTip TactileEditorToolTip;
        private System.Windows.Forms.FlowLayoutPanel RepairFlowPanel;
        private System.Windows.Forms.Label RepairPercentPlusLabel;
        private System.Windows.Forms.NumericUpDown RepairValueSpinner;
        private System.Windows.Forms.Label RepairGoldLabel;
        private System.Windows.Forms.Label MovBuffLabel;
        private System.Windows.Forms.Label ConBuffLabel;
        private System.Windows.Forms.NumericUpDown MovBuffSpinner;
        private System.Windows.Forms.NumericUpDown ConBuffSpinner;



        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TactileItemEditor));
            this.RightControlColumn = new System.Windows.Forms.TableLayoutPanel();
            this.PromotionFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PromotionLabel = new System.Windows.Forms.Label();
            this.PromotionTextBox = new System.Windows.Forms.TextBox();
            this.PromotionDetailTextBox = new System.Windows.Forms.TextBox();
            this.KeyTypeFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.DoorKeyCheckBox = new System.Windows.Forms.CheckBox();
            this.ChestKeyCheckBox = new System.Windows.Forms.CheckBox();
            this.DancerRingCheckBox = new System.Windows.Forms.CheckBox();
            this.HealFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.HealLabel = new System.Windows.Forms.Label();
            this.HealPercentSpinner = new System.Windows.Forms.NumericUpDown();
            this.HealPercentPlusLabel = new System.Windows.Forms.Label();
            this.HealValueSpinner = new System.Windows.Forms.NumericUpDown();
            this.TorchFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TorchLabel = new System.Windows.Forms.Label();
            this.TorchSpinner = new System.Windows.Forms.NumericUpDown();
            this.PlaceableComboBox = new System.Windows.Forms.ComboBox();
            this.RepairFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.RepairsLabel = new System.Windows.Forms.Label();
            this.RepairPercentSpinner = new System.Windows.Forms.NumericUpDown();
            this.RepairPercentPlusLabel = new System.Windows.Forms.Label();
            this.RepairValueSpinner = new System.Windows.Forms.NumericUpDown();
            this.RepairGoldLabel = new System.Windows.Forms.Label();
            this.StatsTable = new System.Windows.Forms.TableLayoutPanel();
            this.GrowthsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.HpGrowthLabel = new System.Windows.Forms.Label();
            this.PowGrowthLabel = new System.Windows.Forms.Label();
            this.SklGrowthLabel = new System.Windows.Forms.Label();
            this.SpdGrowthLabel = new System.Windows.Forms.Label();
            this.LckGrowthLabel = new System.Windows.Forms.Label();
            this.DefGrowthLabel = new System.Windows.Forms.Label();
            this.ResGrowthLabel = new System.Windows.Forms.Label();
            this.HpGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.PowGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.SklGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.SpdGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.LckGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.DefGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.ResGrowthSpinner = new System.Windows.Forms.NumericUpDown();
            this.BaseStatsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.HpBoostLabel = new System.Windows.Forms.Label();
            this.PowBoostLabel = new System.Windows.Forms.Label();
            this.SklBoostLabel = new System.Windows.Forms.Label();
            this.SpdBoostLabel = new System.Windows.Forms.Label();
            this.LckBoostLabel = new System.Windows.Forms.Label();
            this.DefBoostLabel = new System.Windows.Forms.Label();
            this.ResBoostLabel = new System.Windows.Forms.Label();
            this.HpBoostSpinner = new System.Windows.Forms.NumericUpDown();
            this.PowBoostSpinner = new System.Windows.Forms.NumericUpDown();
            this.SklBoostSpinner = new System.Windows.Forms.NumericUpDown();
            this.SpdBoostSpinner = new System.Windows.Forms.NumericUpDown();
            this.LckBoostSpinner = new System.Windows.Forms.NumericUpDown();
            this.DefBoostSpinner = new System.Windows.Forms.NumericUpDown();
            this.ResBoostSpinner = new System.Windows.Forms.NumericUpDown();
            this.MovBoostLabel = new System.Windows.Forms.Label();
            this.ConBoostLabel = new System.Windows.Forms.Label();
            this.WLvlBoostLabel = new System.Windows.Forms.Label();
            this.WExpBoostLabel = new System.Windows.Forms.Label();
            this.MovBoostSpinner = new System.Windows.Forms.NumericUpDown();
            this.ConBoostSpinner = new System.Windows.Forms.NumericUpDown();
            this.WLvlBoostSpinner = new System.Windows.Forms.NumericUpDown();
            this.WExpBoostSpinner = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.PowBuffLabel = new System.Windows.Forms.Label();
            this.SklBuffLabel = new System.Windows.Forms.Label();
            this.SpdBuffLabel = new System.Windows.Forms.Label();
            this.LckBuffLabel = new System.Windows.Forms.Label();
            this.DefBuffLabel = new System.Windows.Forms.Label();
            this.ResBuffLabel = new System.Windows.Forms.Label();
            this.PowBuffSpinner = new System.Windows.Forms.NumericUpDown();
            this.SklBuffSpinner = new System.Windows.Forms.NumericUpDown();
            this.SpdBuffSpinner = new System.Windows.Forms.NumericUpDown();
            this.LckBuffSpinner = new System.Windows.Forms.NumericUpDown();
            this.DefBuffSpinner = new System.Windows.Forms.NumericUpDown();
            this.ResBuffSpinner = new System.Windows.Forms.NumericUpDown();
            this.MovBuffLabel = new System.Windows.Forms.Label();
            this.ConBuffLabel = new System.Windows.Forms.Label();
            this.MovBuffSpinner = new System.Windows.Forms.NumericUpDown();
            this.ConBuffSpinner = new System.Windows.Forms.NumericUpDown();
            this.StatGrowthLabel = new System.Windows.Forms.Label();
            this.StatBuffLabel = new System.Windows.Forms.Label();
            this.StatBoostLabel = new System.Windows.Forms.Label();
            this.StatBoostTextFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.StatBoostTextLabel = new System.Windows.Forms.Label();
            this.StatBoostTextBox = new System.Windows.Forms.TextBox();
            this.TactileEditorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.RightControlColumn.SuspendLayout();
            this.PromotionFlowPanel.SuspendLayout();
            this.KeyTypeFlowPanel.SuspendLayout();
            this.HealFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HealPercentSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HealValueSpinner)).BeginInit();
            this.TorchFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TorchSpinner)).BeginInit();
            this.RepairFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RepairPercentSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepairValueSpinner)).BeginInit();
            this.StatsTable.SuspendLayout();
            this.GrowthsFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HpGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefGrowthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResGrowthSpinner)).BeginInit();
            this.BaseStatsFlowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HpBoostSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowBoostSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklBoostSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdBoostSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckBoostSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefBoostSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResBoostSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MovBoostSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConBoostSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WLvlBoostSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WExpBoostSpinner)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PowBuffSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklBuffSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdBuffSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckBuffSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefBuffSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResBuffSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MovBuffSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConBuffSpinner)).BeginInit();
            this.StatBoostTextFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // RightControlColumn
            // 
            this.RightControlColumn.ColumnCount = 1;
            this.RightControlColumn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RightControlColumn.Controls.Add(this.PromotionFlowPanel, 0, 6);
            this.RightControlColumn.Controls.Add(this.KeyTypeFlowPanel, 0, 1);
            this.RightControlColumn.Controls.Add(this.HealFlowPanel, 0, 0);
            this.RightControlColumn.Controls.Add(this.TorchFlowPanel, 0, 2);
            this.RightControlColumn.Controls.Add(this.RepairFlowPanel, 0, 3);
            this.RightControlColumn.Controls.Add(this.StatsTable, 0, 5);
            this.RightControlColumn.Controls.Add(this.StatBoostTextFlowPanel, 0, 4);
            this.RightControlColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightControlColumn.Location = new System.Drawing.Point(0, 0);
            this.RightControlColumn.Name = "RightControlColumn";
            this.RightControlColumn.RowCount = 7;
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.RightControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RightControlColumn.Size = new System.Drawing.Size(300, 468);
            this.RightControlColumn.TabIndex = 0;
            // 
            // PromotionFlowPanel
            // 
            this.PromotionFlowPanel.Controls.Add(this.PromotionLabel);
            this.PromotionFlowPanel.Controls.Add(this.PromotionTextBox);
            this.PromotionFlowPanel.Controls.Add(this.PromotionDetailTextBox);
            this.PromotionFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PromotionFlowPanel.Location = new System.Drawing.Point(0, 320);
            this.PromotionFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PromotionFlowPanel.Name = "PromotionFlowPanel";
            this.PromotionFlowPanel.Size = new System.Drawing.Size(300, 148);
            this.PromotionFlowPanel.TabIndex = 20;
            // 
            // PromotionLabel
            // 
            this.PromotionLabel.AutoSize = true;
            this.PromotionLabel.Location = new System.Drawing.Point(3, 3);
            this.PromotionLabel.Margin = new System.Windows.Forms.Padding(3, 3, 22, 0);
            this.PromotionLabel.MinimumSize = new System.Drawing.Size(56, 0);
            this.PromotionLabel.Name = "PromotionLabel";
            this.PromotionLabel.Size = new System.Drawing.Size(56, 13);
            this.PromotionLabel.TabIndex = 2;
            this.PromotionLabel.Text = "Promotes:";
            this.TactileEditorToolTip.SetToolTip(this.PromotionLabel, "Classes this item promotes.\r\nEnter a series of class Ids from the\r\n\"Classes\" tab" +
        ", separated by pipes \'|\'.");
            // 
            // PromotionTextBox
            // 
            this.PromotionFlowPanel.SetFlowBreak(this.PromotionTextBox, true);
            this.PromotionTextBox.Location = new System.Drawing.Point(81, 0);
            this.PromotionTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.PromotionTextBox.Multiline = true;
            this.PromotionTextBox.Name = "PromotionTextBox";
            this.PromotionTextBox.Size = new System.Drawing.Size(192, 48);
            this.PromotionTextBox.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.PromotionTextBox, "Classes this item promotes.\r\nEnter a series of class Ids from the\r\n\"Classes\" tab" +
        ", separated by pipes \'|\'.");
            this.PromotionTextBox.TextChanged += new System.EventHandler(this.PromotionTextBox_TextChanged);
            // 
            // PromotionDetailTextBox
            // 
            this.PromotionDetailTextBox.Enabled = false;
            this.PromotionDetailTextBox.Location = new System.Drawing.Point(0, 48);
            this.PromotionDetailTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.PromotionDetailTextBox.Multiline = true;
            this.PromotionDetailTextBox.Name = "PromotionDetailTextBox";
            this.PromotionDetailTextBox.Size = new System.Drawing.Size(272, 88);
            this.PromotionDetailTextBox.TabIndex = 6;
            // 
            // KeyTypeFlowPanel
            // 
            this.KeyTypeFlowPanel.Controls.Add(this.DoorKeyCheckBox);
            this.KeyTypeFlowPanel.Controls.Add(this.ChestKeyCheckBox);
            this.KeyTypeFlowPanel.Controls.Add(this.DancerRingCheckBox);
            this.KeyTypeFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KeyTypeFlowPanel.Location = new System.Drawing.Point(0, 24);
            this.KeyTypeFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.KeyTypeFlowPanel.Name = "KeyTypeFlowPanel";
            this.KeyTypeFlowPanel.Size = new System.Drawing.Size(300, 20);
            this.KeyTypeFlowPanel.TabIndex = 0;
            // 
            // DoorKeyCheckBox
            // 
            this.DoorKeyCheckBox.AutoSize = true;
            this.DoorKeyCheckBox.Location = new System.Drawing.Point(3, 2);
            this.DoorKeyCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.DoorKeyCheckBox.Name = "DoorKeyCheckBox";
            this.DoorKeyCheckBox.Size = new System.Drawing.Size(73, 17);
            this.DoorKeyCheckBox.TabIndex = 0;
            this.DoorKeyCheckBox.Text = "DoorKey?";
            this.TactileEditorToolTip.SetToolTip(this.DoorKeyCheckBox, "If checked, this item can\r\nbe used to open doors.");
            this.DoorKeyCheckBox.UseVisualStyleBackColor = true;
            this.DoorKeyCheckBox.CheckedChanged += new System.EventHandler(this.DoorKeyCheckBox_CheckedChanged);
            // 
            // ChestKeyCheckBox
            // 
            this.ChestKeyCheckBox.AutoSize = true;
            this.ChestKeyCheckBox.Location = new System.Drawing.Point(82, 2);
            this.ChestKeyCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.ChestKeyCheckBox.Name = "ChestKeyCheckBox";
            this.ChestKeyCheckBox.Size = new System.Drawing.Size(80, 17);
            this.ChestKeyCheckBox.TabIndex = 1;
            this.ChestKeyCheckBox.Text = "Chest Key?";
            this.TactileEditorToolTip.SetToolTip(this.ChestKeyCheckBox, "If checked, this item can\r\nbe used to open chests.");
            this.ChestKeyCheckBox.UseVisualStyleBackColor = true;
            this.ChestKeyCheckBox.CheckedChanged += new System.EventHandler(this.ChestKeyCheckBox_CheckedChanged);
            // 
            // DancerRingCheckBox
            // 
            this.DancerRingCheckBox.AutoSize = true;
            this.DancerRingCheckBox.Location = new System.Drawing.Point(168, 2);
            this.DancerRingCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.DancerRingCheckBox.Name = "DancerRingCheckBox";
            this.DancerRingCheckBox.Size = new System.Drawing.Size(92, 17);
            this.DancerRingCheckBox.TabIndex = 2;
            this.DancerRingCheckBox.Text = "Dancer Ring?";
            this.TactileEditorToolTip.SetToolTip(this.DancerRingCheckBox, "If checked, this item is a dancer\'s\r\nring and applies its effects to a\r\ntarget af" +
        "ter the user dances or\r\nplays for them.");
            this.DancerRingCheckBox.UseVisualStyleBackColor = true;
            this.DancerRingCheckBox.CheckedChanged += new System.EventHandler(this.DancerRingCheckBox_CheckedChanged);
            // 
            // HealFlowPanel
            // 
            this.HealFlowPanel.Controls.Add(this.HealLabel);
            this.HealFlowPanel.Controls.Add(this.HealPercentSpinner);
            this.HealFlowPanel.Controls.Add(this.HealPercentPlusLabel);
            this.HealFlowPanel.Controls.Add(this.HealValueSpinner);
            this.HealFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HealFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.HealFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.HealFlowPanel.Name = "HealFlowPanel";
            this.HealFlowPanel.Size = new System.Drawing.Size(300, 24);
            this.HealFlowPanel.TabIndex = 1;
            // 
            // HealLabel
            // 
            this.HealLabel.AutoSize = true;
            this.HealLabel.Location = new System.Drawing.Point(3, 3);
            this.HealLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.HealLabel.MinimumSize = new System.Drawing.Size(36, 0);
            this.HealLabel.Name = "HealLabel";
            this.HealLabel.Size = new System.Drawing.Size(37, 13);
            this.HealLabel.TabIndex = 1;
            this.HealLabel.Text = "Heals:";
            this.TactileEditorToolTip.SetToolTip(this.HealLabel, "Healing effect of this item.\r\nThe item first heals a percent of\r\nthe user\'s max " +
        "HP, then heals a\r\nflat amount. Either value can be\r\nzero to only heal a percent" +
        " or\r\nexact amount.");
            // 
            // HealPercentSpinner
            // 
            this.HealPercentSpinner.Location = new System.Drawing.Point(43, 1);
            this.HealPercentSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.HealPercentSpinner.Name = "HealPercentSpinner";
            this.HealPercentSpinner.Size = new System.Drawing.Size(45, 20);
            this.HealPercentSpinner.TabIndex = 0;
            this.HealPercentSpinner.ValueChanged += new System.EventHandler(this.HealPercentSpinner_ValueChanged);
            // 
            // HealPercentPlusLabel
            // 
            this.HealPercentPlusLabel.AutoSize = true;
            this.HealPercentPlusLabel.Location = new System.Drawing.Point(88, 3);
            this.HealPercentPlusLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.HealPercentPlusLabel.Name = "HealPercentPlusLabel";
            this.HealPercentPlusLabel.Size = new System.Drawing.Size(24, 13);
            this.HealPercentPlusLabel.TabIndex = 2;
            this.HealPercentPlusLabel.Text = "% +";
            // 
            // HealValueSpinner
            // 
            this.HealValueSpinner.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.HealValueSpinner.Location = new System.Drawing.Point(115, 1);
            this.HealValueSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.HealValueSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.HealValueSpinner.Name = "HealValueSpinner";
            this.HealValueSpinner.Size = new System.Drawing.Size(45, 20);
            this.HealValueSpinner.TabIndex = 3;
            this.HealValueSpinner.ValueChanged += new System.EventHandler(this.HealValueSpinner_ValueChanged);
            // 
            // TorchFlowPanel
            // 
            this.TorchFlowPanel.Controls.Add(this.TorchLabel);
            this.TorchFlowPanel.Controls.Add(this.TorchSpinner);
            this.TorchFlowPanel.Controls.Add(this.PlaceableComboBox);
            this.TorchFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TorchFlowPanel.Location = new System.Drawing.Point(0, 44);
            this.TorchFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TorchFlowPanel.Name = "TorchFlowPanel";
            this.TorchFlowPanel.Size = new System.Drawing.Size(300, 32);
            this.TorchFlowPanel.TabIndex = 7;
            // 
            // TorchLabel
            // 
            this.TorchLabel.AutoSize = true;
            this.TorchLabel.Location = new System.Drawing.Point(3, 3);
            this.TorchLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.TorchLabel.MinimumSize = new System.Drawing.Size(36, 0);
            this.TorchLabel.Name = "TorchLabel";
            this.TorchLabel.Size = new System.Drawing.Size(71, 13);
            this.TorchLabel.TabIndex = 1;
            this.TorchLabel.Text = "TorchRadius:";
            // 
            // TorchSpinner
            // 
            this.TorchSpinner.Location = new System.Drawing.Point(77, 1);
            this.TorchSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.TorchSpinner.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.TorchSpinner.Name = "TorchSpinner";
            this.TorchSpinner.Size = new System.Drawing.Size(32, 20);
            this.TorchSpinner.TabIndex = 3;
            this.TactileEditorToolTip.SetToolTip(this.TorchSpinner, "The vision bonus this item grants\r\non use during fog of war.");
            this.TorchSpinner.ValueChanged += new System.EventHandler(this.TorchSpinner_ValueChanged);
            // 
            // PlaceableComboBox
            // 
            this.PlaceableComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlaceableComboBox.FormattingEnabled = true;
            this.PlaceableComboBox.Location = new System.Drawing.Point(112, 0);
            this.PlaceableComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.PlaceableComboBox.Name = "PlaceableComboBox";
            this.PlaceableComboBox.Size = new System.Drawing.Size(87, 21);
            this.PlaceableComboBox.TabIndex = 4;
            this.TactileEditorToolTip.SetToolTip(this.PlaceableComboBox, "This unit\'s placeable object type.\r\nUnless this is none, the item can be\r\nplaced " +
        "on the map and has some\r\nspecial effect.");
            this.PlaceableComboBox.SelectedIndexChanged += new System.EventHandler(this.PlaceableComboBox_SelectedIndexChanged);
            // 
            // RepairFlowPanel
            // 
            this.RepairFlowPanel.Controls.Add(this.RepairsLabel);
            this.RepairFlowPanel.Controls.Add(this.RepairPercentSpinner);
            this.RepairFlowPanel.Controls.Add(this.RepairPercentPlusLabel);
            this.RepairFlowPanel.Controls.Add(this.RepairValueSpinner);
            this.RepairFlowPanel.Controls.Add(this.RepairGoldLabel);
            this.RepairFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RepairFlowPanel.Location = new System.Drawing.Point(0, 76);
            this.RepairFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.RepairFlowPanel.Name = "RepairFlowPanel";
            this.RepairFlowPanel.Size = new System.Drawing.Size(300, 24);
            this.RepairFlowPanel.TabIndex = 4;
            // 
            // RepairsLabel
            // 
            this.RepairsLabel.AutoSize = true;
            this.RepairsLabel.Location = new System.Drawing.Point(3, 3);
            this.RepairsLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.RepairsLabel.MinimumSize = new System.Drawing.Size(36, 0);
            this.RepairsLabel.Name = "RepairsLabel";
            this.RepairsLabel.Size = new System.Drawing.Size(46, 13);
            this.RepairsLabel.TabIndex = 2;
            this.RepairsLabel.Text = "Repairs:";
            this.TactileEditorToolTip.SetToolTip(this.RepairsLabel, resources.GetString("RepairsLabel.ToolTip"));
            // 
            // RepairPercentSpinner
            // 
            this.RepairPercentSpinner.Location = new System.Drawing.Point(52, 1);
            this.RepairPercentSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.RepairPercentSpinner.Name = "RepairPercentSpinner";
            this.RepairPercentSpinner.Size = new System.Drawing.Size(40, 20);
            this.RepairPercentSpinner.TabIndex = 5;
            this.RepairPercentSpinner.ValueChanged += new System.EventHandler(this.RepairPercentSpinner_ValueChanged);
            // 
            // RepairPercentPlusLabel
            // 
            this.RepairPercentPlusLabel.AutoSize = true;
            this.RepairPercentPlusLabel.Location = new System.Drawing.Point(92, 3);
            this.RepairPercentPlusLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.RepairPercentPlusLabel.Name = "RepairPercentPlusLabel";
            this.RepairPercentPlusLabel.Size = new System.Drawing.Size(24, 13);
            this.RepairPercentPlusLabel.TabIndex = 2;
            this.RepairPercentPlusLabel.Text = "% +";
            // 
            // RepairValueSpinner
            // 
            this.RepairValueSpinner.Location = new System.Drawing.Point(119, 1);
            this.RepairValueSpinner.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.RepairValueSpinner.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.RepairValueSpinner.Name = "RepairValueSpinner";
            this.RepairValueSpinner.Size = new System.Drawing.Size(51, 20);
            this.RepairValueSpinner.TabIndex = 3;
            this.RepairValueSpinner.ValueChanged += new System.EventHandler(this.RepairValueSpinner_ValueChanged);
            // 
            // RepairGoldLabel
            // 
            this.RepairGoldLabel.AutoSize = true;
            this.RepairGoldLabel.Location = new System.Drawing.Point(170, 3);
            this.RepairGoldLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.RepairGoldLabel.Name = "RepairGoldLabel";
            this.RepairGoldLabel.Size = new System.Drawing.Size(15, 13);
            this.RepairGoldLabel.TabIndex = 6;
            this.RepairGoldLabel.Text = "G";
            // 
            // StatsTable
            // 
            this.StatsTable.ColumnCount = 2;
            this.StatsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.StatsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.StatsTable.Controls.Add(this.GrowthsFlowPanel, 1, 1);
            this.StatsTable.Controls.Add(this.BaseStatsFlowPanel, 1, 0);
            this.StatsTable.Controls.Add(this.flowLayoutPanel1, 1, 2);
            this.StatsTable.Controls.Add(this.StatGrowthLabel, 0, 1);
            this.StatsTable.Controls.Add(this.StatBuffLabel, 0, 2);
            this.StatsTable.Controls.Add(this.StatBoostLabel, 0, 0);
            this.StatsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatsTable.Location = new System.Drawing.Point(0, 120);
            this.StatsTable.Margin = new System.Windows.Forms.Padding(0);
            this.StatsTable.Name = "StatsTable";
            this.StatsTable.RowCount = 3;
            this.StatsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.StatsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.StatsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.StatsTable.Size = new System.Drawing.Size(300, 200);
            this.StatsTable.TabIndex = 18;
            // 
            // GrowthsFlowPanel
            // 
            this.GrowthsFlowPanel.Controls.Add(this.HpGrowthLabel);
            this.GrowthsFlowPanel.Controls.Add(this.PowGrowthLabel);
            this.GrowthsFlowPanel.Controls.Add(this.SklGrowthLabel);
            this.GrowthsFlowPanel.Controls.Add(this.SpdGrowthLabel);
            this.GrowthsFlowPanel.Controls.Add(this.LckGrowthLabel);
            this.GrowthsFlowPanel.Controls.Add(this.DefGrowthLabel);
            this.GrowthsFlowPanel.Controls.Add(this.ResGrowthLabel);
            this.GrowthsFlowPanel.Controls.Add(this.HpGrowthSpinner);
            this.GrowthsFlowPanel.Controls.Add(this.PowGrowthSpinner);
            this.GrowthsFlowPanel.Controls.Add(this.SklGrowthSpinner);
            this.GrowthsFlowPanel.Controls.Add(this.SpdGrowthSpinner);
            this.GrowthsFlowPanel.Controls.Add(this.LckGrowthSpinner);
            this.GrowthsFlowPanel.Controls.Add(this.DefGrowthSpinner);
            this.GrowthsFlowPanel.Controls.Add(this.ResGrowthSpinner);
            this.GrowthsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrowthsFlowPanel.Location = new System.Drawing.Point(44, 80);
            this.GrowthsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GrowthsFlowPanel.Name = "GrowthsFlowPanel";
            this.GrowthsFlowPanel.Size = new System.Drawing.Size(256, 40);
            this.GrowthsFlowPanel.TabIndex = 9;
            // 
            // HpGrowthLabel
            // 
            this.HpGrowthLabel.AutoSize = true;
            this.HpGrowthLabel.Location = new System.Drawing.Point(0, 1);
            this.HpGrowthLabel.Margin = new System.Windows.Forms.Padding(0, 1, 8, 1);
            this.HpGrowthLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.HpGrowthLabel.Name = "HpGrowthLabel";
            this.HpGrowthLabel.Size = new System.Drawing.Size(32, 13);
            this.HpGrowthLabel.TabIndex = 8;
            this.HpGrowthLabel.Text = "HP:";
            this.TactileEditorToolTip.SetToolTip(this.HpGrowthLabel, "Permanent HP growth bonus");
            // 
            // PowGrowthLabel
            // 
            this.PowGrowthLabel.AutoSize = true;
            this.PowGrowthLabel.Location = new System.Drawing.Point(40, 1);
            this.PowGrowthLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.PowGrowthLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.PowGrowthLabel.Name = "PowGrowthLabel";
            this.PowGrowthLabel.Size = new System.Drawing.Size(32, 13);
            this.PowGrowthLabel.TabIndex = 9;
            this.PowGrowthLabel.Text = "Pow:";
            this.TactileEditorToolTip.SetToolTip(this.PowGrowthLabel, "Permanent Power growth bonus");
            // 
            // SklGrowthLabel
            // 
            this.SklGrowthLabel.AutoSize = true;
            this.SklGrowthLabel.Location = new System.Drawing.Point(74, 1);
            this.SklGrowthLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.SklGrowthLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.SklGrowthLabel.Name = "SklGrowthLabel";
            this.SklGrowthLabel.Size = new System.Drawing.Size(32, 13);
            this.SklGrowthLabel.TabIndex = 10;
            this.SklGrowthLabel.Text = "Skl:";
            this.TactileEditorToolTip.SetToolTip(this.SklGrowthLabel, "Permanent Skill growth bonus");
            // 
            // SpdGrowthLabel
            // 
            this.SpdGrowthLabel.AutoSize = true;
            this.SpdGrowthLabel.Location = new System.Drawing.Point(108, 1);
            this.SpdGrowthLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.SpdGrowthLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.SpdGrowthLabel.Name = "SpdGrowthLabel";
            this.SpdGrowthLabel.Size = new System.Drawing.Size(32, 13);
            this.SpdGrowthLabel.TabIndex = 11;
            this.SpdGrowthLabel.Text = "Spd:";
            this.TactileEditorToolTip.SetToolTip(this.SpdGrowthLabel, "Permanent Speed growth bonus");
            // 
            // LckGrowthLabel
            // 
            this.LckGrowthLabel.AutoSize = true;
            this.LckGrowthLabel.Location = new System.Drawing.Point(142, 1);
            this.LckGrowthLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.LckGrowthLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.LckGrowthLabel.Name = "LckGrowthLabel";
            this.LckGrowthLabel.Size = new System.Drawing.Size(32, 13);
            this.LckGrowthLabel.TabIndex = 16;
            this.LckGrowthLabel.Text = "Lck:";
            this.TactileEditorToolTip.SetToolTip(this.LckGrowthLabel, "Permanent Luck growth bonus");
            // 
            // DefGrowthLabel
            // 
            this.DefGrowthLabel.AutoSize = true;
            this.DefGrowthLabel.Location = new System.Drawing.Point(176, 1);
            this.DefGrowthLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.DefGrowthLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.DefGrowthLabel.Name = "DefGrowthLabel";
            this.DefGrowthLabel.Size = new System.Drawing.Size(32, 13);
            this.DefGrowthLabel.TabIndex = 12;
            this.DefGrowthLabel.Text = "Def:";
            this.TactileEditorToolTip.SetToolTip(this.DefGrowthLabel, "Permanent Defense growth bonus");
            // 
            // ResGrowthLabel
            // 
            this.ResGrowthLabel.AutoSize = true;
            this.GrowthsFlowPanel.SetFlowBreak(this.ResGrowthLabel, true);
            this.ResGrowthLabel.Location = new System.Drawing.Point(210, 1);
            this.ResGrowthLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.ResGrowthLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.ResGrowthLabel.Name = "ResGrowthLabel";
            this.ResGrowthLabel.Size = new System.Drawing.Size(32, 13);
            this.ResGrowthLabel.TabIndex = 13;
            this.ResGrowthLabel.Text = "Res:";
            this.TactileEditorToolTip.SetToolTip(this.ResGrowthLabel, "Permanent Resistance growth bonus");
            // 
            // HpGrowthSpinner
            // 
            this.HpGrowthSpinner.Location = new System.Drawing.Point(0, 15);
            this.HpGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.HpGrowthSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.HpGrowthSpinner.MinimumSize = new System.Drawing.Size(40, 0);
            this.HpGrowthSpinner.Name = "HpGrowthSpinner";
            this.HpGrowthSpinner.Size = new System.Drawing.Size(40, 20);
            this.HpGrowthSpinner.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.HpGrowthSpinner, "Permanent HP growth bonus");
            this.HpGrowthSpinner.ValueChanged += new System.EventHandler(this.HpGrowthSpinner_ValueChanged);
            // 
            // PowGrowthSpinner
            // 
            this.PowGrowthSpinner.Location = new System.Drawing.Point(42, 15);
            this.PowGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.PowGrowthSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.PowGrowthSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.PowGrowthSpinner.Name = "PowGrowthSpinner";
            this.PowGrowthSpinner.Size = new System.Drawing.Size(32, 20);
            this.PowGrowthSpinner.TabIndex = 2;
            this.TactileEditorToolTip.SetToolTip(this.PowGrowthSpinner, "Permanent Power growth bonus");
            this.PowGrowthSpinner.ValueChanged += new System.EventHandler(this.PowGrowthSpinner_ValueChanged);
            // 
            // SklGrowthSpinner
            // 
            this.SklGrowthSpinner.Location = new System.Drawing.Point(76, 15);
            this.SklGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.SklGrowthSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.SklGrowthSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.SklGrowthSpinner.Name = "SklGrowthSpinner";
            this.SklGrowthSpinner.Size = new System.Drawing.Size(32, 20);
            this.SklGrowthSpinner.TabIndex = 3;
            this.TactileEditorToolTip.SetToolTip(this.SklGrowthSpinner, "Permanent Skill growth bonus");
            this.SklGrowthSpinner.ValueChanged += new System.EventHandler(this.SklGrowthSpinner_ValueChanged);
            // 
            // SpdGrowthSpinner
            // 
            this.SpdGrowthSpinner.Location = new System.Drawing.Point(110, 15);
            this.SpdGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.SpdGrowthSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.SpdGrowthSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.SpdGrowthSpinner.Name = "SpdGrowthSpinner";
            this.SpdGrowthSpinner.Size = new System.Drawing.Size(32, 20);
            this.SpdGrowthSpinner.TabIndex = 4;
            this.TactileEditorToolTip.SetToolTip(this.SpdGrowthSpinner, "Permanent Speed growth bonus");
            this.SpdGrowthSpinner.ValueChanged += new System.EventHandler(this.SpdGrowthSpinner_ValueChanged);
            // 
            // LckGrowthSpinner
            // 
            this.LckGrowthSpinner.Location = new System.Drawing.Point(144, 15);
            this.LckGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.LckGrowthSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.LckGrowthSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.LckGrowthSpinner.Name = "LckGrowthSpinner";
            this.LckGrowthSpinner.Size = new System.Drawing.Size(32, 20);
            this.LckGrowthSpinner.TabIndex = 15;
            this.TactileEditorToolTip.SetToolTip(this.LckGrowthSpinner, "Permanent Luck growth bonus");
            this.LckGrowthSpinner.ValueChanged += new System.EventHandler(this.LckGrowthSpinner_ValueChanged);
            // 
            // DefGrowthSpinner
            // 
            this.DefGrowthSpinner.Location = new System.Drawing.Point(178, 15);
            this.DefGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.DefGrowthSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.DefGrowthSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.DefGrowthSpinner.Name = "DefGrowthSpinner";
            this.DefGrowthSpinner.Size = new System.Drawing.Size(32, 20);
            this.DefGrowthSpinner.TabIndex = 5;
            this.TactileEditorToolTip.SetToolTip(this.DefGrowthSpinner, "Permanent Defense growth bonus");
            this.DefGrowthSpinner.ValueChanged += new System.EventHandler(this.DefGrowthSpinner_ValueChanged);
            // 
            // ResGrowthSpinner
            // 
            this.GrowthsFlowPanel.SetFlowBreak(this.ResGrowthSpinner, true);
            this.ResGrowthSpinner.Location = new System.Drawing.Point(212, 15);
            this.ResGrowthSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ResGrowthSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.ResGrowthSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.ResGrowthSpinner.Name = "ResGrowthSpinner";
            this.ResGrowthSpinner.Size = new System.Drawing.Size(32, 20);
            this.ResGrowthSpinner.TabIndex = 6;
            this.TactileEditorToolTip.SetToolTip(this.ResGrowthSpinner, "Permanent Resistance growth bonus");
            this.ResGrowthSpinner.ValueChanged += new System.EventHandler(this.ResGrowthSpinner_ValueChanged);
            // 
            // BaseStatsFlowPanel
            // 
            this.BaseStatsFlowPanel.Controls.Add(this.HpBoostLabel);
            this.BaseStatsFlowPanel.Controls.Add(this.PowBoostLabel);
            this.BaseStatsFlowPanel.Controls.Add(this.SklBoostLabel);
            this.BaseStatsFlowPanel.Controls.Add(this.SpdBoostLabel);
            this.BaseStatsFlowPanel.Controls.Add(this.LckBoostLabel);
            this.BaseStatsFlowPanel.Controls.Add(this.DefBoostLabel);
            this.BaseStatsFlowPanel.Controls.Add(this.ResBoostLabel);
            this.BaseStatsFlowPanel.Controls.Add(this.HpBoostSpinner);
            this.BaseStatsFlowPanel.Controls.Add(this.PowBoostSpinner);
            this.BaseStatsFlowPanel.Controls.Add(this.SklBoostSpinner);
            this.BaseStatsFlowPanel.Controls.Add(this.SpdBoostSpinner);
            this.BaseStatsFlowPanel.Controls.Add(this.LckBoostSpinner);
            this.BaseStatsFlowPanel.Controls.Add(this.DefBoostSpinner);
            this.BaseStatsFlowPanel.Controls.Add(this.ResBoostSpinner);
            this.BaseStatsFlowPanel.Controls.Add(this.MovBoostLabel);
            this.BaseStatsFlowPanel.Controls.Add(this.ConBoostLabel);
            this.BaseStatsFlowPanel.Controls.Add(this.WLvlBoostLabel);
            this.BaseStatsFlowPanel.Controls.Add(this.WExpBoostLabel);
            this.BaseStatsFlowPanel.Controls.Add(this.MovBoostSpinner);
            this.BaseStatsFlowPanel.Controls.Add(this.ConBoostSpinner);
            this.BaseStatsFlowPanel.Controls.Add(this.WLvlBoostSpinner);
            this.BaseStatsFlowPanel.Controls.Add(this.WExpBoostSpinner);
            this.BaseStatsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BaseStatsFlowPanel.Location = new System.Drawing.Point(44, 0);
            this.BaseStatsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BaseStatsFlowPanel.Name = "BaseStatsFlowPanel";
            this.BaseStatsFlowPanel.Size = new System.Drawing.Size(256, 80);
            this.BaseStatsFlowPanel.TabIndex = 1;
            // 
            // HpBoostLabel
            // 
            this.HpBoostLabel.AutoSize = true;
            this.HpBoostLabel.Location = new System.Drawing.Point(0, 1);
            this.HpBoostLabel.Margin = new System.Windows.Forms.Padding(0, 1, 8, 1);
            this.HpBoostLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.HpBoostLabel.Name = "HpBoostLabel";
            this.HpBoostLabel.Size = new System.Drawing.Size(32, 13);
            this.HpBoostLabel.TabIndex = 8;
            this.HpBoostLabel.Text = "HP:";
            this.TactileEditorToolTip.SetToolTip(this.HpBoostLabel, "Permanent HP bonus");
            // 
            // PowBoostLabel
            // 
            this.PowBoostLabel.AutoSize = true;
            this.PowBoostLabel.Location = new System.Drawing.Point(40, 1);
            this.PowBoostLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.PowBoostLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.PowBoostLabel.Name = "PowBoostLabel";
            this.PowBoostLabel.Size = new System.Drawing.Size(32, 13);
            this.PowBoostLabel.TabIndex = 9;
            this.PowBoostLabel.Text = "Pow:";
            this.TactileEditorToolTip.SetToolTip(this.PowBoostLabel, "Permanent Power bonus");
            // 
            // SklBoostLabel
            // 
            this.SklBoostLabel.AutoSize = true;
            this.SklBoostLabel.Location = new System.Drawing.Point(74, 1);
            this.SklBoostLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.SklBoostLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.SklBoostLabel.Name = "SklBoostLabel";
            this.SklBoostLabel.Size = new System.Drawing.Size(32, 13);
            this.SklBoostLabel.TabIndex = 10;
            this.SklBoostLabel.Text = "Skl:";
            this.TactileEditorToolTip.SetToolTip(this.SklBoostLabel, "Permanent Skill bonus");
            // 
            // SpdBoostLabel
            // 
            this.SpdBoostLabel.AutoSize = true;
            this.SpdBoostLabel.Location = new System.Drawing.Point(108, 1);
            this.SpdBoostLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.SpdBoostLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.SpdBoostLabel.Name = "SpdBoostLabel";
            this.SpdBoostLabel.Size = new System.Drawing.Size(32, 13);
            this.SpdBoostLabel.TabIndex = 11;
            this.SpdBoostLabel.Text = "Spd:";
            this.TactileEditorToolTip.SetToolTip(this.SpdBoostLabel, "Permanent Speed bonus");
            // 
            // LckBoostLabel
            // 
            this.LckBoostLabel.AutoSize = true;
            this.LckBoostLabel.Location = new System.Drawing.Point(142, 1);
            this.LckBoostLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.LckBoostLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.LckBoostLabel.Name = "LckBoostLabel";
            this.LckBoostLabel.Size = new System.Drawing.Size(32, 13);
            this.LckBoostLabel.TabIndex = 16;
            this.LckBoostLabel.Text = "Lck:";
            this.TactileEditorToolTip.SetToolTip(this.LckBoostLabel, "Permanent Luck bonus");
            // 
            // DefBoostLabel
            // 
            this.DefBoostLabel.AutoSize = true;
            this.DefBoostLabel.Location = new System.Drawing.Point(176, 1);
            this.DefBoostLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.DefBoostLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.DefBoostLabel.Name = "DefBoostLabel";
            this.DefBoostLabel.Size = new System.Drawing.Size(32, 13);
            this.DefBoostLabel.TabIndex = 12;
            this.DefBoostLabel.Text = "Def:";
            this.TactileEditorToolTip.SetToolTip(this.DefBoostLabel, "Permanent Defense bonus");
            // 
            // ResBoostLabel
            // 
            this.ResBoostLabel.AutoSize = true;
            this.BaseStatsFlowPanel.SetFlowBreak(this.ResBoostLabel, true);
            this.ResBoostLabel.Location = new System.Drawing.Point(210, 1);
            this.ResBoostLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.ResBoostLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.ResBoostLabel.Name = "ResBoostLabel";
            this.ResBoostLabel.Size = new System.Drawing.Size(32, 13);
            this.ResBoostLabel.TabIndex = 13;
            this.ResBoostLabel.Text = "Res:";
            this.TactileEditorToolTip.SetToolTip(this.ResBoostLabel, "Permanent Resistance bonus");
            // 
            // HpBoostSpinner
            // 
            this.HpBoostSpinner.Location = new System.Drawing.Point(0, 15);
            this.HpBoostSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.HpBoostSpinner.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.HpBoostSpinner.MinimumSize = new System.Drawing.Size(40, 0);
            this.HpBoostSpinner.Name = "HpBoostSpinner";
            this.HpBoostSpinner.Size = new System.Drawing.Size(40, 20);
            this.HpBoostSpinner.TabIndex = 1;
            this.TactileEditorToolTip.SetToolTip(this.HpBoostSpinner, "Permanent HP bonus");
            this.HpBoostSpinner.ValueChanged += new System.EventHandler(this.HpBaseSpinner_ValueChanged);
            // 
            // PowBoostSpinner
            // 
            this.PowBoostSpinner.Location = new System.Drawing.Point(42, 15);
            this.PowBoostSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.PowBoostSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.PowBoostSpinner.Name = "PowBoostSpinner";
            this.PowBoostSpinner.Size = new System.Drawing.Size(32, 20);
            this.PowBoostSpinner.TabIndex = 2;
            this.TactileEditorToolTip.SetToolTip(this.PowBoostSpinner, "Permanent Power bonus");
            this.PowBoostSpinner.ValueChanged += new System.EventHandler(this.PowBaseSpinner_ValueChanged);
            // 
            // SklBoostSpinner
            // 
            this.SklBoostSpinner.Location = new System.Drawing.Point(76, 15);
            this.SklBoostSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.SklBoostSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.SklBoostSpinner.Name = "SklBoostSpinner";
            this.SklBoostSpinner.Size = new System.Drawing.Size(32, 20);
            this.SklBoostSpinner.TabIndex = 3;
            this.TactileEditorToolTip.SetToolTip(this.SklBoostSpinner, "Permanent Skill bonus");
            this.SklBoostSpinner.ValueChanged += new System.EventHandler(this.SklBaseSpinner_ValueChanged);
            // 
            // SpdBoostSpinner
            // 
            this.SpdBoostSpinner.Location = new System.Drawing.Point(110, 15);
            this.SpdBoostSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.SpdBoostSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.SpdBoostSpinner.Name = "SpdBoostSpinner";
            this.SpdBoostSpinner.Size = new System.Drawing.Size(32, 20);
            this.SpdBoostSpinner.TabIndex = 4;
            this.TactileEditorToolTip.SetToolTip(this.SpdBoostSpinner, "Permanent Speed bonus");
            this.SpdBoostSpinner.ValueChanged += new System.EventHandler(this.SpdBaseSpinner_ValueChanged);
            // 
            // LckBoostSpinner
            // 
            this.LckBoostSpinner.Location = new System.Drawing.Point(144, 15);
            this.LckBoostSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.LckBoostSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.LckBoostSpinner.Name = "LckBoostSpinner";
            this.LckBoostSpinner.Size = new System.Drawing.Size(32, 20);
            this.LckBoostSpinner.TabIndex = 15;
            this.TactileEditorToolTip.SetToolTip(this.LckBoostSpinner, "Permanent Luck bonus");
            this.LckBoostSpinner.ValueChanged += new System.EventHandler(this.LckBaseSpinner_ValueChanged);
            // 
            // DefBoostSpinner
            // 
            this.DefBoostSpinner.Location = new System.Drawing.Point(178, 15);
            this.DefBoostSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.DefBoostSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.DefBoostSpinner.Name = "DefBoostSpinner";
            this.DefBoostSpinner.Size = new System.Drawing.Size(32, 20);
            this.DefBoostSpinner.TabIndex = 5;
            this.TactileEditorToolTip.SetToolTip(this.DefBoostSpinner, "Permanent Defense bonus");
            this.DefBoostSpinner.ValueChanged += new System.EventHandler(this.DefBaseSpinner_ValueChanged);
            // 
            // ResBoostSpinner
            // 
            this.BaseStatsFlowPanel.SetFlowBreak(this.ResBoostSpinner, true);
            this.ResBoostSpinner.Location = new System.Drawing.Point(212, 15);
            this.ResBoostSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ResBoostSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.ResBoostSpinner.Name = "ResBoostSpinner";
            this.ResBoostSpinner.Size = new System.Drawing.Size(32, 20);
            this.ResBoostSpinner.TabIndex = 6;
            this.TactileEditorToolTip.SetToolTip(this.ResBoostSpinner, "Permanent Resistance bonus");
            this.ResBoostSpinner.ValueChanged += new System.EventHandler(this.ResBaseSpinner_ValueChanged);
            // 
            // MovBoostLabel
            // 
            this.MovBoostLabel.AutoSize = true;
            this.MovBoostLabel.Location = new System.Drawing.Point(0, 36);
            this.MovBoostLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.MovBoostLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.MovBoostLabel.Name = "MovBoostLabel";
            this.MovBoostLabel.Size = new System.Drawing.Size(32, 13);
            this.MovBoostLabel.TabIndex = 17;
            this.MovBoostLabel.Text = "Mov:";
            this.TactileEditorToolTip.SetToolTip(this.MovBoostLabel, "Permanent Movement bonus");
            // 
            // ConBoostLabel
            // 
            this.ConBoostLabel.AutoSize = true;
            this.ConBoostLabel.Location = new System.Drawing.Point(34, 36);
            this.ConBoostLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.ConBoostLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.ConBoostLabel.Name = "ConBoostLabel";
            this.ConBoostLabel.Size = new System.Drawing.Size(32, 13);
            this.ConBoostLabel.TabIndex = 14;
            this.ConBoostLabel.Text = "Con:";
            this.TactileEditorToolTip.SetToolTip(this.ConBoostLabel, "Permanent Constitution bonus");
            // 
            // WLvlBoostLabel
            // 
            this.WLvlBoostLabel.AutoSize = true;
            this.WLvlBoostLabel.Location = new System.Drawing.Point(68, 36);
            this.WLvlBoostLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.WLvlBoostLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.WLvlBoostLabel.Name = "WLvlBoostLabel";
            this.WLvlBoostLabel.Size = new System.Drawing.Size(35, 13);
            this.WLvlBoostLabel.TabIndex = 18;
            this.WLvlBoostLabel.Text = "WLvl:";
            this.TactileEditorToolTip.SetToolTip(this.WLvlBoostLabel, "Permanent Weapon Level bonus.\r\nThe user gains this many ranks in\r\nthe primary wea" +
        "pon type of the\r\nweapon they have equipped.\r\nCannot be used if unarmed.");
            // 
            // WExpBoostLabel
            // 
            this.WExpBoostLabel.AutoSize = true;
            this.BaseStatsFlowPanel.SetFlowBreak(this.WExpBoostLabel, true);
            this.WExpBoostLabel.Location = new System.Drawing.Point(105, 36);
            this.WExpBoostLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.WExpBoostLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.WExpBoostLabel.Name = "WExpBoostLabel";
            this.WExpBoostLabel.Size = new System.Drawing.Size(39, 13);
            this.WExpBoostLabel.TabIndex = 19;
            this.WExpBoostLabel.Text = "WExp:";
            this.TactileEditorToolTip.SetToolTip(this.WExpBoostLabel, "Permanent Weapon Exp bonus.\r\nThe user gains this much exp in\r\nthe primary weapon" +
        " type of the\r\nweapon they have equipped.\r\nCannot be used if unarmed.");
            // 
            // MovBoostSpinner
            // 
            this.MovBoostSpinner.Location = new System.Drawing.Point(0, 50);
            this.MovBoostSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.MovBoostSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.MovBoostSpinner.Name = "MovBoostSpinner";
            this.MovBoostSpinner.Size = new System.Drawing.Size(32, 20);
            this.MovBoostSpinner.TabIndex = 20;
            this.TactileEditorToolTip.SetToolTip(this.MovBoostSpinner, "Permanent Movement bonus");
            this.MovBoostSpinner.ValueChanged += new System.EventHandler(this.MovBoostSpinner_ValueChanged);
            // 
            // ConBoostSpinner
            // 
            this.ConBoostSpinner.Location = new System.Drawing.Point(34, 50);
            this.ConBoostSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ConBoostSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.ConBoostSpinner.Name = "ConBoostSpinner";
            this.ConBoostSpinner.Size = new System.Drawing.Size(32, 20);
            this.ConBoostSpinner.TabIndex = 7;
            this.TactileEditorToolTip.SetToolTip(this.ConBoostSpinner, "Permanent Constitution bonus");
            this.ConBoostSpinner.ValueChanged += new System.EventHandler(this.ConBaseSpinner_ValueChanged);
            // 
            // WLvlBoostSpinner
            // 
            this.WLvlBoostSpinner.Location = new System.Drawing.Point(68, 50);
            this.WLvlBoostSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.WLvlBoostSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.WLvlBoostSpinner.Name = "WLvlBoostSpinner";
            this.WLvlBoostSpinner.Size = new System.Drawing.Size(32, 20);
            this.WLvlBoostSpinner.TabIndex = 21;
            this.TactileEditorToolTip.SetToolTip(this.WLvlBoostSpinner, "Permanent Weapon Level bonus.\r\nThe user gains this many ranks in\r\nthe primary wea" +
        "pon type of the\r\nweapon they have equipped.\r\nCannot be used if unarmed.");
            this.WLvlBoostSpinner.ValueChanged += new System.EventHandler(this.WLvlBoostSpinner_ValueChanged);
            // 
            // WExpBoostSpinner
            // 
            this.BaseStatsFlowPanel.SetFlowBreak(this.WExpBoostSpinner, true);
            this.WExpBoostSpinner.Location = new System.Drawing.Point(102, 50);
            this.WExpBoostSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.WExpBoostSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.WExpBoostSpinner.Name = "WExpBoostSpinner";
            this.WExpBoostSpinner.Size = new System.Drawing.Size(32, 20);
            this.WExpBoostSpinner.TabIndex = 22;
            this.TactileEditorToolTip.SetToolTip(this.WExpBoostSpinner, "Permanent Weapon Exp bonus.\r\nThe user gains this much exp in\r\nthe primary weapon" +
        " type of the\r\nweapon they have equipped.\r\nCannot be used if unarmed.");
            this.WExpBoostSpinner.ValueChanged += new System.EventHandler(this.WExpBoostSpinner_ValueChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.PowBuffLabel);
            this.flowLayoutPanel1.Controls.Add(this.SklBuffLabel);
            this.flowLayoutPanel1.Controls.Add(this.SpdBuffLabel);
            this.flowLayoutPanel1.Controls.Add(this.LckBuffLabel);
            this.flowLayoutPanel1.Controls.Add(this.DefBuffLabel);
            this.flowLayoutPanel1.Controls.Add(this.ResBuffLabel);
            this.flowLayoutPanel1.Controls.Add(this.PowBuffSpinner);
            this.flowLayoutPanel1.Controls.Add(this.SklBuffSpinner);
            this.flowLayoutPanel1.Controls.Add(this.SpdBuffSpinner);
            this.flowLayoutPanel1.Controls.Add(this.LckBuffSpinner);
            this.flowLayoutPanel1.Controls.Add(this.DefBuffSpinner);
            this.flowLayoutPanel1.Controls.Add(this.ResBuffSpinner);
            this.flowLayoutPanel1.Controls.Add(this.MovBuffLabel);
            this.flowLayoutPanel1.Controls.Add(this.ConBuffLabel);
            this.flowLayoutPanel1.Controls.Add(this.MovBuffSpinner);
            this.flowLayoutPanel1.Controls.Add(this.ConBuffSpinner);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(44, 120);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(256, 80);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // PowBuffLabel
            // 
            this.PowBuffLabel.AutoSize = true;
            this.PowBuffLabel.Location = new System.Drawing.Point(0, 1);
            this.PowBuffLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.PowBuffLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.PowBuffLabel.Name = "PowBuffLabel";
            this.PowBuffLabel.Size = new System.Drawing.Size(32, 13);
            this.PowBuffLabel.TabIndex = 9;
            this.PowBuffLabel.Text = "Pow:";
            this.TactileEditorToolTip.SetToolTip(this.PowBuffLabel, "Temporary Power bonus");
            // 
            // SklBuffLabel
            // 
            this.SklBuffLabel.AutoSize = true;
            this.SklBuffLabel.Location = new System.Drawing.Point(34, 1);
            this.SklBuffLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.SklBuffLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.SklBuffLabel.Name = "SklBuffLabel";
            this.SklBuffLabel.Size = new System.Drawing.Size(32, 13);
            this.SklBuffLabel.TabIndex = 10;
            this.SklBuffLabel.Text = "Skl:";
            this.TactileEditorToolTip.SetToolTip(this.SklBuffLabel, "Temporary Skill bonus");
            // 
            // SpdBuffLabel
            // 
            this.SpdBuffLabel.AutoSize = true;
            this.SpdBuffLabel.Location = new System.Drawing.Point(68, 1);
            this.SpdBuffLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.SpdBuffLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.SpdBuffLabel.Name = "SpdBuffLabel";
            this.SpdBuffLabel.Size = new System.Drawing.Size(32, 13);
            this.SpdBuffLabel.TabIndex = 11;
            this.SpdBuffLabel.Text = "Spd:";
            this.TactileEditorToolTip.SetToolTip(this.SpdBuffLabel, "Temporary Speed bonus");
            // 
            // LckBuffLabel
            // 
            this.LckBuffLabel.AutoSize = true;
            this.LckBuffLabel.Location = new System.Drawing.Point(102, 1);
            this.LckBuffLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.LckBuffLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.LckBuffLabel.Name = "LckBuffLabel";
            this.LckBuffLabel.Size = new System.Drawing.Size(32, 13);
            this.LckBuffLabel.TabIndex = 16;
            this.LckBuffLabel.Text = "Lck:";
            this.TactileEditorToolTip.SetToolTip(this.LckBuffLabel, "Temporary Luck bonus");
            // 
            // DefBuffLabel
            // 
            this.DefBuffLabel.AutoSize = true;
            this.DefBuffLabel.Location = new System.Drawing.Point(136, 1);
            this.DefBuffLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.DefBuffLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.DefBuffLabel.Name = "DefBuffLabel";
            this.DefBuffLabel.Size = new System.Drawing.Size(32, 13);
            this.DefBuffLabel.TabIndex = 12;
            this.DefBuffLabel.Text = "Def:";
            this.TactileEditorToolTip.SetToolTip(this.DefBuffLabel, "Temporary Defense bonus");
            // 
            // ResBuffLabel
            // 
            this.ResBuffLabel.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.ResBuffLabel, true);
            this.ResBuffLabel.Location = new System.Drawing.Point(170, 1);
            this.ResBuffLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.ResBuffLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.ResBuffLabel.Name = "ResBuffLabel";
            this.ResBuffLabel.Size = new System.Drawing.Size(32, 13);
            this.ResBuffLabel.TabIndex = 13;
            this.ResBuffLabel.Text = "Res:";
            this.TactileEditorToolTip.SetToolTip(this.ResBuffLabel, "Temporary Resistance bonus");
            // 
            // PowBuffSpinner
            // 
            this.PowBuffSpinner.Location = new System.Drawing.Point(0, 15);
            this.PowBuffSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.PowBuffSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.PowBuffSpinner.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.PowBuffSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.PowBuffSpinner.Name = "PowBuffSpinner";
            this.PowBuffSpinner.Size = new System.Drawing.Size(32, 20);
            this.PowBuffSpinner.TabIndex = 2;
            this.TactileEditorToolTip.SetToolTip(this.PowBuffSpinner, "Temporary Power bonus");
            this.PowBuffSpinner.ValueChanged += new System.EventHandler(this.PowBuffSpinner_ValueChanged);
            // 
            // SklBuffSpinner
            // 
            this.SklBuffSpinner.Location = new System.Drawing.Point(34, 15);
            this.SklBuffSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.SklBuffSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.SklBuffSpinner.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.SklBuffSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.SklBuffSpinner.Name = "SklBuffSpinner";
            this.SklBuffSpinner.Size = new System.Drawing.Size(32, 20);
            this.SklBuffSpinner.TabIndex = 3;
            this.TactileEditorToolTip.SetToolTip(this.SklBuffSpinner, "Temporary Skill bonus");
            this.SklBuffSpinner.ValueChanged += new System.EventHandler(this.SklBuffSpinner_ValueChanged);
            // 
            // SpdBuffSpinner
            // 
            this.SpdBuffSpinner.Location = new System.Drawing.Point(68, 15);
            this.SpdBuffSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.SpdBuffSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.SpdBuffSpinner.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.SpdBuffSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.SpdBuffSpinner.Name = "SpdBuffSpinner";
            this.SpdBuffSpinner.Size = new System.Drawing.Size(32, 20);
            this.SpdBuffSpinner.TabIndex = 4;
            this.TactileEditorToolTip.SetToolTip(this.SpdBuffSpinner, "Temporary Speed bonus");
            this.SpdBuffSpinner.ValueChanged += new System.EventHandler(this.SpdBuffSpinner_ValueChanged);
            // 
            // LckBuffSpinner
            // 
            this.LckBuffSpinner.Location = new System.Drawing.Point(102, 15);
            this.LckBuffSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.LckBuffSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.LckBuffSpinner.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.LckBuffSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.LckBuffSpinner.Name = "LckBuffSpinner";
            this.LckBuffSpinner.Size = new System.Drawing.Size(32, 20);
            this.LckBuffSpinner.TabIndex = 15;
            this.TactileEditorToolTip.SetToolTip(this.LckBuffSpinner, "Temporary Luck bonus");
            this.LckBuffSpinner.ValueChanged += new System.EventHandler(this.LckBuffSpinner_ValueChanged);
            // 
            // DefBuffSpinner
            // 
            this.DefBuffSpinner.Location = new System.Drawing.Point(136, 15);
            this.DefBuffSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.DefBuffSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.DefBuffSpinner.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.DefBuffSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.DefBuffSpinner.Name = "DefBuffSpinner";
            this.DefBuffSpinner.Size = new System.Drawing.Size(32, 20);
            this.DefBuffSpinner.TabIndex = 5;
            this.TactileEditorToolTip.SetToolTip(this.DefBuffSpinner, "Temporary Defense bonus");
            this.DefBuffSpinner.ValueChanged += new System.EventHandler(this.DefBuffSpinner_ValueChanged);
            // 
            // ResBuffSpinner
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.ResBuffSpinner, true);
            this.ResBuffSpinner.Location = new System.Drawing.Point(170, 15);
            this.ResBuffSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ResBuffSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.ResBuffSpinner.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.ResBuffSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.ResBuffSpinner.Name = "ResBuffSpinner";
            this.ResBuffSpinner.Size = new System.Drawing.Size(32, 20);
            this.ResBuffSpinner.TabIndex = 6;
            this.TactileEditorToolTip.SetToolTip(this.ResBuffSpinner, "Temporary Resistance bonus");
            this.ResBuffSpinner.ValueChanged += new System.EventHandler(this.ResBuffSpinner_ValueChanged);
            // 
            // MovBuffLabel
            // 
            this.MovBuffLabel.AutoSize = true;
            this.MovBuffLabel.Location = new System.Drawing.Point(0, 36);
            this.MovBuffLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.MovBuffLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.MovBuffLabel.Name = "MovBuffLabel";
            this.MovBuffLabel.Size = new System.Drawing.Size(32, 13);
            this.MovBuffLabel.TabIndex = 17;
            this.MovBuffLabel.Text = "Mov:";
            this.TactileEditorToolTip.SetToolTip(this.MovBuffLabel, "Temporary Movement bonus");
            // 
            // ConBuffLabel
            // 
            this.ConBuffLabel.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.ConBuffLabel, true);
            this.ConBuffLabel.Location = new System.Drawing.Point(34, 36);
            this.ConBuffLabel.Margin = new System.Windows.Forms.Padding(0, 1, 2, 1);
            this.ConBuffLabel.MinimumSize = new System.Drawing.Size(32, 0);
            this.ConBuffLabel.Name = "ConBuffLabel";
            this.ConBuffLabel.Size = new System.Drawing.Size(32, 13);
            this.ConBuffLabel.TabIndex = 18;
            this.ConBuffLabel.Text = "Con:";
            this.TactileEditorToolTip.SetToolTip(this.ConBuffLabel, "Temporary Constitution bonus");
            // 
            // MovBuffSpinner
            // 
            this.MovBuffSpinner.Location = new System.Drawing.Point(0, 50);
            this.MovBuffSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.MovBuffSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.MovBuffSpinner.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.MovBuffSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.MovBuffSpinner.Name = "MovBuffSpinner";
            this.MovBuffSpinner.Size = new System.Drawing.Size(32, 20);
            this.MovBuffSpinner.TabIndex = 19;
            this.TactileEditorToolTip.SetToolTip(this.MovBuffSpinner, "Temporary Movement bonus");
            this.MovBuffSpinner.ValueChanged += new System.EventHandler(this.MovBuffSpinner_ValueChanged);
            // 
            // ConBuffSpinner
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.ConBuffSpinner, true);
            this.ConBuffSpinner.Location = new System.Drawing.Point(34, 50);
            this.ConBuffSpinner.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ConBuffSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.ConBuffSpinner.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.ConBuffSpinner.MinimumSize = new System.Drawing.Size(32, 0);
            this.ConBuffSpinner.Name = "ConBuffSpinner";
            this.ConBuffSpinner.Size = new System.Drawing.Size(32, 20);
            this.ConBuffSpinner.TabIndex = 20;
            this.TactileEditorToolTip.SetToolTip(this.ConBuffSpinner, "Temporary Constitution bonus");
            this.ConBuffSpinner.ValueChanged += new System.EventHandler(this.ConBuffSpinner_ValueChanged);
            // 
            // StatGrowthLabel
            // 
            this.StatGrowthLabel.AutoSize = true;
            this.StatGrowthLabel.Location = new System.Drawing.Point(0, 83);
            this.StatGrowthLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.StatGrowthLabel.MinimumSize = new System.Drawing.Size(36, 0);
            this.StatGrowthLabel.Name = "StatGrowthLabel";
            this.StatGrowthLabel.Size = new System.Drawing.Size(44, 13);
            this.StatGrowthLabel.TabIndex = 19;
            this.StatGrowthLabel.Text = "Growth:";
            this.TactileEditorToolTip.SetToolTip(this.StatGrowthLabel, "This item\'s permanent growth\r\nrate bonuses when used.");
            // 
            // StatBuffLabel
            // 
            this.StatBuffLabel.AutoSize = true;
            this.StatBuffLabel.Location = new System.Drawing.Point(3, 123);
            this.StatBuffLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.StatBuffLabel.MinimumSize = new System.Drawing.Size(36, 0);
            this.StatBuffLabel.Name = "StatBuffLabel";
            this.StatBuffLabel.Size = new System.Drawing.Size(36, 13);
            this.StatBuffLabel.TabIndex = 18;
            this.StatBuffLabel.Text = "Buff:";
            this.TactileEditorToolTip.SetToolTip(this.StatBuffLabel, "This item\'s temporary stat\r\nbonuses. when used.");
            // 
            // StatBoostLabel
            // 
            this.StatBoostLabel.AutoSize = true;
            this.StatBoostLabel.Location = new System.Drawing.Point(3, 3);
            this.StatBoostLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.StatBoostLabel.MinimumSize = new System.Drawing.Size(36, 0);
            this.StatBoostLabel.Name = "StatBoostLabel";
            this.StatBoostLabel.Size = new System.Drawing.Size(36, 26);
            this.StatBoostLabel.TabIndex = 20;
            this.StatBoostLabel.Text = "Stat Gain:";
            this.TactileEditorToolTip.SetToolTip(this.StatBoostLabel, "This item\'s permanent stat\r\nbonuses. when used.");
            // 
            // StatBoostTextFlowPanel
            // 
            this.StatBoostTextFlowPanel.Controls.Add(this.StatBoostTextLabel);
            this.StatBoostTextFlowPanel.Controls.Add(this.StatBoostTextBox);
            this.StatBoostTextFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatBoostTextFlowPanel.Location = new System.Drawing.Point(0, 100);
            this.StatBoostTextFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.StatBoostTextFlowPanel.Name = "StatBoostTextFlowPanel";
            this.StatBoostTextFlowPanel.Size = new System.Drawing.Size(300, 20);
            this.StatBoostTextFlowPanel.TabIndex = 19;
            // 
            // StatBoostTextLabel
            // 
            this.StatBoostTextLabel.AutoSize = true;
            this.StatBoostTextLabel.Location = new System.Drawing.Point(3, 3);
            this.StatBoostTextLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.StatBoostTextLabel.MinimumSize = new System.Drawing.Size(36, 0);
            this.StatBoostTextLabel.Name = "StatBoostTextLabel";
            this.StatBoostTextLabel.Size = new System.Drawing.Size(93, 13);
            this.StatBoostTextLabel.TabIndex = 0;
            this.StatBoostTextLabel.Text = "Stat Boost Popup:";
            this.TactileEditorToolTip.SetToolTip(this.StatBoostTextLabel, "The text displayed in a popup\r\nwhen this item is used.");
            // 
            // StatBoostTextBox
            // 
            this.StatBoostTextBox.Location = new System.Drawing.Point(99, 0);
            this.StatBoostTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.StatBoostTextBox.Name = "StatBoostTextBox";
            this.StatBoostTextBox.Size = new System.Drawing.Size(124, 20);
            this.StatBoostTextBox.TabIndex = 0;
            this.TactileEditorToolTip.SetToolTip(this.StatBoostTextBox, "The text displayed in a popup\r\nwhen this item is used.");
            this.StatBoostTextBox.TextChanged += new System.EventHandler(this.StatBoostTextBox_TextChanged);
            // 
            // TactileItemEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RightControlColumn);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(0, 1080);
            this.MinimumSize = new System.Drawing.Size(300, 468);
            this.Name = "TactileItemEditor";
            this.Size = new System.Drawing.Size(300, 468);
            this.RightControlColumn.ResumeLayout(false);
            this.PromotionFlowPanel.ResumeLayout(false);
            this.PromotionFlowPanel.PerformLayout();
            this.KeyTypeFlowPanel.ResumeLayout(false);
            this.KeyTypeFlowPanel.PerformLayout();
            this.HealFlowPanel.ResumeLayout(false);
            this.HealFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HealPercentSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HealValueSpinner)).EndInit();
            this.TorchFlowPanel.ResumeLayout(false);
            this.TorchFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TorchSpinner)).EndInit();
            this.RepairFlowPanel.ResumeLayout(false);
            this.RepairFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RepairPercentSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepairValueSpinner)).EndInit();
            this.StatsTable.ResumeLayout(false);
            this.StatsTable.PerformLayout();
            this.GrowthsFlowPanel.ResumeLayout(false);
            this.GrowthsFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HpGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefGrowthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResGrowthSpinner)).EndInit();
            this.BaseStatsFlowPanel.ResumeLayout(false);
            this.BaseStatsFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HpBoostSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowBoostSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklBoostSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdBoostSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckBoostSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefBoostSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResBoostSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MovBoostSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConBoostSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WLvlBoostSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WExpBoostSpinner)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PowBuffSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SklBuffSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpdBuffSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LckBuffSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefBuffSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResBuffSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MovBuffSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConBuffSpinner)).EndInit();
            this.StatBoostTextFlowPanel.ResumeLayout(false);
            this.StatBoostTextFlowPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
