namespace TactileCoreEditor.Map_Editor
{
    partial class MapEditorLauncher
    {
        
        private System.ComponentModel.IContainer components = null;

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        
        private void InitializeComponent()
        {
            this.MapsListBox = new System.Windows.Forms.ListBox();
            this.TilesetComboBox = new System.Windows.Forms.ComboBox();
            this.AddMapButton = new System.Windows.Forms.Button();
            this.RemoveMapButton = new System.Windows.Forms.Button();
            this.EditMapButton = new System.Windows.Forms.Button();
            this.PreviewLabel = new System.Windows.Forms.Label();
            this.PreviewPictureBox = new System.Windows.Forms.PictureBox();
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.ButtonsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SaveButton = new System.Windows.Forms.Button();
            this.RightColumnTable = new System.Windows.Forms.TableLayoutPanel();
            this.TilesetFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.MapSizeLabel = new System.Windows.Forms.Label();
            this.NameFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new TactileCoreEditor.Controls.FilenameTextBox();
            this.CopyMapButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).BeginInit();
            this.MainTable.SuspendLayout();
            this.ButtonsFlowPanel.SuspendLayout();
            this.RightColumnTable.SuspendLayout();
            this.TilesetFlowPanel.SuspendLayout();
            this.NameFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MapsListBox
            // 
            this.MapsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MapsListBox.FormattingEnabled = true;
            this.MapsListBox.Location = new System.Drawing.Point(3, 3);
            this.MapsListBox.Name = "MapsListBox";
            this.MapsListBox.Size = new System.Drawing.Size(148, 164);
            this.MapsListBox.TabIndex = 0;
            this.MapsListBox.SelectedIndexChanged += new System.EventHandler(this.MapsListBox_SelectedIndexChanged);
            // 
            // TilesetComboBox
            // 
            this.TilesetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TilesetComboBox.FormattingEnabled = true;
            this.TilesetComboBox.Location = new System.Drawing.Point(57, 3);
            this.TilesetComboBox.Name = "TilesetComboBox";
            this.TilesetComboBox.Size = new System.Drawing.Size(154, 21);
            this.TilesetComboBox.TabIndex = 1;
            this.TilesetComboBox.SelectedIndexChanged += new System.EventHandler(this.TilesetComboBox_SelectedIndexChanged);
            // 
            // AddMapButton
            // 
            this.AddMapButton.Location = new System.Drawing.Point(3, 3);
            this.AddMapButton.MaximumSize = new System.Drawing.Size(68, 23);
            this.AddMapButton.Name = "AddMapButton";
            this.AddMapButton.Size = new System.Drawing.Size(68, 23);
            this.AddMapButton.TabIndex = 0;
            this.AddMapButton.Text = "Add...";
            this.AddMapButton.UseVisualStyleBackColor = true;
            this.AddMapButton.Click += new System.EventHandler(this.AddMapButton_Click);
            // 
            // RemoveMapButton
            // 
            this.RemoveMapButton.Location = new System.Drawing.Point(3, 32);
            this.RemoveMapButton.MaximumSize = new System.Drawing.Size(68, 23);
            this.RemoveMapButton.Name = "RemoveMapButton";
            this.RemoveMapButton.Size = new System.Drawing.Size(68, 23);
            this.RemoveMapButton.TabIndex = 2;
            this.RemoveMapButton.Text = "Remove";
            this.RemoveMapButton.UseVisualStyleBackColor = true;
            this.RemoveMapButton.Click += new System.EventHandler(this.RemoveMapButton_Click);
            // 
            // EditMapButton
            // 
            this.EditMapButton.Location = new System.Drawing.Point(77, 3);
            this.EditMapButton.MaximumSize = new System.Drawing.Size(68, 23);
            this.EditMapButton.Name = "EditMapButton";
            this.EditMapButton.Size = new System.Drawing.Size(68, 23);
            this.EditMapButton.TabIndex = 1;
            this.EditMapButton.Text = "Edit...";
            this.EditMapButton.UseVisualStyleBackColor = true;
            this.EditMapButton.Click += new System.EventHandler(this.EditMapButton_Click);
            // 
            // PreviewLabel
            // 
            this.PreviewLabel.AutoSize = true;
            this.PreviewLabel.Location = new System.Drawing.Point(3, 61);
            this.PreviewLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.PreviewLabel.Name = "PreviewLabel";
            this.PreviewLabel.Size = new System.Drawing.Size(48, 13);
            this.PreviewLabel.TabIndex = 0;
            this.PreviewLabel.Text = "Preview:";
            // 
            // PreviewPictureBox
            // 
            this.PreviewPictureBox.Location = new System.Drawing.Point(3, 83);
            this.PreviewPictureBox.Name = "PreviewPictureBox";
            this.PreviewPictureBox.Size = new System.Drawing.Size(160, 120);
            this.PreviewPictureBox.TabIndex = 6;
            this.PreviewPictureBox.TabStop = false;
            this.PreviewPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PreviewPictureBox_Paint);
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 2;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Controls.Add(this.MapsListBox, 0, 0);
            this.MainTable.Controls.Add(this.ButtonsFlowPanel, 0, 1);
            this.MainTable.Controls.Add(this.RightColumnTable, 1, 0);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(8, 8);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 2;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.MainTable.Size = new System.Drawing.Size(368, 265);
            this.MainTable.TabIndex = 0;
            // 
            // ButtonsFlowPanel
            // 
            this.ButtonsFlowPanel.Controls.Add(this.AddMapButton);
            this.ButtonsFlowPanel.Controls.Add(this.EditMapButton);
            this.ButtonsFlowPanel.Controls.Add(this.RemoveMapButton);
            this.ButtonsFlowPanel.Controls.Add(this.SaveButton);
            this.ButtonsFlowPanel.Controls.Add(this.CopyMapButton);
            this.ButtonsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonsFlowPanel.Location = new System.Drawing.Point(3, 173);
            this.ButtonsFlowPanel.Name = "ButtonsFlowPanel";
            this.ButtonsFlowPanel.Size = new System.Drawing.Size(148, 89);
            this.ButtonsFlowPanel.TabIndex = 1;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(77, 32);
            this.SaveButton.MaximumSize = new System.Drawing.Size(68, 23);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(68, 23);
            this.SaveButton.TabIndex = 3;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // RightColumnTable
            // 
            this.RightColumnTable.ColumnCount = 1;
            this.RightColumnTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RightColumnTable.Controls.Add(this.PreviewLabel, 0, 2);
            this.RightColumnTable.Controls.Add(this.TilesetFlowPanel, 0, 1);
            this.RightColumnTable.Controls.Add(this.NameFlowPanel, 0, 0);
            this.RightColumnTable.Controls.Add(this.PreviewPictureBox, 0, 3);
            this.RightColumnTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightColumnTable.Location = new System.Drawing.Point(154, 0);
            this.RightColumnTable.Margin = new System.Windows.Forms.Padding(0);
            this.RightColumnTable.Name = "RightColumnTable";
            this.RightColumnTable.RowCount = 4;
            this.MainTable.SetRowSpan(this.RightColumnTable, 2);
            this.RightColumnTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.RightColumnTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.RightColumnTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.RightColumnTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RightColumnTable.Size = new System.Drawing.Size(214, 265);
            this.RightColumnTable.TabIndex = 2;
            // 
            // TilesetFlowPanel
            // 
            this.TilesetFlowPanel.Controls.Add(this.MapSizeLabel);
            this.TilesetFlowPanel.Controls.Add(this.TilesetComboBox);
            this.TilesetFlowPanel.Location = new System.Drawing.Point(0, 28);
            this.TilesetFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TilesetFlowPanel.Name = "TilesetFlowPanel";
            this.TilesetFlowPanel.Size = new System.Drawing.Size(214, 27);
            this.TilesetFlowPanel.TabIndex = 2;
            // 
            // MapSizeLabel
            // 
            this.MapSizeLabel.AutoSize = true;
            this.MapSizeLabel.Location = new System.Drawing.Point(3, 6);
            this.MapSizeLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.MapSizeLabel.MinimumSize = new System.Drawing.Size(48, 0);
            this.MapSizeLabel.Name = "MapSizeLabel";
            this.MapSizeLabel.Size = new System.Drawing.Size(48, 13);
            this.MapSizeLabel.TabIndex = 0;
            this.MapSizeLabel.Text = "--x--";
            // 
            // NameFlowPanel
            // 
            this.NameFlowPanel.Controls.Add(this.NameLabel);
            this.NameFlowPanel.Controls.Add(this.NameTextBox);
            this.NameFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.NameFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NameFlowPanel.Name = "NameFlowPanel";
            this.NameFlowPanel.Size = new System.Drawing.Size(214, 28);
            this.NameFlowPanel.TabIndex = 1;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 6);
            this.NameLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(38, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Name:";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(47, 3);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(164, 20);
            this.NameTextBox.TabIndex = 1;
            this.NameTextBox.TextChanged += new System.EventHandler(this.NameTextBox_TextChanged);
            // 
            // CopyMapButton
            // 
            this.CopyMapButton.Location = new System.Drawing.Point(3, 61);
            this.CopyMapButton.MaximumSize = new System.Drawing.Size(68, 23);
            this.CopyMapButton.Name = "CopyMapButton";
            this.CopyMapButton.Size = new System.Drawing.Size(68, 23);
            this.CopyMapButton.TabIndex = 4;
            this.CopyMapButton.Text = "Copy";
            this.CopyMapButton.UseVisualStyleBackColor = true;
            this.CopyMapButton.Click += new System.EventHandler(this.CopyMapButton_Click);
            // 
            // MapEditorLauncher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 281);
            this.Controls.Add(this.MainTable);
            this.MinimumSize = new System.Drawing.Size(400, 320);
            this.Name = "MapEditorLauncher";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Text = "MapEditorLauncher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MapEditorLauncher_FormClosing);
            this.Shown += new System.EventHandler(this.MapEditorLauncher_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).EndInit();
            this.MainTable.ResumeLayout(false);
            this.ButtonsFlowPanel.ResumeLayout(false);
            this.RightColumnTable.ResumeLayout(false);
            this.RightColumnTable.PerformLayout();
            this.TilesetFlowPanel.ResumeLayout(false);
            this.TilesetFlowPanel.PerformLayout();
            this.NameFlowPanel.ResumeLayout(false);
            this.NameFlowPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox MapsListBox;
        private System.Windows.Forms.ComboBox TilesetComboBox;
        private System.Windows.Forms.Button AddMapButton;
        private System.Windows.Forms.Button RemoveMapButton;
        private System.Windows.Forms.Button EditMapButton;
        private System.Windows.Forms.Label PreviewLabel;
        private System.Windows.Forms.PictureBox PreviewPictureBox;
        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.FlowLayoutPanel ButtonsFlowPanel;
        private System.Windows.Forms.TableLayoutPanel RightColumnTable;
        private System.Windows.Forms.FlowLayoutPanel NameFlowPanel;
        private System.Windows.Forms.Label NameLabel;
        private Controls.FilenameTextBox NameTextBox;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.FlowLayoutPanel TilesetFlowPanel;
        private System.Windows.Forms.Label MapSizeLabel;
        private System.Windows.Forms.Button CopyMapButton;
    }
}
