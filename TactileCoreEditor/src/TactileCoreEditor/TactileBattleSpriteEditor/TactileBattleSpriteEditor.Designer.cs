namespace TactileCoreEditor.TactileBattleSpriteEditor
{
    partial class TactileBattleSpriteEditor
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
            this.SheetsLabel = new System.Windows.Forms.Label();
            this.SheetsListBox = new System.Windows.Forms.ListBox();
            this.ProcessButton = new System.Windows.Forms.Button();
            this.ImportImagesButton = new System.Windows.Forms.Button();
            this.ImportFEditorButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CellWidthLabel = new System.Windows.Forms.Label();
            this.CellWidthSpinner = new System.Windows.Forms.NumericUpDown();
            this.CellHeightLabel = new System.Windows.Forms.Label();
            this.CellHeightSpinner = new System.Windows.Forms.NumericUpDown();
            this.SheetPanel = new System.Windows.Forms.Panel();
            this.SheetPictureBox = new System.Windows.Forms.PictureBox();
            this.PaletteLabel = new System.Windows.Forms.Label();
            this.CreatePaletteButton = new System.Windows.Forms.Button();
            this.PaletteDrawingArea = new TactileCoreEditor.Canvas.PaletteManagerDrawingArea();
            this.RecolorButton = new System.Windows.Forms.Button();
            this.RampSetupButton = new System.Windows.Forms.Button();
            this.RemoveRampButton = new System.Windows.Forms.Button();
            this.RampUpButton = new System.Windows.Forms.Button();
            this.RampDownButton = new System.Windows.Forms.Button();
            this.RampDrawingArea = new TactileCoreEditor.Canvas.RampManagerDrawingArea();
            this.ImportImagesOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.ImportFEditorOpenDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.CellWidthSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CellHeightSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SheetPictureBox)).BeginInit();
            this.SheetPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SheetsLabel
            // 
            this.SheetsLabel.AutoSize = true;
            this.SheetsLabel.Location = new System.Drawing.Point(3, 6);
            this.SheetsLabel.Name = "SheetsLabel";
            this.SheetsLabel.Size = new System.Drawing.Size(43, 13);
            this.SheetsLabel.TabIndex = 0;
            this.SheetsLabel.Text = "Sheets:";
            // 
            // SheetsListBox
            // 
            this.SheetsListBox.FormattingEnabled = true;
            this.SheetsListBox.IntegralHeight = false;
            this.SheetsListBox.Location = new System.Drawing.Point(3, 24);
            this.SheetsListBox.Name = "SheetsListBox";
            this.SheetsListBox.Size = new System.Drawing.Size(200, 412);
            this.SheetsListBox.TabIndex = 1;
            this.SheetsListBox.SelectedIndexChanged += new System.EventHandler(this.SheetsListBox_SelectedIndexChanged);
            // 
            // ProcessButton
            // 
            this.ProcessButton.Location = new System.Drawing.Point(3, 442);
            this.ProcessButton.Name = "ProcessButton";
            this.ProcessButton.Size = new System.Drawing.Size(200, 23);
            this.ProcessButton.TabIndex = 2;
            this.ProcessButton.Text = "Process All Textures";
            this.ProcessButton.UseVisualStyleBackColor = true;
            this.ProcessButton.Click += new System.EventHandler(this.ProcessButton_Click);
            // 
            // ImportImagesButton
            // 
            this.ImportImagesButton.Location = new System.Drawing.Point(3, 471);
            this.ImportImagesButton.Name = "ImportImagesButton";
            this.ImportImagesButton.Size = new System.Drawing.Size(98, 23);
            this.ImportImagesButton.TabIndex = 3;
            this.ImportImagesButton.Text = "Import Images...";
            this.ImportImagesButton.UseVisualStyleBackColor = true;
            this.ImportImagesButton.Click += new System.EventHandler(this.ImportImagesButton_Click);
            // 
            // ImportFEditorButton
            // 
            this.ImportFEditorButton.Location = new System.Drawing.Point(105, 471);
            this.ImportFEditorButton.Name = "ImportFEditorButton";
            this.ImportFEditorButton.Size = new System.Drawing.Size(98, 23);
            this.ImportFEditorButton.TabIndex = 4;
            this.ImportFEditorButton.Text = "Import FEditor...";
            this.ImportFEditorButton.UseVisualStyleBackColor = true;
            this.ImportFEditorButton.Click += new System.EventHandler(this.ImportFEditorButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(3, 500);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(200, 23);
            this.SaveButton.TabIndex = 5;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CellWidthLabel
            // 
            this.CellWidthLabel.AutoSize = true;
            this.CellWidthLabel.Location = new System.Drawing.Point(209, 6);
            this.CellWidthLabel.Name = "CellWidthLabel";
            this.CellWidthLabel.Size = new System.Drawing.Size(61, 13);
            this.CellWidthLabel.TabIndex = 6;
            this.CellWidthLabel.Text = "Cell Width:";
            // 
            // CellWidthSpinner
            // 
            this.CellWidthSpinner.Location = new System.Drawing.Point(276, 3);
            this.CellWidthSpinner.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.CellWidthSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CellWidthSpinner.Name = "CellWidthSpinner";
            this.CellWidthSpinner.Size = new System.Drawing.Size(56, 20);
            this.CellWidthSpinner.TabIndex = 7;
            this.CellWidthSpinner.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.CellWidthSpinner.ValueChanged += new System.EventHandler(this.CellSizeSpinner_ValueChanged);
            // 
            // CellHeightLabel
            // 
            this.CellHeightLabel.AutoSize = true;
            this.CellHeightLabel.Location = new System.Drawing.Point(338, 6);
            this.CellHeightLabel.Name = "CellHeightLabel";
            this.CellHeightLabel.Size = new System.Drawing.Size(64, 13);
            this.CellHeightLabel.TabIndex = 8;
            this.CellHeightLabel.Text = "Cell Height:";
            // 
            // CellHeightSpinner
            // 
            this.CellHeightSpinner.Location = new System.Drawing.Point(408, 3);
            this.CellHeightSpinner.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.CellHeightSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CellHeightSpinner.Name = "CellHeightSpinner";
            this.CellHeightSpinner.Size = new System.Drawing.Size(56, 20);
            this.CellHeightSpinner.TabIndex = 9;
            this.CellHeightSpinner.Value = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.CellHeightSpinner.ValueChanged += new System.EventHandler(this.CellSizeSpinner_ValueChanged);
            // 
            // SheetPanel
            // 
            this.SheetPanel.Controls.Add(this.SheetPictureBox);
            this.SheetPanel.AutoScroll = true;
            this.SheetPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SheetPanel.Location = new System.Drawing.Point(209, 29);
            this.SheetPanel.Name = "SheetPanel";
            this.SheetPanel.Size = new System.Drawing.Size(400, 494);
            this.SheetPanel.TabIndex = 10;
            // 
            // SheetPictureBox
            // 
            this.SheetPictureBox.Location = new System.Drawing.Point(0, 0);
            this.SheetPictureBox.Name = "SheetPictureBox";
            this.SheetPictureBox.Size = new System.Drawing.Size(64, 64);
            this.SheetPictureBox.TabIndex = 11;
            this.SheetPictureBox.TabStop = false;
            this.SheetPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.SheetPictureBox_Paint);
            // 
            // PaletteLabel
            // 
            this.PaletteLabel.AutoSize = true;
            this.PaletteLabel.Location = new System.Drawing.Point(615, 6);
            this.PaletteLabel.Name = "PaletteLabel";
            this.PaletteLabel.Size = new System.Drawing.Size(63, 13);
            this.PaletteLabel.TabIndex = 12;
            this.PaletteLabel.Text = "No palette";
            // 
            // CreatePaletteButton
            // 
            this.CreatePaletteButton.Location = new System.Drawing.Point(779, 1);
            this.CreatePaletteButton.Name = "CreatePaletteButton";
            this.CreatePaletteButton.Size = new System.Drawing.Size(100, 23);
            this.CreatePaletteButton.TabIndex = 13;
            this.CreatePaletteButton.Text = "Create Palette";
            this.CreatePaletteButton.UseVisualStyleBackColor = true;
            this.CreatePaletteButton.Click += new System.EventHandler(this.CreatePaletteButton_Click);
            // 
            // PaletteDrawingArea
            // 
            this.PaletteDrawingArea.Location = new System.Drawing.Point(615, 29);
            this.PaletteDrawingArea.Name = "PaletteDrawingArea";
            this.PaletteDrawingArea.Size = new System.Drawing.Size(264, 260);
            this.PaletteDrawingArea.TabIndex = 14;
            this.PaletteDrawingArea.PaletteSelectionChanged += new System.EventHandler(this.PaletteDrawingArea_PaletteSelectionChanged);
            this.PaletteDrawingArea.PaletteOrderChanged += new System.EventHandler(this.PaletteDrawingArea_PaletteOrderChanged);
            // 
            // RecolorButton
            // 
            this.RecolorButton.Location = new System.Drawing.Point(885, 29);
            this.RecolorButton.Name = "RecolorButton";
            this.RecolorButton.Size = new System.Drawing.Size(90, 23);
            this.RecolorButton.TabIndex = 15;
            this.RecolorButton.Text = "Recolor...";
            this.RecolorButton.UseVisualStyleBackColor = true;
            this.RecolorButton.Click += new System.EventHandler(this.RecolorButton_Click);
            // 
            // RampSetupButton
            // 
            this.RampSetupButton.Location = new System.Drawing.Point(885, 58);
            this.RampSetupButton.Name = "RampSetupButton";
            this.RampSetupButton.Size = new System.Drawing.Size(90, 23);
            this.RampSetupButton.TabIndex = 16;
            this.RampSetupButton.Text = "Ramp Setup...";
            this.RampSetupButton.UseVisualStyleBackColor = true;
            this.RampSetupButton.Click += new System.EventHandler(this.RampSetupButton_Click);
            // 
            // RemoveRampButton
            // 
            this.RemoveRampButton.Location = new System.Drawing.Point(885, 87);
            this.RemoveRampButton.Name = "RemoveRampButton";
            this.RemoveRampButton.Size = new System.Drawing.Size(90, 23);
            this.RemoveRampButton.TabIndex = 17;
            this.RemoveRampButton.Text = "Remove Ramp";
            this.RemoveRampButton.UseVisualStyleBackColor = true;
            this.RemoveRampButton.Click += new System.EventHandler(this.RemoveRampButton_Click);
            // 
            // RampUpButton
            // 
            this.RampUpButton.Location = new System.Drawing.Point(885, 116);
            this.RampUpButton.Name = "RampUpButton";
            this.RampUpButton.Size = new System.Drawing.Size(90, 23);
            this.RampUpButton.TabIndex = 18;
            this.RampUpButton.Text = "Ramp Up";
            this.RampUpButton.UseVisualStyleBackColor = true;
            this.RampUpButton.Click += new System.EventHandler(this.RampUpButton_Click);
            // 
            // RampDownButton
            // 
            this.RampDownButton.Location = new System.Drawing.Point(885, 145);
            this.RampDownButton.Name = "RampDownButton";
            this.RampDownButton.Size = new System.Drawing.Size(90, 23);
            this.RampDownButton.TabIndex = 19;
            this.RampDownButton.Text = "Ramp Down";
            this.RampDownButton.UseVisualStyleBackColor = true;
            this.RampDownButton.Click += new System.EventHandler(this.RampDownButton_Click);
            // 
            // RampDrawingArea
            // 
            this.RampDrawingArea.Location = new System.Drawing.Point(615, 295);
            this.RampDrawingArea.Name = "RampDrawingArea";
            this.RampDrawingArea.Size = new System.Drawing.Size(530, 228);
            this.RampDrawingArea.TabIndex = 20;
            this.RampDrawingArea.RampSelectionChanged += new System.EventHandler(this.RampDrawingArea_RampSelectionChanged);
            this.RampDrawingArea.RampChanged += new System.EventHandler(this.RampDrawingArea_RampChanged);
            // 
            // ImportImagesOpenDialog
            // 
            this.ImportImagesOpenDialog.Filter = "Animated Gif|*.gif|Image Sequence|*.png;*.gif;*.bmp";
            this.ImportImagesOpenDialog.Multiselect = true;
            this.ImportImagesOpenDialog.Title = "Import Images";
            // 
            // ImportFEditorOpenDialog
            // 
            this.ImportFEditorOpenDialog.Filter = "FEditor Script|*.txt|All Files|*.*";
            this.ImportFEditorOpenDialog.Title = "Import FEditor Animation";
            // 
            // TactileBattleSpriteEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.RampDrawingArea);
            this.Controls.Add(this.RampDownButton);
            this.Controls.Add(this.RampUpButton);
            this.Controls.Add(this.RemoveRampButton);
            this.Controls.Add(this.RampSetupButton);
            this.Controls.Add(this.RecolorButton);
            this.Controls.Add(this.PaletteDrawingArea);
            this.Controls.Add(this.CreatePaletteButton);
            this.Controls.Add(this.PaletteLabel);
            this.Controls.Add(this.SheetPanel);
            this.Controls.Add(this.CellHeightSpinner);
            this.Controls.Add(this.CellHeightLabel);
            this.Controls.Add(this.CellWidthSpinner);
            this.Controls.Add(this.CellWidthLabel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ImportFEditorButton);
            this.Controls.Add(this.ImportImagesButton);
            this.Controls.Add(this.ProcessButton);
            this.Controls.Add(this.SheetsListBox);
            this.Controls.Add(this.SheetsLabel);
            this.Name = "TactileBattleSpriteEditor";
            this.Size = new System.Drawing.Size(1150, 528);
            ((System.ComponentModel.ISupportInitialize)(this.CellWidthSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CellHeightSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SheetPictureBox)).EndInit();
            this.SheetPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label SheetsLabel;
        private System.Windows.Forms.ListBox SheetsListBox;
        private System.Windows.Forms.Button ProcessButton;
        private System.Windows.Forms.Button ImportImagesButton;
        private System.Windows.Forms.Button ImportFEditorButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Label CellWidthLabel;
        private System.Windows.Forms.NumericUpDown CellWidthSpinner;
        private System.Windows.Forms.Label CellHeightLabel;
        private System.Windows.Forms.NumericUpDown CellHeightSpinner;
        private System.Windows.Forms.Panel SheetPanel;
        private System.Windows.Forms.PictureBox SheetPictureBox;
        private System.Windows.Forms.Label PaletteLabel;
        private System.Windows.Forms.Button CreatePaletteButton;
        private TactileCoreEditor.Canvas.PaletteManagerDrawingArea PaletteDrawingArea;
        private System.Windows.Forms.Button RecolorButton;
        private System.Windows.Forms.Button RampSetupButton;
        private System.Windows.Forms.Button RemoveRampButton;
        private System.Windows.Forms.Button RampUpButton;
        private System.Windows.Forms.Button RampDownButton;
        private TactileCoreEditor.Canvas.RampManagerDrawingArea RampDrawingArea;
        private System.Windows.Forms.OpenFileDialog ImportImagesOpenDialog;
        private System.Windows.Forms.OpenFileDialog ImportFEditorOpenDialog;
    }
}
