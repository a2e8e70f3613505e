namespace TactileEventEditor
{
    partial class Event_Editor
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EventMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.File_NewChapterToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.File_SaveToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.File_CloseToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.Edit_FindToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.EventHeaderTable = new System.Windows.Forms.TableLayoutPanel();
            this.ChapterPanel = new System.Windows.Forms.Panel();
            this.EventPanel = new System.Windows.Forms.Panel();
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.ChapterComboBox = new System.Windows.Forms.ComboBox();
            this.KeyListBox = new System.Windows.Forms.ListBox();
            this.NewChapterButton = new System.Windows.Forms.Button();
            this.EventListBox = new System.Windows.Forms.ListBox();
            this.EventNameLabel = new System.Windows.Forms.Label();
            this.EventNameTextBox = new System.Windows.Forms.TextBox();
            this.TriggerLabel = new System.Windows.Forms.Label();
            this.TriggerSpinner = new System.Windows.Forms.NumericUpDown();
            this.TriggerActionLabel = new System.Windows.Forms.Label();
            this.TriggerActionSpinner = new System.Windows.Forms.NumericUpDown();
            this.TriggerTimingLabel = new System.Windows.Forms.Label();
            this.TriggerTimingSpinner = new System.Windows.Forms.NumericUpDown();
            this.TriggerTurnLabel = new System.Windows.Forms.Label();
            this.TriggerTurnSpinner = new System.Windows.Forms.NumericUpDown();
            this.EventButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NewEventButton = new System.Windows.Forms.Button();
            this.RemoveEventButton = new System.Windows.Forms.Button();
            this.EventUpButton = new System.Windows.Forms.Button();
            this.EventDownButton = new System.Windows.Forms.Button();
            this.ControlListBox = new System.Windows.Forms.ListBox();
            this.ControlButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CommandComboBox = new System.Windows.Forms.ComboBox();
            this.AddControlButton = new System.Windows.Forms.Button();
            this.EditControlButton = new System.Windows.Forms.Button();
            this.RemoveControlButton = new System.Windows.Forms.Button();
            this.ControlUpButton = new System.Windows.Forms.Button();
            this.ControlDownButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.TriggerSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TriggerActionSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TriggerTimingSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TriggerTurnSpinner)).BeginInit();
            this.EventMenuStrip.SuspendLayout();
            this.MainTable.SuspendLayout();
            this.ChapterPanel.SuspendLayout();
            this.EventPanel.SuspendLayout();
            this.EventHeaderTable.SuspendLayout();
            this.EventButtonsFlowPanel.SuspendLayout();
            this.ControlPanel.SuspendLayout();
            this.ControlButtonsFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // EventMenuStrip
            // 
            this.EventMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.FileToolStripMenu,
            this.EditToolStripMenu});
            this.EventMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.EventMenuStrip.Name = "EventMenuStrip";
            this.EventMenuStrip.Size = new System.Drawing.Size(984, 24);
            this.EventMenuStrip.TabIndex = 0;
            // 
            // FileToolStripMenu
            // 
            this.FileToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.File_NewChapterToolStripItem,
            this.File_SaveToolStripItem,
            this.File_CloseToolStripItem});
            this.FileToolStripMenu.Name = "FileToolStripMenu";
            this.FileToolStripMenu.Text = "&File";
            // 
            // File_NewChapterToolStripItem
            // 
            this.File_NewChapterToolStripItem.Name = "File_NewChapterToolStripItem";
            this.File_NewChapterToolStripItem.Text = "New &Chapter...";
            this.File_NewChapterToolStripItem.Click += new System.EventHandler(this.NewChapter_Click);
            // 
            // File_SaveToolStripItem
            // 
            this.File_SaveToolStripItem.Name = "File_SaveToolStripItem";
            this.File_SaveToolStripItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.File_SaveToolStripItem.Text = "&Save";
            this.File_SaveToolStripItem.Click += new System.EventHandler(this.File_SaveToolStripItem_Click);
            // 
            // File_CloseToolStripItem
            // 
            this.File_CloseToolStripItem.Name = "File_CloseToolStripItem";
            this.File_CloseToolStripItem.Text = "&Close";
            this.File_CloseToolStripItem.Click += new System.EventHandler(this.File_CloseToolStripItem_Click);
            // 
            // EditToolStripMenu
            // 
            this.EditToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.Edit_FindToolStripItem});
            this.EditToolStripMenu.Name = "EditToolStripMenu";
            this.EditToolStripMenu.Text = "&Edit";
            // 
            // Edit_FindToolStripItem
            // 
            this.Edit_FindToolStripItem.Name = "Edit_FindToolStripItem";
            this.Edit_FindToolStripItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.Edit_FindToolStripItem.Text = "&Find...";
            this.Edit_FindToolStripItem.Click += new System.EventHandler(this.Edit_FindToolStripItem_Click);
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 3;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.MainTable.Controls.Add(this.ChapterPanel, 0, 0);
            this.MainTable.Controls.Add(this.EventPanel, 1, 0);
            this.MainTable.Controls.Add(this.ControlPanel, 2, 0);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 24);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 1;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Size = new System.Drawing.Size(984, 437);
            this.MainTable.TabIndex = 1;
            // 
            // ChapterPanel
            // 
            this.ChapterPanel.Controls.Add(this.KeyListBox);
            this.ChapterPanel.Controls.Add(this.ChapterComboBox);
            this.ChapterPanel.Controls.Add(this.NewChapterButton);
            this.ChapterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChapterPanel.Name = "ChapterPanel";
            this.ChapterPanel.TabIndex = 0;
            // 
            // ChapterComboBox
            // 
            this.ChapterComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChapterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChapterComboBox.Name = "ChapterComboBox";
            this.ChapterComboBox.TabIndex = 0;
            this.ChapterComboBox.SelectedIndexChanged += new System.EventHandler(this.ChapterComboBox_SelectedIndexChanged);
            // 
            // KeyListBox
            // 
            this.KeyListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KeyListBox.FormattingEnabled = true;
            this.KeyListBox.IntegralHeight = false;
            this.KeyListBox.Name = "KeyListBox";
            this.KeyListBox.TabIndex = 1;
            this.KeyListBox.SelectedIndexChanged += new System.EventHandler(this.KeyListBox_SelectedIndexChanged);
            // 
            // NewChapterButton
            // 
            this.NewChapterButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NewChapterButton.Name = "NewChapterButton";
            this.NewChapterButton.Size = new System.Drawing.Size(100, 23);
            this.NewChapterButton.TabIndex = 2;
            this.NewChapterButton.Text = "New Chapter...";
            this.NewChapterButton.UseVisualStyleBackColor = true;
            this.NewChapterButton.Click += new System.EventHandler(this.NewChapter_Click);
            // 
            // EventPanel
            // 
            this.EventPanel.Controls.Add(this.EventListBox);
            this.EventPanel.Controls.Add(this.EventHeaderTable);
            this.EventPanel.Controls.Add(this.EventButtonsFlowPanel);
            this.EventPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventPanel.Name = "EventPanel";
            this.EventPanel.TabIndex = 1;
            // 
            // EventListBox
            // 
            this.EventListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventListBox.FormattingEnabled = true;
            this.EventListBox.IntegralHeight = false;
            this.EventListBox.Name = "EventListBox";
            this.EventListBox.TabIndex = 0;
            this.EventListBox.SelectedIndexChanged += new System.EventHandler(this.EventListBox_SelectedIndexChanged);
            // 
            // EventHeaderTable
            // 
            this.EventHeaderTable.AutoSize = true;
            this.EventHeaderTable.ColumnCount = 2;
            this.EventHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.EventHeaderTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.EventHeaderTable.Controls.Add(this.EventNameLabel, 0, 0);
            this.EventHeaderTable.Controls.Add(this.EventNameTextBox, 1, 0);
            this.EventHeaderTable.Controls.Add(this.TriggerLabel, 0, 1);
            this.EventHeaderTable.Controls.Add(this.TriggerSpinner, 1, 1);
            this.EventHeaderTable.Controls.Add(this.TriggerActionLabel, 0, 2);
            this.EventHeaderTable.Controls.Add(this.TriggerActionSpinner, 1, 2);
            this.EventHeaderTable.Controls.Add(this.TriggerTimingLabel, 0, 3);
            this.EventHeaderTable.Controls.Add(this.TriggerTimingSpinner, 1, 3);
            this.EventHeaderTable.Controls.Add(this.TriggerTurnLabel, 0, 4);
            this.EventHeaderTable.Controls.Add(this.TriggerTurnSpinner, 1, 4);
            this.EventHeaderTable.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.EventHeaderTable.Name = "EventHeaderTable";
            this.EventHeaderTable.RowCount = 5;
            this.EventHeaderTable.TabIndex = 1;
            // 
            // EventNameLabel
            // 
            this.EventNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EventNameLabel.AutoSize = true;
            this.EventNameLabel.Name = "EventNameLabel";
            this.EventNameLabel.Text = "Name";
            // 
            // EventNameTextBox
            // 
            this.EventNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventNameTextBox.Name = "EventNameTextBox";
            this.EventNameTextBox.TabIndex = 0;
            this.EventNameTextBox.TextChanged += new System.EventHandler(this.EventNameTextBox_TextChanged);
            // 
            // TriggerLabel
            // 
            this.TriggerLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TriggerLabel.AutoSize = true;
            this.TriggerLabel.Name = "TriggerLabel";
            this.TriggerLabel.Text = "Trigger";
            // 
            // TriggerSpinner
            // 
            this.TriggerSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.TriggerSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.TriggerSpinner.Name = "TriggerSpinner";
            this.TriggerSpinner.Size = new System.Drawing.Size(64, 20);
            this.TriggerSpinner.TabIndex = 1;
            this.TriggerSpinner.ValueChanged += new System.EventHandler(this.EventHeaderSpinner_ValueChanged);
            // 
            // TriggerActionLabel
            // 
            this.TriggerActionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TriggerActionLabel.AutoSize = true;
            this.TriggerActionLabel.Name = "TriggerActionLabel";
            this.TriggerActionLabel.Text = "Action";
            // 
            // TriggerActionSpinner
            // 
            this.TriggerActionSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.TriggerActionSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.TriggerActionSpinner.Name = "TriggerActionSpinner";
            this.TriggerActionSpinner.Size = new System.Drawing.Size(64, 20);
            this.TriggerActionSpinner.TabIndex = 2;
            this.TriggerActionSpinner.ValueChanged += new System.EventHandler(this.EventHeaderSpinner_ValueChanged);
            // 
            // TriggerTimingLabel
            // 
            this.TriggerTimingLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TriggerTimingLabel.AutoSize = true;
            this.TriggerTimingLabel.Name = "TriggerTimingLabel";
            this.TriggerTimingLabel.Text = "Timing";
            // 
            // TriggerTimingSpinner
            // 
            this.TriggerTimingSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.TriggerTimingSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.TriggerTimingSpinner.Name = "TriggerTimingSpinner";
            this.TriggerTimingSpinner.Size = new System.Drawing.Size(64, 20);
            this.TriggerTimingSpinner.TabIndex = 3;
            this.TriggerTimingSpinner.ValueChanged += new System.EventHandler(this.EventHeaderSpinner_ValueChanged);
            // 
            // TriggerTurnLabel
            // 
            this.TriggerTurnLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TriggerTurnLabel.AutoSize = true;
            this.TriggerTurnLabel.Name = "TriggerTurnLabel";
            this.TriggerTurnLabel.Text = "Turn";
            // 
            // TriggerTurnSpinner
            // 
            this.TriggerTurnSpinner.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.TriggerTurnSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.TriggerTurnSpinner.Name = "TriggerTurnSpinner";
            this.TriggerTurnSpinner.Size = new System.Drawing.Size(64, 20);
            this.TriggerTurnSpinner.TabIndex = 4;
            this.TriggerTurnSpinner.ValueChanged += new System.EventHandler(this.EventHeaderSpinner_ValueChanged);
            // 
            // EventButtonsFlowPanel
            // 
            this.EventButtonsFlowPanel.AutoSize = true;
            this.EventButtonsFlowPanel.Controls.Add(this.NewEventButton);
            this.EventButtonsFlowPanel.Controls.Add(this.RemoveEventButton);
            this.EventButtonsFlowPanel.Controls.Add(this.EventUpButton);
            this.EventButtonsFlowPanel.Controls.Add(this.EventDownButton);
            this.EventButtonsFlowPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.EventButtonsFlowPanel.Name = "EventButtonsFlowPanel";
            this.EventButtonsFlowPanel.TabIndex = 2;
            // 
            // NewEventButton
            // 
            this.NewEventButton.Name = "NewEventButton";
            this.NewEventButton.Size = new System.Drawing.Size(90, 23);
            this.NewEventButton.TabIndex = 0;
            this.NewEventButton.Text = "New Event...";
            this.NewEventButton.UseVisualStyleBackColor = true;
            this.NewEventButton.Click += new System.EventHandler(this.NewEventButton_Click);
            // 
            // RemoveEventButton
            // 
            this.RemoveEventButton.Name = "RemoveEventButton";
            this.RemoveEventButton.Size = new System.Drawing.Size(64, 23);
            this.RemoveEventButton.TabIndex = 1;
            this.RemoveEventButton.Text = "Remove";
            this.RemoveEventButton.UseVisualStyleBackColor = true;
            this.RemoveEventButton.Click += new System.EventHandler(this.RemoveEventButton_Click);
            // 
            // EventUpButton
            // 
            this.EventUpButton.Name = "EventUpButton";
            this.EventUpButton.Size = new System.Drawing.Size(40, 23);
            this.EventUpButton.TabIndex = 2;
            this.EventUpButton.Text = "Up";
            this.EventUpButton.UseVisualStyleBackColor = true;
            this.EventUpButton.Click += new System.EventHandler(this.EventUpButton_Click);
            // 
            // EventDownButton
            // 
            this.EventDownButton.Name = "EventDownButton";
            this.EventDownButton.Size = new System.Drawing.Size(48, 23);
            this.EventDownButton.TabIndex = 3;
            this.EventDownButton.Text = "Down";
            this.EventDownButton.UseVisualStyleBackColor = true;
            this.EventDownButton.Click += new System.EventHandler(this.EventDownButton_Click);
            // 
            // ControlPanel
            // 
            this.ControlPanel.Controls.Add(this.ControlListBox);
            this.ControlPanel.Controls.Add(this.ControlButtonsFlowPanel);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.TabIndex = 2;
            // 
            // ControlListBox
            // 
            this.ControlListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlListBox.FormattingEnabled = true;
            this.ControlListBox.IntegralHeight = false;
            this.ControlListBox.Name = "ControlListBox";
            this.ControlListBox.TabIndex = 0;
            this.ControlListBox.DoubleClick += new System.EventHandler(this.EditControlButton_Click);
            // 
            // ControlButtonsFlowPanel
            // 
            this.ControlButtonsFlowPanel.AutoSize = true;
            this.ControlButtonsFlowPanel.Controls.Add(this.CommandComboBox);
            this.ControlButtonsFlowPanel.Controls.Add(this.AddControlButton);
            this.ControlButtonsFlowPanel.Controls.Add(this.EditControlButton);
            this.ControlButtonsFlowPanel.Controls.Add(this.RemoveControlButton);
            this.ControlButtonsFlowPanel.Controls.Add(this.ControlUpButton);
            this.ControlButtonsFlowPanel.Controls.Add(this.ControlDownButton);
            this.ControlButtonsFlowPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ControlButtonsFlowPanel.Name = "ControlButtonsFlowPanel";
            this.ControlButtonsFlowPanel.TabIndex = 1;
            // 
            // CommandComboBox
            // 
            this.CommandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CommandComboBox.DropDownWidth = 240;
            this.CommandComboBox.Name = "CommandComboBox";
            this.CommandComboBox.Size = new System.Drawing.Size(160, 21);
            this.CommandComboBox.TabIndex = 0;
            // 
            // AddControlButton
            // 
            this.AddControlButton.Name = "AddControlButton";
            this.AddControlButton.Size = new System.Drawing.Size(48, 23);
            this.AddControlButton.TabIndex = 1;
            this.AddControlButton.Text = "Add";
            this.AddControlButton.UseVisualStyleBackColor = true;
            this.AddControlButton.Click += new System.EventHandler(this.AddControlButton_Click);
            // 
            // EditControlButton
            // 
            this.EditControlButton.Name = "EditControlButton";
            this.EditControlButton.Size = new System.Drawing.Size(56, 23);
            this.EditControlButton.TabIndex = 2;
            this.EditControlButton.Text = "Edit...";
            this.EditControlButton.UseVisualStyleBackColor = true;
            this.EditControlButton.Click += new System.EventHandler(this.EditControlButton_Click);
            // 
            // RemoveControlButton
            // 
            this.RemoveControlButton.Name = "RemoveControlButton";
            this.RemoveControlButton.Size = new System.Drawing.Size(64, 23);
            this.RemoveControlButton.TabIndex = 3;
            this.RemoveControlButton.Text = "Remove";
            this.RemoveControlButton.UseVisualStyleBackColor = true;
            this.RemoveControlButton.Click += new System.EventHandler(this.RemoveControlButton_Click);
            // 
            // ControlUpButton
            // 
            this.ControlUpButton.Name = "ControlUpButton";
            this.ControlUpButton.Size = new System.Drawing.Size(40, 23);
            this.ControlUpButton.TabIndex = 4;
            this.ControlUpButton.Text = "Up";
            this.ControlUpButton.UseVisualStyleBackColor = true;
            this.ControlUpButton.Click += new System.EventHandler(this.ControlUpButton_Click);
            // 
            // ControlDownButton
            // 
            this.ControlDownButton.Name = "ControlDownButton";
            this.ControlDownButton.Size = new System.Drawing.Size(48, 23);
            this.ControlDownButton.TabIndex = 5;
            this.ControlDownButton.Text = "Down";
            this.ControlDownButton.UseVisualStyleBackColor = true;
            this.ControlDownButton.Click += new System.EventHandler(this.ControlDownButton_Click);
            // 
            // Event_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.MainTable);
            this.Controls.Add(this.EventMenuStrip);
            this.MainMenuStrip = this.EventMenuStrip;
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "Event_Editor";
            this.Text = "Event Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Event_Editor_FormClosing);
            this.ControlButtonsFlowPanel.ResumeLayout(false);
            this.ControlButtonsFlowPanel.PerformLayout();
            this.ControlPanel.ResumeLayout(false);
            this.ControlPanel.PerformLayout();
            this.EventButtonsFlowPanel.ResumeLayout(false);
            this.EventButtonsFlowPanel.PerformLayout();
            this.EventHeaderTable.ResumeLayout(false);
            this.EventHeaderTable.PerformLayout();
            this.EventPanel.ResumeLayout(false);
            this.EventPanel.PerformLayout();
            this.ChapterPanel.ResumeLayout(false);
            this.ChapterPanel.PerformLayout();
            this.MainTable.ResumeLayout(false);
            this.MainTable.PerformLayout();
            this.EventMenuStrip.ResumeLayout(false);
            this.EventMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TriggerSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TriggerActionSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TriggerTimingSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TriggerTurnSpinner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip EventMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem File_NewChapterToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem File_SaveToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem File_CloseToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem EditToolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem Edit_FindToolStripItem;
        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.TableLayoutPanel EventHeaderTable;
        private System.Windows.Forms.Panel ChapterPanel;
        private System.Windows.Forms.Panel EventPanel;
        private System.Windows.Forms.Panel ControlPanel;
        private System.Windows.Forms.ComboBox ChapterComboBox;
        private System.Windows.Forms.ListBox KeyListBox;
        private System.Windows.Forms.Button NewChapterButton;
        private System.Windows.Forms.ListBox EventListBox;
        private System.Windows.Forms.Label EventNameLabel;
        private System.Windows.Forms.TextBox EventNameTextBox;
        private System.Windows.Forms.Label TriggerLabel;
        private System.Windows.Forms.NumericUpDown TriggerSpinner;
        private System.Windows.Forms.Label TriggerActionLabel;
        private System.Windows.Forms.NumericUpDown TriggerActionSpinner;
        private System.Windows.Forms.Label TriggerTimingLabel;
        private System.Windows.Forms.NumericUpDown TriggerTimingSpinner;
        private System.Windows.Forms.Label TriggerTurnLabel;
        private System.Windows.Forms.NumericUpDown TriggerTurnSpinner;
        private System.Windows.Forms.FlowLayoutPanel EventButtonsFlowPanel;
        private System.Windows.Forms.Button NewEventButton;
        private System.Windows.Forms.Button RemoveEventButton;
        private System.Windows.Forms.Button EventUpButton;
        private System.Windows.Forms.Button EventDownButton;
        private System.Windows.Forms.ListBox ControlListBox;
        private System.Windows.Forms.FlowLayoutPanel ControlButtonsFlowPanel;
        private System.Windows.Forms.ComboBox CommandComboBox;
        private System.Windows.Forms.Button AddControlButton;
        private System.Windows.Forms.Button EditControlButton;
        private System.Windows.Forms.Button RemoveControlButton;
        private System.Windows.Forms.Button ControlUpButton;
        private System.Windows.Forms.Button ControlDownButton;
    }
}
