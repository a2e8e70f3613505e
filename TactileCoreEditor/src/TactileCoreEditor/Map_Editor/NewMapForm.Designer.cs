namespace TactileCoreEditor.Map_Editor
{
    partial class NewMapForm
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
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new TactileCoreEditor.Controls.FilenameTextBox();
            this.WidthLabel = new System.Windows.Forms.Label();
            this.WidthSpinner = new System.Windows.Forms.NumericUpDown();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.HeightSpinner = new System.Windows.Forms.NumericUpDown();
            this.TilesetLabel = new System.Windows.Forms.Label();
            this.TilesetComboBox = new System.Windows.Forms.ComboBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelMapButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.WidthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeightSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 15);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(38, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Name:";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(64, 12);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(180, 20);
            this.NameTextBox.TabIndex = 1;
            this.NameTextBox.TextChanged += new System.EventHandler(this.NameTextBox_TextChanged);
            // 
            // WidthLabel
            // 
            this.WidthLabel.AutoSize = true;
            this.WidthLabel.Location = new System.Drawing.Point(12, 41);
            this.WidthLabel.Name = "WidthLabel";
            this.WidthLabel.Size = new System.Drawing.Size(38, 13);
            this.WidthLabel.TabIndex = 2;
            this.WidthLabel.Text = "Width:";
            // 
            // WidthSpinner
            // 
            this.WidthSpinner.Location = new System.Drawing.Point(64, 38);
            this.WidthSpinner.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.WidthSpinner.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.WidthSpinner.Name = "WidthSpinner";
            this.WidthSpinner.Size = new System.Drawing.Size(60, 20);
            this.WidthSpinner.TabIndex = 3;
            this.WidthSpinner.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(130, 41);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(41, 13);
            this.HeightLabel.TabIndex = 4;
            this.HeightLabel.Text = "Height:";
            // 
            // HeightSpinner
            // 
            this.HeightSpinner.Location = new System.Drawing.Point(184, 38);
            this.HeightSpinner.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.HeightSpinner.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.HeightSpinner.Name = "HeightSpinner";
            this.HeightSpinner.Size = new System.Drawing.Size(60, 20);
            this.HeightSpinner.TabIndex = 5;
            this.HeightSpinner.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // TilesetLabel
            // 
            this.TilesetLabel.AutoSize = true;
            this.TilesetLabel.Location = new System.Drawing.Point(12, 67);
            this.TilesetLabel.Name = "TilesetLabel";
            this.TilesetLabel.Size = new System.Drawing.Size(41, 13);
            this.TilesetLabel.TabIndex = 6;
            this.TilesetLabel.Text = "Tileset:";
            // 
            // TilesetComboBox
            // 
            this.TilesetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TilesetComboBox.FormattingEnabled = true;
            this.TilesetComboBox.Location = new System.Drawing.Point(64, 64);
            this.TilesetComboBox.Name = "TilesetComboBox";
            this.TilesetComboBox.Size = new System.Drawing.Size(180, 21);
            this.TilesetComboBox.TabIndex = 7;
            this.TilesetComboBox.SelectedIndexChanged += new System.EventHandler(this.TilesetComboBox_SelectedIndexChanged);
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(88, 96);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 8;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CancelMapButton
            // 
            this.CancelMapButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelMapButton.Location = new System.Drawing.Point(169, 96);
            this.CancelMapButton.Name = "CancelMapButton";
            this.CancelMapButton.Size = new System.Drawing.Size(75, 23);
            this.CancelMapButton.TabIndex = 9;
            this.CancelMapButton.Text = "Cancel";
            this.CancelMapButton.UseVisualStyleBackColor = true;
            // 
            // NewMapForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelMapButton;
            this.ClientSize = new System.Drawing.Size(256, 131);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.WidthLabel);
            this.Controls.Add(this.WidthSpinner);
            this.Controls.Add(this.HeightLabel);
            this.Controls.Add(this.HeightSpinner);
            this.Controls.Add(this.TilesetLabel);
            this.Controls.Add(this.TilesetComboBox);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelMapButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewMapForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Map";
            ((System.ComponentModel.ISupportInitialize)(this.WidthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeightSpinner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label NameLabel;
        private TactileCoreEditor.Controls.FilenameTextBox NameTextBox;
        private System.Windows.Forms.Label WidthLabel;
        private System.Windows.Forms.NumericUpDown WidthSpinner;
        private System.Windows.Forms.Label HeightLabel;
        private System.Windows.Forms.NumericUpDown HeightSpinner;
        private System.Windows.Forms.Label TilesetLabel;
        private System.Windows.Forms.ComboBox TilesetComboBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelMapButton;
    }
}
