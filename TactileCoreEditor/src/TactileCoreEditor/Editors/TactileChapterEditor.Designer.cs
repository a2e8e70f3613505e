namespace TactileCoreEditor.Editors {
    partial class TactileChapterEditor {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.ChapterListBox = new System.Windows.Forms.ListBox();
            this.ListButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddChapterButton = new System.Windows.Forms.Button();
            this.RemoveChapterButton = new System.Windows.Forms.Button();
            this.ControlsPanel = new System.Windows.Forms.Panel();
            this.ControlsTable = new System.Windows.Forms.TableLayoutPanel();
            this.NameGroupBox = new System.Windows.Forms.GroupBox();
            this.NameFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NameFormatsGroupBox = new System.Windows.Forms.GroupBox();
            this.NameFormatsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ProgressionGroupBox = new System.Windows.Forms.GroupBox();
            this.ProgressionFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.EventsGroupBox = new System.Windows.Forms.GroupBox();
            this.EventsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.RankingGroupBox = new System.Windows.Forms.GroupBox();
            this.RankingFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.EditorControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SaveButton = new System.Windows.Forms.Button();
            this.WorldmapLocationButton = new System.Windows.Forms.Button();
            this.MainTable.SuspendLayout();
            this.ListButtonsFlowPanel.SuspendLayout();
            this.ControlsPanel.SuspendLayout();
            this.ControlsTable.SuspendLayout();
            this.NameGroupBox.SuspendLayout();
            this.NameFormatsGroupBox.SuspendLayout();
            this.ProgressionGroupBox.SuspendLayout();
            this.EventsGroupBox.SuspendLayout();
            this.RankingGroupBox.SuspendLayout();
            this.EditorControlsFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 2;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Controls.Add(this.ChapterListBox, 0, 0);
            this.MainTable.Controls.Add(this.ListButtonsFlowPanel, 0, 1);
            this.MainTable.Controls.Add(this.ControlsPanel, 1, 0);
            this.MainTable.Controls.Add(this.EditorControlsFlowPanel, 1, 1);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 2;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MainTable.Size = new System.Drawing.Size(784, 700);
            this.MainTable.TabIndex = 0;
            // 
            // ChapterListBox
            // 
            this.ChapterListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChapterListBox.FormattingEnabled = true;
            this.ChapterListBox.IntegralHeight = false;
            this.ChapterListBox.Location = new System.Drawing.Point(3, 3);
            this.ChapterListBox.Name = "ChapterListBox";
            this.ChapterListBox.Size = new System.Drawing.Size(194, 654);
            this.ChapterListBox.TabIndex = 0;
            this.ChapterListBox.SelectedIndexChanged += new System.EventHandler(this.ChapterListBox_SelectedIndexChanged);
            // 
            // ListButtonsFlowPanel
            // 
            this.ListButtonsFlowPanel.Controls.Add(this.AddChapterButton);
            this.ListButtonsFlowPanel.Controls.Add(this.RemoveChapterButton);
            this.ListButtonsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListButtonsFlowPanel.Location = new System.Drawing.Point(3, 663);
            this.ListButtonsFlowPanel.Name = "ListButtonsFlowPanel";
            this.ListButtonsFlowPanel.Size = new System.Drawing.Size(194, 34);
            this.ListButtonsFlowPanel.TabIndex = 1;
            // 
            // AddChapterButton
            // 
            this.AddChapterButton.Location = new System.Drawing.Point(3, 3);
            this.AddChapterButton.Name = "AddChapterButton";
            this.AddChapterButton.Size = new System.Drawing.Size(75, 23);
            this.AddChapterButton.TabIndex = 0;
            this.AddChapterButton.Text = "Add";
            this.AddChapterButton.UseVisualStyleBackColor = true;
            this.AddChapterButton.Click += new System.EventHandler(this.AddChapterButton_Click);
            // 
            // RemoveChapterButton
            // 
            this.RemoveChapterButton.Location = new System.Drawing.Point(84, 3);
            this.RemoveChapterButton.Name = "RemoveChapterButton";
            this.RemoveChapterButton.Size = new System.Drawing.Size(75, 23);
            this.RemoveChapterButton.TabIndex = 1;
            this.RemoveChapterButton.Text = "Remove";
            this.RemoveChapterButton.UseVisualStyleBackColor = true;
            this.RemoveChapterButton.Click += new System.EventHandler(this.RemoveChapterButton_Click);
            // 
            // ControlsPanel
            // 
            this.ControlsPanel.AutoScroll = true;
            this.ControlsPanel.Controls.Add(this.ControlsTable);
            this.ControlsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsPanel.Location = new System.Drawing.Point(203, 3);
            this.ControlsPanel.Name = "ControlsPanel";
            this.ControlsPanel.Size = new System.Drawing.Size(578, 654);
            this.ControlsPanel.TabIndex = 2;
            // 
            // ControlsTable
            // 
            this.ControlsTable.ColumnCount = 1;
            this.ControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTable.Controls.Add(this.NameGroupBox, 0, 0);
            this.ControlsTable.Controls.Add(this.NameFormatsGroupBox, 0, 1);
            this.ControlsTable.Controls.Add(this.ProgressionGroupBox, 0, 2);
            this.ControlsTable.Controls.Add(this.EventsGroupBox, 0, 3);
            this.ControlsTable.Controls.Add(this.RankingGroupBox, 0, 4);
            this.ControlsTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.ControlsTable.Location = new System.Drawing.Point(0, 0);
            this.ControlsTable.Margin = new System.Windows.Forms.Padding(0);
            this.ControlsTable.Name = "ControlsTable";
            this.ControlsTable.RowCount = 5;
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.ControlsTable.Size = new System.Drawing.Size(561, 620);
            this.ControlsTable.TabIndex = 0;
            // 
            // NameGroupBox
            // 
            this.NameGroupBox.Controls.Add(this.NameFlowPanel);
            this.NameGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameGroupBox.Location = new System.Drawing.Point(3, 3);
            this.NameGroupBox.Name = "NameGroupBox";
            this.NameGroupBox.Size = new System.Drawing.Size(555, 94);
            this.NameGroupBox.TabIndex = 0;
            this.NameGroupBox.TabStop = false;
            this.NameGroupBox.Text = "Name";
            // 
            // NameFlowPanel
            // 
            this.NameFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.NameFlowPanel.Name = "NameFlowPanel";
            this.NameFlowPanel.Size = new System.Drawing.Size(549, 75);
            this.NameFlowPanel.TabIndex = 0;
            // 
            // NameFormatsGroupBox
            // 
            this.NameFormatsGroupBox.Controls.Add(this.NameFormatsFlowPanel);
            this.NameFormatsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameFormatsGroupBox.Location = new System.Drawing.Point(3, 103);
            this.NameFormatsGroupBox.Name = "NameFormatsGroupBox";
            this.NameFormatsGroupBox.Size = new System.Drawing.Size(555, 154);
            this.NameFormatsGroupBox.TabIndex = 1;
            this.NameFormatsGroupBox.TabStop = false;
            this.NameFormatsGroupBox.Text = "Name Formats";
            // 
            // NameFormatsFlowPanel
            // 
            this.NameFormatsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameFormatsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.NameFormatsFlowPanel.Name = "NameFormatsFlowPanel";
            this.NameFormatsFlowPanel.Size = new System.Drawing.Size(549, 135);
            this.NameFormatsFlowPanel.TabIndex = 0;
            // 
            // ProgressionGroupBox
            // 
            this.ProgressionGroupBox.Controls.Add(this.ProgressionFlowPanel);
            this.ProgressionGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressionGroupBox.Location = new System.Drawing.Point(3, 263);
            this.ProgressionGroupBox.Name = "ProgressionGroupBox";
            this.ProgressionGroupBox.Size = new System.Drawing.Size(555, 154);
            this.ProgressionGroupBox.TabIndex = 2;
            this.ProgressionGroupBox.TabStop = false;
            this.ProgressionGroupBox.Text = "Progression";
            // 
            // ProgressionFlowPanel
            // 
            this.ProgressionFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressionFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.ProgressionFlowPanel.Name = "ProgressionFlowPanel";
            this.ProgressionFlowPanel.Size = new System.Drawing.Size(549, 135);
            this.ProgressionFlowPanel.TabIndex = 0;
            // 
            // EventsGroupBox
            // 
            this.EventsGroupBox.Controls.Add(this.EventsFlowPanel);
            this.EventsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventsGroupBox.Location = new System.Drawing.Point(3, 423);
            this.EventsGroupBox.Name = "EventsGroupBox";
            this.EventsGroupBox.Size = new System.Drawing.Size(555, 94);
            this.EventsGroupBox.TabIndex = 3;
            this.EventsGroupBox.TabStop = false;
            this.EventsGroupBox.Text = "Events";
            // 
            // EventsFlowPanel
            // 
            this.EventsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventsFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.EventsFlowPanel.Name = "EventsFlowPanel";
            this.EventsFlowPanel.Size = new System.Drawing.Size(549, 75);
            this.EventsFlowPanel.TabIndex = 0;
            // 
            // RankingGroupBox
            // 
            this.RankingGroupBox.Controls.Add(this.RankingFlowPanel);
            this.RankingGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RankingGroupBox.Location = new System.Drawing.Point(3, 523);
            this.RankingGroupBox.Name = "RankingGroupBox";
            this.RankingGroupBox.Size = new System.Drawing.Size(555, 94);
            this.RankingGroupBox.TabIndex = 4;
            this.RankingGroupBox.TabStop = false;
            this.RankingGroupBox.Text = "Ranking";
            // 
            // RankingFlowPanel
            // 
            this.RankingFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RankingFlowPanel.Location = new System.Drawing.Point(3, 16);
            this.RankingFlowPanel.Name = "RankingFlowPanel";
            this.RankingFlowPanel.Size = new System.Drawing.Size(549, 75);
            this.RankingFlowPanel.TabIndex = 0;
            // 
            // EditorControlsFlowPanel
            // 
            this.EditorControlsFlowPanel.Controls.Add(this.SaveButton);
            this.EditorControlsFlowPanel.Controls.Add(this.WorldmapLocationButton);
            this.EditorControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorControlsFlowPanel.Location = new System.Drawing.Point(203, 663);
            this.EditorControlsFlowPanel.Name = "EditorControlsFlowPanel";
            this.EditorControlsFlowPanel.Size = new System.Drawing.Size(578, 34);
            this.EditorControlsFlowPanel.TabIndex = 3;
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
            // WorldmapLocationButton
            // 
            this.WorldmapLocationButton.Location = new System.Drawing.Point(84, 3);
            this.WorldmapLocationButton.Name = "WorldmapLocationButton";
            this.WorldmapLocationButton.Size = new System.Drawing.Size(140, 23);
            this.WorldmapLocationButton.TabIndex = 1;
            this.WorldmapLocationButton.Text = "World Map Location...";
            this.WorldmapLocationButton.UseVisualStyleBackColor = true;
            this.WorldmapLocationButton.Click += new System.EventHandler(this.WorldmapLocationButton_Click);
            // 
            // TactileChapterEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTable);
            this.MinimumSize = new System.Drawing.Size(784, 560);
            this.Name = "TactileChapterEditor";
            this.Size = new System.Drawing.Size(784, 700);
            this.MainTable.ResumeLayout(false);
            this.ListButtonsFlowPanel.ResumeLayout(false);
            this.ControlsPanel.ResumeLayout(false);
            this.ControlsTable.ResumeLayout(false);
            this.NameGroupBox.ResumeLayout(false);
            this.NameFormatsGroupBox.ResumeLayout(false);
            this.ProgressionGroupBox.ResumeLayout(false);
            this.EventsGroupBox.ResumeLayout(false);
            this.RankingGroupBox.ResumeLayout(false);
            this.EditorControlsFlowPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.ListBox ChapterListBox;
        private System.Windows.Forms.FlowLayoutPanel ListButtonsFlowPanel;
        private System.Windows.Forms.Button AddChapterButton;
        private System.Windows.Forms.Button RemoveChapterButton;
        private System.Windows.Forms.Panel ControlsPanel;
        private System.Windows.Forms.TableLayoutPanel ControlsTable;
        private System.Windows.Forms.GroupBox NameGroupBox;
        private System.Windows.Forms.FlowLayoutPanel NameFlowPanel;
        private System.Windows.Forms.GroupBox NameFormatsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel NameFormatsFlowPanel;
        private System.Windows.Forms.GroupBox ProgressionGroupBox;
        private System.Windows.Forms.FlowLayoutPanel ProgressionFlowPanel;
        private System.Windows.Forms.GroupBox EventsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel EventsFlowPanel;
        private System.Windows.Forms.GroupBox RankingGroupBox;
        private System.Windows.Forms.FlowLayoutPanel RankingFlowPanel;
        private System.Windows.Forms.FlowLayoutPanel EditorControlsFlowPanel;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button WorldmapLocationButton;
    }
}
