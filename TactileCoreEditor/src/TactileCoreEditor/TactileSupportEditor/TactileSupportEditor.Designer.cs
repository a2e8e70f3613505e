using TactileCoreEditor.Interfaces;

namespace TactileCoreEditor.TactileSupportEditor
{
	partial class TactileSupportEditor : ITactileEditor
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.MainTableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.ControlsTableColumns = new System.Windows.Forms.TableLayoutPanel();
			this.LeftControlColumn = new System.Windows.Forms.TableLayoutPanel();
			this.SupportsPanel = new System.Windows.Forms.Panel();
			this.SupportsDataFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.Actor2FlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.Actor2Label = new System.Windows.Forms.Label();
			this.Actor2Spinner = new System.Windows.Forms.NumericUpDown();
			this.Actor2TextBox = new System.Windows.Forms.TextBox();
			this.NameFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.KeyLabel = new System.Windows.Forms.Label();
			this.KeyText = new System.Windows.Forms.TextBox();
			this.LabelsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.FieldConvoLabel = new System.Windows.Forms.Label();
			this.BaseConvoLabel = new System.Windows.Forms.Label();
			this.Actor1FlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.Actor1Label = new System.Windows.Forms.Label();
			this.Actor1Spinner = new System.Windows.Forms.NumericUpDown();
			this.Actor1TextBox = new System.Windows.Forms.TextBox();
			this.SupportListPanel = new System.Windows.Forms.Panel();
			this.SupportListBox = new System.Windows.Forms.ListBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ProgramControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.SaveButton = new System.Windows.Forms.Button();
			this.AddRemoveFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.AddSupportButton = new System.Windows.Forms.Button();
			this.SupportPositionSpinner = new System.Windows.Forms.NumericUpDown();
			this.RemoveSupportButton = new System.Windows.Forms.Button();
			this.TactileEditorToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.MainTableLayout.SuspendLayout();
			this.ControlsTableColumns.SuspendLayout();
			this.LeftControlColumn.SuspendLayout();
			this.SupportsPanel.SuspendLayout();
			this.SupportsDataFlowPanel.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
			this.Actor2FlowPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Actor2Spinner)).BeginInit();
			this.NameFlowPanel.SuspendLayout();
			this.LabelsFlowPanel.SuspendLayout();
			this.Actor1FlowPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Actor1Spinner)).BeginInit();
			this.SupportListPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.ProgramControlsFlowPanel.SuspendLayout();
			this.AddRemoveFlowPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SupportPositionSpinner)).BeginInit();
			this.SuspendLayout();
			// 
			// MainTableLayout
			// 
			this.MainTableLayout.ColumnCount = 1;
			this.MainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.MainTableLayout.Controls.Add(this.ControlsTableColumns, 0, 0);
			this.MainTableLayout.Controls.Add(this.tableLayoutPanel1, 0, 1);
			this.MainTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTableLayout.Location = new System.Drawing.Point(0, 0);
			this.MainTableLayout.Name = "MainTableLayout";
			this.MainTableLayout.RowCount = 2;
			this.MainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.MainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.MainTableLayout.Size = new System.Drawing.Size(784, 560);
			this.MainTableLayout.TabIndex = 0;
			// 
			// ControlsTableColumns
			// 
			this.ControlsTableColumns.ColumnCount = 2;
			this.ControlsTableColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.ControlsTableColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.ControlsTableColumns.Controls.Add(this.LeftControlColumn, 1, 0);
			this.ControlsTableColumns.Controls.Add(this.SupportListPanel, 0, 0);
			this.ControlsTableColumns.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ControlsTableColumns.Location = new System.Drawing.Point(3, 3);
			this.ControlsTableColumns.Name = "ControlsTableColumns";
			this.ControlsTableColumns.RowCount = 1;
			this.ControlsTableColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.ControlsTableColumns.Size = new System.Drawing.Size(778, 474);
			this.ControlsTableColumns.TabIndex = 0;
			// 
			// LeftControlColumn
			// 
			this.LeftControlColumn.ColumnCount = 1;
			this.LeftControlColumn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.LeftControlColumn.Controls.Add(this.SupportsPanel, 0, 4);
			this.LeftControlColumn.Controls.Add(this.Actor2FlowPanel, 0, 2);
			this.LeftControlColumn.Controls.Add(this.NameFlowPanel, 0, 0);
			this.LeftControlColumn.Controls.Add(this.LabelsFlowPanel, 0, 3);
			this.LeftControlColumn.Controls.Add(this.Actor1FlowPanel, 0, 1);
			this.LeftControlColumn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LeftControlColumn.Location = new System.Drawing.Point(203, 3);
			this.LeftControlColumn.Name = "LeftControlColumn";
			this.LeftControlColumn.RowCount = 5;
			this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.LeftControlColumn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.LeftControlColumn.Size = new System.Drawing.Size(612, 468);
			this.LeftControlColumn.TabIndex = 0;
			// 
			// SupportsPanel
			// 
			this.SupportsPanel.AutoScroll = true;
			this.SupportsPanel.Controls.Add(this.SupportsDataFlowPanel);
			this.SupportsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SupportsPanel.Location = new System.Drawing.Point(0, 80);
			this.SupportsPanel.Margin = new System.Windows.Forms.Padding(0);
			this.SupportsPanel.Name = "SupportsPanel";
			this.SupportsPanel.Size = new System.Drawing.Size(612, 428);
			this.SupportsPanel.TabIndex = 11;
			// 
			// SupportsDataFlowPanel
			// 
			this.SupportsDataFlowPanel.AutoSize = true;
			this.SupportsDataFlowPanel.Controls.Add(this.flowLayoutPanel1);
			this.SupportsDataFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SupportsDataFlowPanel.Location = new System.Drawing.Point(0, 0);
			this.SupportsDataFlowPanel.Margin = new System.Windows.Forms.Padding(0);
			this.SupportsDataFlowPanel.Name = "SupportsDataFlowPanel";
			this.SupportsDataFlowPanel.Size = new System.Drawing.Size(612, 428);
			this.SupportsDataFlowPanel.TabIndex = 1;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.numericUpDown1);
			this.flowLayoutPanel1.Controls.Add(this.textBox1);
			this.flowLayoutPanel1.Controls.Add(this.textBox2);
			this.flowLayoutPanel1.Controls.Add(this.numericUpDown2);
			this.flowLayoutPanel1.Controls.Add(this.textBox3);
			this.flowLayoutPanel1.Controls.Add(this.textBox4);
			this.flowLayoutPanel1.Controls.Add(this.numericUpDown3);
			this.flowLayoutPanel1.Controls.Add(this.textBox5);
			this.flowLayoutPanel1.Controls.Add(this.textBox6);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(303, 152);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(0, 0);
			this.numericUpDown1.Margin = new System.Windows.Forms.Padding(0);
			this.numericUpDown1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(40, 20);
			this.numericUpDown1.TabIndex = 6;
			this.TactileEditorToolTip.SetToolTip(this.numericUpDown1, "Support points required for C rank support.\r\nIf negative, the support cannot be i" +
        "nitiated\r\nby the player.");
			this.numericUpDown1.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(40, 0);
			this.textBox1.Margin = new System.Windows.Forms.Padding(0);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(128, 20);
			this.textBox1.TabIndex = 7;
			this.TactileEditorToolTip.SetToolTip(this.textBox1, "C rank field conversation");
			// 
			// textBox2
			// 
			this.flowLayoutPanel1.SetFlowBreak(this.textBox2, true);
			this.textBox2.Location = new System.Drawing.Point(168, 0);
			this.textBox2.Margin = new System.Windows.Forms.Padding(0);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(128, 20);
			this.textBox2.TabIndex = 8;
			this.TactileEditorToolTip.SetToolTip(this.textBox2, "C rank base conversation");
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new System.Drawing.Point(0, 20);
			this.numericUpDown2.Margin = new System.Windows.Forms.Padding(0);
			this.numericUpDown2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(40, 20);
			this.numericUpDown2.TabIndex = 9;
			this.TactileEditorToolTip.SetToolTip(this.numericUpDown2, "Support points required for B rank support.\r\nIf negative, the support cannot be i" +
        "nitiated\r\nby the player.");
			this.numericUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(40, 20);
			this.textBox3.Margin = new System.Windows.Forms.Padding(0);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(128, 20);
			this.textBox3.TabIndex = 10;
			this.TactileEditorToolTip.SetToolTip(this.textBox3, "B rank field conversation");
			// 
			// textBox4
			// 
			this.flowLayoutPanel1.SetFlowBreak(this.textBox4, true);
			this.textBox4.Location = new System.Drawing.Point(168, 20);
			this.textBox4.Margin = new System.Windows.Forms.Padding(0);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(128, 20);
			this.textBox4.TabIndex = 11;
			this.TactileEditorToolTip.SetToolTip(this.textBox4, "B rank base conversation");
			// 
			// numericUpDown3
			// 
			this.numericUpDown3.Location = new System.Drawing.Point(0, 40);
			this.numericUpDown3.Margin = new System.Windows.Forms.Padding(0);
			this.numericUpDown3.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.Size = new System.Drawing.Size(40, 20);
			this.numericUpDown3.TabIndex = 12;
			this.TactileEditorToolTip.SetToolTip(this.numericUpDown3, "Support points required for A rank support.\r\nIf negative, the support cannot be i" +
        "nitiated\r\nby the player.");
			this.numericUpDown3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(40, 40);
			this.textBox5.Margin = new System.Windows.Forms.Padding(0);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(128, 20);
			this.textBox5.TabIndex = 13;
			this.TactileEditorToolTip.SetToolTip(this.textBox5, "A rank field conversation");
			// 
			// textBox6
			// 
			this.flowLayoutPanel1.SetFlowBreak(this.textBox6, true);
			this.textBox6.Location = new System.Drawing.Point(168, 40);
			this.textBox6.Margin = new System.Windows.Forms.Padding(0);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(128, 20);
			this.textBox6.TabIndex = 14;
			this.TactileEditorToolTip.SetToolTip(this.textBox6, "A rank base conversation");
			// 
			// Actor2FlowPanel
			// 
			this.Actor2FlowPanel.Controls.Add(this.Actor2Label);
			this.Actor2FlowPanel.Controls.Add(this.Actor2Spinner);
			this.Actor2FlowPanel.Controls.Add(this.Actor2TextBox);
			this.Actor2FlowPanel.Location = new System.Drawing.Point(0, 40);
			this.Actor2FlowPanel.Margin = new System.Windows.Forms.Padding(0);
			this.Actor2FlowPanel.Name = "Actor2FlowPanel";
			this.Actor2FlowPanel.Size = new System.Drawing.Size(612, 20);
			this.Actor2FlowPanel.TabIndex = 13;
			// 
			// Actor2Label
			// 
			this.Actor2Label.AutoSize = true;
			this.Actor2Label.Location = new System.Drawing.Point(3, 3);
			this.Actor2Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.Actor2Label.MinimumSize = new System.Drawing.Size(36, 0);
			this.Actor2Label.Name = "Actor2Label";
			this.Actor2Label.Size = new System.Drawing.Size(44, 13);
			this.Actor2Label.TabIndex = 1;
			this.Actor2Label.Text = "Actor 2:";
			this.TactileEditorToolTip.SetToolTip(this.Actor2Label, "The Id of the second actor in this pair.\r\nThe name of the actor with this Id is\r\ns" +
        "hown, if one exists.");
			// 
			// Actor2Spinner
			// 
			this.Actor2Spinner.Location = new System.Drawing.Point(50, 0);
			this.Actor2Spinner.Margin = new System.Windows.Forms.Padding(0);
			this.Actor2Spinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.Actor2Spinner.Name = "Actor2Spinner";
			this.Actor2Spinner.Size = new System.Drawing.Size(40, 20);
			this.Actor2Spinner.TabIndex = 7;
			this.TactileEditorToolTip.SetToolTip(this.Actor2Spinner, "The Id of the second actor in this pair.\r\nThe name of the actor with this Id is\r\n" +
        "shown, if one exists.");
			this.Actor2Spinner.ValueChanged += new System.EventHandler(this.Actor2Spinner_ValueChanged);
			// 
			// Actor2TextBox
			// 
			this.Actor2TextBox.Enabled = false;
			this.Actor2TextBox.Location = new System.Drawing.Point(90, 0);
			this.Actor2TextBox.Margin = new System.Windows.Forms.Padding(0);
			this.Actor2TextBox.Name = "Actor2TextBox";
			this.Actor2TextBox.Size = new System.Drawing.Size(124, 20);
			this.Actor2TextBox.TabIndex = 8;
			// 
			// NameFlowPanel
			// 
			this.NameFlowPanel.Controls.Add(this.KeyLabel);
			this.NameFlowPanel.Controls.Add(this.KeyText);
			this.NameFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NameFlowPanel.Location = new System.Drawing.Point(0, 0);
			this.NameFlowPanel.Margin = new System.Windows.Forms.Padding(0);
			this.NameFlowPanel.Name = "NameFlowPanel";
			this.NameFlowPanel.Size = new System.Drawing.Size(612, 20);
			this.NameFlowPanel.TabIndex = 1;
			// 
			// KeyLabel
			// 
			this.KeyLabel.AutoSize = true;
			this.KeyLabel.Location = new System.Drawing.Point(3, 3);
			this.KeyLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.KeyLabel.MinimumSize = new System.Drawing.Size(36, 0);
			this.KeyLabel.Name = "KeyLabel";
			this.KeyLabel.Size = new System.Drawing.Size(36, 13);
			this.KeyLabel.TabIndex = 0;
			this.KeyLabel.Text = "Key:";
			this.TactileEditorToolTip.SetToolTip(this.KeyLabel, "The support pair\'s key.\r\nUse this in the supports list of an\r\nactor\'s support data" +
        ".");
			// 
			// KeyText
			// 
			this.KeyText.Location = new System.Drawing.Point(42, 0);
			this.KeyText.Margin = new System.Windows.Forms.Padding(0);
			this.KeyText.Name = "KeyText";
			this.KeyText.Size = new System.Drawing.Size(124, 20);
			this.KeyText.TabIndex = 0;
			this.TactileEditorToolTip.SetToolTip(this.KeyText, "The support pair\'s key.\r\nUse this in the supports list of an\r\nactor\'s support data" +
        ".");
			this.KeyText.TextChanged += new System.EventHandler(this.KeyText_TextChanged);
			// 
			// LabelsFlowPanel
			// 
			this.LabelsFlowPanel.Controls.Add(this.FieldConvoLabel);
			this.LabelsFlowPanel.Controls.Add(this.BaseConvoLabel);
			this.LabelsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelsFlowPanel.Location = new System.Drawing.Point(0, 60);
			this.LabelsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
			this.LabelsFlowPanel.Name = "LabelsFlowPanel";
			this.LabelsFlowPanel.Size = new System.Drawing.Size(612, 20);
			this.LabelsFlowPanel.TabIndex = 10;
			// 
			// FieldConvoLabel
			// 
			this.FieldConvoLabel.AutoSize = true;
			this.FieldConvoLabel.Location = new System.Drawing.Point(40, 3);
			this.FieldConvoLabel.Margin = new System.Windows.Forms.Padding(40, 3, 11, 0);
			this.FieldConvoLabel.Name = "FieldConvoLabel";
			this.FieldConvoLabel.Size = new System.Drawing.Size(94, 13);
			this.FieldConvoLabel.TabIndex = 3;
			this.FieldConvoLabel.Text = "Field Conversation";
			this.TactileEditorToolTip.SetToolTip(this.FieldConvoLabel, "The text keys of conversations\r\nthis pair uses on the field.");
			// 
			// BaseConvoLabel
			// 
			this.BaseConvoLabel.AutoSize = true;
			this.BaseConvoLabel.Location = new System.Drawing.Point(164, 3);
			this.BaseConvoLabel.Margin = new System.Windows.Forms.Padding(19, 3, 3, 0);
			this.BaseConvoLabel.Name = "BaseConvoLabel";
			this.BaseConvoLabel.Size = new System.Drawing.Size(96, 13);
			this.BaseConvoLabel.TabIndex = 2;
			this.BaseConvoLabel.Text = "Base Conversation";
			this.TactileEditorToolTip.SetToolTip(this.BaseConvoLabel, "The text keys of conversations\r\nthis pair uses at the home base.");
			// 
			// Actor1FlowPanel
			// 
			this.Actor1FlowPanel.Controls.Add(this.Actor1Label);
			this.Actor1FlowPanel.Controls.Add(this.Actor1Spinner);
			this.Actor1FlowPanel.Controls.Add(this.Actor1TextBox);
			this.Actor1FlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Actor1FlowPanel.Location = new System.Drawing.Point(0, 20);
			this.Actor1FlowPanel.Margin = new System.Windows.Forms.Padding(0);
			this.Actor1FlowPanel.Name = "Actor1FlowPanel";
			this.Actor1FlowPanel.Size = new System.Drawing.Size(612, 20);
			this.Actor1FlowPanel.TabIndex = 12;
			// 
			// Actor1Label
			// 
			this.Actor1Label.AutoSize = true;
			this.Actor1Label.Location = new System.Drawing.Point(3, 3);
			this.Actor1Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.Actor1Label.MinimumSize = new System.Drawing.Size(36, 0);
			this.Actor1Label.Name = "Actor1Label";
			this.Actor1Label.Size = new System.Drawing.Size(44, 13);
			this.Actor1Label.TabIndex = 1;
			this.Actor1Label.Text = "Actor 1:";
			this.TactileEditorToolTip.SetToolTip(this.Actor1Label, "The Id of the first actor in this pair.\r\nThe name of the actor with this Id is\r\ns" +
        "hown, if one exists.");
			// 
			// Actor1Spinner
			// 
			this.Actor1Spinner.Location = new System.Drawing.Point(50, 0);
			this.Actor1Spinner.Margin = new System.Windows.Forms.Padding(0);
			this.Actor1Spinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.Actor1Spinner.Name = "Actor1Spinner";
			this.Actor1Spinner.Size = new System.Drawing.Size(40, 20);
			this.Actor1Spinner.TabIndex = 7;
			this.TactileEditorToolTip.SetToolTip(this.Actor1Spinner, "The Id of the first actor in this pair.\r\nThe name of the actor with this Id is\r\n" +
        "shown, if one exists.");
			this.Actor1Spinner.ValueChanged += new System.EventHandler(this.Actor1Spinner_ValueChanged);
			// 
			// Actor1TextBox
			// 
			this.Actor1TextBox.Enabled = false;
			this.Actor1TextBox.Location = new System.Drawing.Point(90, 0);
			this.Actor1TextBox.Margin = new System.Windows.Forms.Padding(0);
			this.Actor1TextBox.Name = "Actor1TextBox";
			this.Actor1TextBox.Size = new System.Drawing.Size(124, 20);
			this.Actor1TextBox.TabIndex = 8;
			// 
			// SupportListPanel
			// 
			this.SupportListPanel.Controls.Add(this.SupportListBox);
			this.SupportListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SupportListPanel.Location = new System.Drawing.Point(0, 0);
			this.SupportListPanel.Margin = new System.Windows.Forms.Padding(0);
			this.SupportListPanel.Name = "SupportListPanel";
			this.SupportListPanel.Size = new System.Drawing.Size(200, 474);
			this.SupportListPanel.TabIndex = 2;
			// 
			// SupportListBox
			// 
			this.SupportListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SupportListBox.FormattingEnabled = true;
			this.SupportListBox.Location = new System.Drawing.Point(0, 0);
			this.SupportListBox.Name = "SupportListBox";
			this.SupportListBox.Size = new System.Drawing.Size(200, 474);
			this.SupportListBox.TabIndex = 0;
			this.SupportListBox.SelectedIndexChanged += new System.EventHandler(this.SupportListBox_SelectedIndexChanged);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.ProgramControlsFlowPanel, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.AddRemoveFlowPanel, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 483);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 74);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// ProgramControlsFlowPanel
			// 
			this.ProgramControlsFlowPanel.Controls.Add(this.SaveButton);
			this.ProgramControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProgramControlsFlowPanel.Location = new System.Drawing.Point(203, 3);
			this.ProgramControlsFlowPanel.Name = "ProgramControlsFlowPanel";
			this.ProgramControlsFlowPanel.Size = new System.Drawing.Size(572, 68);
			this.ProgramControlsFlowPanel.TabIndex = 1;
			// 
			// SaveButton
			// 
			this.SaveButton.Location = new System.Drawing.Point(3, 3);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(75, 23);
			this.SaveButton.TabIndex = 0;
			this.SaveButton.Text = "Save";
			this.SaveButton.UseVisualStyleBackColor = true;
			this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
			// 
			// AddRemoveFlowPanel
			// 
			this.AddRemoveFlowPanel.Controls.Add(this.AddSupportButton);
			this.AddRemoveFlowPanel.Controls.Add(this.SupportPositionSpinner);
			this.AddRemoveFlowPanel.Controls.Add(this.RemoveSupportButton);
			this.AddRemoveFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AddRemoveFlowPanel.Location = new System.Drawing.Point(3, 3);
			this.AddRemoveFlowPanel.Name = "AddRemoveFlowPanel";
			this.AddRemoveFlowPanel.Size = new System.Drawing.Size(194, 68);
			this.AddRemoveFlowPanel.TabIndex = 2;
			// 
			// AddSupportButton
			// 
			this.AddSupportButton.Location = new System.Drawing.Point(3, 3);
			this.AddSupportButton.Name = "AddSupportButton";
			this.AddSupportButton.Size = new System.Drawing.Size(97, 23);
			this.AddSupportButton.TabIndex = 1;
			this.AddSupportButton.Text = "Add Support";
			this.AddSupportButton.UseVisualStyleBackColor = true;
			this.AddSupportButton.Click += new System.EventHandler(this.AddSupportButton_Click);
			// 
			// SupportPositionSpinner
			// 
			this.SupportPositionSpinner.Location = new System.Drawing.Point(106, 3);
			this.SupportPositionSpinner.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.SupportPositionSpinner.Name = "SupportPositionSpinner";
			this.SupportPositionSpinner.Size = new System.Drawing.Size(18, 20);
			this.SupportPositionSpinner.TabIndex = 0;
			this.SupportPositionSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.SupportPositionSpinner.ValueChanged += new System.EventHandler(this.SupportPositionSpinner_ValueChanged);
			// 
			// RemoveSupportButton
			// 
			this.RemoveSupportButton.Location = new System.Drawing.Point(3, 32);
			this.RemoveSupportButton.Name = "RemoveSupportButton";
			this.RemoveSupportButton.Size = new System.Drawing.Size(97, 23);
			this.RemoveSupportButton.TabIndex = 2;
			this.RemoveSupportButton.Text = "Remove Support";
			this.RemoveSupportButton.UseVisualStyleBackColor = true;
			this.RemoveSupportButton.Click += new System.EventHandler(this.RemoveSupportButton_Click);
			// 
			// TactileSupportEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MainTableLayout);
			this.MaximumSize = new System.Drawing.Size(784, 1080);
			this.MinimumSize = new System.Drawing.Size(784, 560);
			this.Name = "TactileSupportEditor";
			this.Size = new System.Drawing.Size(784, 560);
			this.MainTableLayout.ResumeLayout(false);
			this.ControlsTableColumns.ResumeLayout(false);
			this.LeftControlColumn.ResumeLayout(false);
			this.SupportsPanel.ResumeLayout(false);
			this.SupportsPanel.PerformLayout();
			this.SupportsDataFlowPanel.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
			this.Actor2FlowPanel.ResumeLayout(false);
			this.Actor2FlowPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Actor2Spinner)).EndInit();
			this.NameFlowPanel.ResumeLayout(false);
			this.NameFlowPanel.PerformLayout();
			this.LabelsFlowPanel.ResumeLayout(false);
			this.LabelsFlowPanel.PerformLayout();
			this.Actor1FlowPanel.ResumeLayout(false);
			this.Actor1FlowPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Actor1Spinner)).EndInit();
			this.SupportListPanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ProgramControlsFlowPanel.ResumeLayout(false);
			this.AddRemoveFlowPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SupportPositionSpinner)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel MainTableLayout;
		private System.Windows.Forms.TableLayoutPanel ControlsTableColumns;
		private System.Windows.Forms.TableLayoutPanel LeftControlColumn;
		private System.Windows.Forms.FlowLayoutPanel NameFlowPanel;
		private System.Windows.Forms.Label KeyLabel;
		private System.Windows.Forms.TextBox KeyText;
		private System.Windows.Forms.FlowLayoutPanel ProgramControlsFlowPanel;
		private System.Windows.Forms.Button SaveButton;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel AddRemoveFlowPanel;
		private System.Windows.Forms.Button AddSupportButton;
		private System.Windows.Forms.NumericUpDown SupportPositionSpinner;
		private System.Windows.Forms.Button RemoveSupportButton;
		private System.Windows.Forms.Panel SupportListPanel;
		private System.Windows.Forms.ListBox SupportListBox;
		private System.Windows.Forms.FlowLayoutPanel LabelsFlowPanel;
		private System.Windows.Forms.FlowLayoutPanel SupportsDataFlowPanel;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.NumericUpDown numericUpDown3;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.Panel SupportsPanel;
		private System.Windows.Forms.Label BaseConvoLabel;
		private System.Windows.Forms.Label FieldConvoLabel;
		private System.Windows.Forms.FlowLayoutPanel Actor2FlowPanel;
		private System.Windows.Forms.Label Actor2Label;
		private System.Windows.Forms.NumericUpDown Actor2Spinner;
		private System.Windows.Forms.TextBox Actor2TextBox;
		private System.Windows.Forms.FlowLayoutPanel Actor1FlowPanel;
		private System.Windows.Forms.Label Actor1Label;
		private System.Windows.Forms.NumericUpDown Actor1Spinner;
		private System.Windows.Forms.TextBox Actor1TextBox;
		private System.Windows.Forms.ToolTip TactileEditorToolTip;
	}
}
