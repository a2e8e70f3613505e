namespace TactileCoreEditor.Controls.Palette
{
    partial class PaletteRampSetupForm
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

        private void InitializeComponent()
        {
            this.GradientPictureBox = new System.Windows.Forms.PictureBox();
            this.PalettePictureBox = new System.Windows.Forms.PictureBox();
            this.DarknessPictureBox = new System.Windows.Forms.PictureBox();
            this.OutputPalettePictureBox = new System.Windows.Forms.PictureBox();
            this.SpritePictureBox = new System.Windows.Forms.PictureBox();
            this.RecoloredSpritePictureBox = new System.Windows.Forms.PictureBox();
            this.ErrorLabel = new System.Windows.Forms.Label();
            this.PaletteAdjustmentsPictureBox = new System.Windows.Forms.PictureBox();
            this.MinimizeErrorButton = new System.Windows.Forms.Button();
            this.OriginalPaletteLabel = new System.Windows.Forms.Label();
            this.GeneratedPaletteLabel = new System.Windows.Forms.Label();
            this.AdjustmentsLabel = new System.Windows.Forms.Label();
            this.RampEditorTabControl = new System.Windows.Forms.TabControl();
            this.RampSetupTapPage = new System.Windows.Forms.TabPage();
            this.BlueYellowAdjustmentsCheckBox = new System.Windows.Forms.CheckBox();
            this.SetupTabControl = new System.Windows.Forms.TabControl();
            this.SimpleSetupTabPage = new System.Windows.Forms.TabPage();
            this.BaseIndexLabel = new System.Windows.Forms.Label();
            this.BaseIndexSpinner = new System.Windows.Forms.NumericUpDown();
            this.AdvancedSetupTabPage = new System.Windows.Forms.TabPage();
            this.BaseLightnessLabel = new System.Windows.Forms.Label();
            this.BaseLightnessSpinner = new System.Windows.Forms.NumericUpDown();
            this.BaseLightnessTrackBar = new Color_TrackBar();
            this.ShadowLabel = new System.Windows.Forms.Label();
            this.ShadowSpinner = new System.Windows.Forms.NumericUpDown();
            this.ShadowTrackBar = new Color_TrackBar();
            this.BlackLevelLabel = new System.Windows.Forms.Label();
            this.BlackLevelSpinner = new System.Windows.Forms.NumericUpDown();
            this.BlackLevelTrackBar = new Color_TrackBar();
            this.SpecularityLabel = new System.Windows.Forms.Label();
            this.SpecularitySpinner = new System.Windows.Forms.NumericUpDown();
            this.SpecularityTrackBar = new Color_TrackBar();
            this.RampPreviewTabPage = new System.Windows.Forms.TabPage();
            this.PreviewParametersEditor = new PaletteParametersEditor();
            this.PreviewColorDialog = new System.Windows.Forms.ColorDialog();
            this.OkayButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GradientPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalettePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DarknessPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputPalettePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpritePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecoloredSpritePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaletteAdjustmentsPictureBox)).BeginInit();
            this.RampEditorTabControl.SuspendLayout();
            this.RampSetupTapPage.SuspendLayout();
            this.SetupTabControl.SuspendLayout();
            this.SimpleSetupTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BaseIndexSpinner)).BeginInit();
            this.AdvancedSetupTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BaseLightnessSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseLightnessTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShadowSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShadowTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackLevelSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackLevelTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecularitySpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecularityTrackBar)).BeginInit();
            this.RampPreviewTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // GradientPictureBox
            // 
            this.GradientPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GradientPictureBox.Location = new System.Drawing.Point(6, 6);
            this.GradientPictureBox.Name = "GradientPictureBox";
            this.GradientPictureBox.Size = new System.Drawing.Size(463, 48);
            this.GradientPictureBox.TabIndex = 1;
            this.GradientPictureBox.TabStop = false;
            this.GradientPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.GradientPictureBox_Paint);
            this.GradientPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GradientPictureBox_MouseDown);
            this.GradientPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GradientPictureBox_MouseMove);
            this.GradientPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GradientPictureBox_MouseUp);
            // 
            // PalettePictureBox
            // 
            this.PalettePictureBox.Location = new System.Drawing.Point(79, 6);
            this.PalettePictureBox.Name = "PalettePictureBox";
            this.PalettePictureBox.Size = new System.Drawing.Size(16, 16);
            this.PalettePictureBox.TabIndex = 2;
            this.PalettePictureBox.TabStop = false;
            this.PalettePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PalettePictureBox_Paint);
            this.PalettePictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PalettePictureBox_MouseClick);
            // 
            // DarknessPictureBox
            // 
            this.DarknessPictureBox.Location = new System.Drawing.Point(7, 63);
            this.DarknessPictureBox.Name = "DarknessPictureBox";
            this.DarknessPictureBox.Size = new System.Drawing.Size(16, 16);
            this.DarknessPictureBox.TabIndex = 3;
            this.DarknessPictureBox.TabStop = false;
            this.DarknessPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.DarknessPictureBox_Paint);
            // 
            // OutputPalettePictureBox
            // 
            this.OutputPalettePictureBox.Location = new System.Drawing.Point(79, 28);
            this.OutputPalettePictureBox.Name = "OutputPalettePictureBox";
            this.OutputPalettePictureBox.Size = new System.Drawing.Size(16, 16);
            this.OutputPalettePictureBox.TabIndex = 4;
            this.OutputPalettePictureBox.TabStop = false;
            this.OutputPalettePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.OutputPalettePictureBox_Paint);
            // 
            // SpritePictureBox
            // 
            this.SpritePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SpritePictureBox.BackColor = System.Drawing.Color.Silver;
            this.SpritePictureBox.Location = new System.Drawing.Point(9, 284);
            this.SpritePictureBox.Name = "SpritePictureBox";
            this.SpritePictureBox.Size = new System.Drawing.Size(192, 192);
            this.SpritePictureBox.TabIndex = 5;
            this.SpritePictureBox.TabStop = false;
            this.SpritePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.SpritePictureBox_Paint);
            // 
            // RecoloredSpritePictureBox
            // 
            this.RecoloredSpritePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RecoloredSpritePictureBox.BackColor = System.Drawing.Color.Silver;
            this.RecoloredSpritePictureBox.Location = new System.Drawing.Point(207, 284);
            this.RecoloredSpritePictureBox.Name = "RecoloredSpritePictureBox";
            this.RecoloredSpritePictureBox.Size = new System.Drawing.Size(192, 192);
            this.RecoloredSpritePictureBox.TabIndex = 6;
            this.RecoloredSpritePictureBox.TabStop = false;
            this.RecoloredSpritePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.RecoloredSpritePictureBox_Paint);
            // 
            // ErrorLabel
            // 
            this.ErrorLabel.AutoSize = true;
            this.ErrorLabel.Location = new System.Drawing.Point(29, 65);
            this.ErrorLabel.Name = "ErrorLabel";
            this.ErrorLabel.Size = new System.Drawing.Size(74, 13);
            this.ErrorLabel.TabIndex = 7;
            this.ErrorLabel.Text = "Error: 0.00000";
            // 
            // PaletteAdjustmentsPictureBox
            // 
            this.PaletteAdjustmentsPictureBox.Location = new System.Drawing.Point(79, 50);
            this.PaletteAdjustmentsPictureBox.Name = "PaletteAdjustmentsPictureBox";
            this.PaletteAdjustmentsPictureBox.Size = new System.Drawing.Size(16, 16);
            this.PaletteAdjustmentsPictureBox.TabIndex = 8;
            this.PaletteAdjustmentsPictureBox.TabStop = false;
            this.PaletteAdjustmentsPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PaletteAdjustmentsPictureBox_Paint);
            // 
            // MinimizeErrorButton
            // 
            this.MinimizeErrorButton.Location = new System.Drawing.Point(109, 60);
            this.MinimizeErrorButton.Name = "MinimizeErrorButton";
            this.MinimizeErrorButton.Size = new System.Drawing.Size(88, 23);
            this.MinimizeErrorButton.TabIndex = 9;
            this.MinimizeErrorButton.Text = "Minimize Error";
            this.MinimizeErrorButton.UseVisualStyleBackColor = true;
            this.MinimizeErrorButton.Click += new System.EventHandler(this.MinimizeErrorButton_Click);
            // 
            // OriginalPaletteLabel
            // 
            this.OriginalPaletteLabel.AutoSize = true;
            this.OriginalPaletteLabel.Location = new System.Drawing.Point(6, 8);
            this.OriginalPaletteLabel.Name = "OriginalPaletteLabel";
            this.OriginalPaletteLabel.Size = new System.Drawing.Size(45, 13);
            this.OriginalPaletteLabel.TabIndex = 10;
            this.OriginalPaletteLabel.Text = "Original:";
            // 
            // GeneratedPaletteLabel
            // 
            this.GeneratedPaletteLabel.AutoSize = true;
            this.GeneratedPaletteLabel.Location = new System.Drawing.Point(6, 31);
            this.GeneratedPaletteLabel.Name = "GeneratedPaletteLabel";
            this.GeneratedPaletteLabel.Size = new System.Drawing.Size(60, 13);
            this.GeneratedPaletteLabel.TabIndex = 11;
            this.GeneratedPaletteLabel.Text = "Generated:";
            // 
            // AdjustmentsLabel
            // 
            this.AdjustmentsLabel.AutoSize = true;
            this.AdjustmentsLabel.Location = new System.Drawing.Point(6, 53);
            this.AdjustmentsLabel.Name = "AdjustmentsLabel";
            this.AdjustmentsLabel.Size = new System.Drawing.Size(67, 13);
            this.AdjustmentsLabel.TabIndex = 12;
            this.AdjustmentsLabel.Text = "Adjustments:";
            // 
            // RampEditorTabControl
            // 
            this.RampEditorTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RampEditorTabControl.Controls.Add(this.RampSetupTapPage);
            this.RampEditorTabControl.Controls.Add(this.RampPreviewTabPage);
            this.RampEditorTabControl.Location = new System.Drawing.Point(0, 0);
            this.RampEditorTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.RampEditorTabControl.Name = "RampEditorTabControl";
            this.RampEditorTabControl.SelectedIndex = 0;
            this.RampEditorTabControl.Size = new System.Drawing.Size(484, 282);
            this.RampEditorTabControl.TabIndex = 13;
            this.RampEditorTabControl.SelectedIndexChanged += new System.EventHandler(this.RampEditorTabControl_SelectedIndexChanged);
            // 
            // RampSetupTapPage
            // 
            this.RampSetupTapPage.Controls.Add(this.DarknessPictureBox);
            this.RampSetupTapPage.Controls.Add(this.BlueYellowAdjustmentsCheckBox);
            this.RampSetupTapPage.Controls.Add(this.MinimizeErrorButton);
            this.RampSetupTapPage.Controls.Add(this.ErrorLabel);
            this.RampSetupTapPage.Controls.Add(this.SetupTabControl);
            this.RampSetupTapPage.Controls.Add(this.GradientPictureBox);
            this.RampSetupTapPage.Location = new System.Drawing.Point(4, 22);
            this.RampSetupTapPage.Name = "RampSetupTapPage";
            this.RampSetupTapPage.Padding = new System.Windows.Forms.Padding(3);
            this.RampSetupTapPage.Size = new System.Drawing.Size(476, 256);
            this.RampSetupTapPage.TabIndex = 0;
            this.RampSetupTapPage.Text = "Setup";
            this.RampSetupTapPage.UseVisualStyleBackColor = true;
            // 
            // BlueYellowAdjustmentsCheckBox
            // 
            this.BlueYellowAdjustmentsCheckBox.AutoSize = true;
            this.BlueYellowAdjustmentsCheckBox.Location = new System.Drawing.Point(7, 89);
            this.BlueYellowAdjustmentsCheckBox.Name = "BlueYellowAdjustmentsCheckBox";
            this.BlueYellowAdjustmentsCheckBox.Size = new System.Drawing.Size(141, 17);
            this.BlueYellowAdjustmentsCheckBox.TabIndex = 13;
            this.BlueYellowAdjustmentsCheckBox.Text = "Blue-Yellow Adjustments";
            this.BlueYellowAdjustmentsCheckBox.UseVisualStyleBackColor = true;
            this.BlueYellowAdjustmentsCheckBox.CheckedChanged += new System.EventHandler(this.BlueYellowAdjustmentsCheckBox_CheckedChanged);
            // 
            // SetupTabControl
            // 
            this.SetupTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetupTabControl.Controls.Add(this.SimpleSetupTabPage);
            this.SetupTabControl.Controls.Add(this.AdvancedSetupTabPage);
            this.SetupTabControl.Location = new System.Drawing.Point(7, 112);
            this.SetupTabControl.Name = "SetupTabControl";
            this.SetupTabControl.SelectedIndex = 0;
            this.SetupTabControl.Size = new System.Drawing.Size(464, 139);
            this.SetupTabControl.TabIndex = 14;
            // 
            // SimpleSetupTabPage
            // 
            this.SimpleSetupTabPage.Controls.Add(this.BaseIndexLabel);
            this.SimpleSetupTabPage.Controls.Add(this.BaseIndexSpinner);
            this.SimpleSetupTabPage.Controls.Add(this.PaletteAdjustmentsPictureBox);
            this.SimpleSetupTabPage.Controls.Add(this.AdjustmentsLabel);
            this.SimpleSetupTabPage.Controls.Add(this.PalettePictureBox);
            this.SimpleSetupTabPage.Controls.Add(this.OutputPalettePictureBox);
            this.SimpleSetupTabPage.Controls.Add(this.GeneratedPaletteLabel);
            this.SimpleSetupTabPage.Controls.Add(this.OriginalPaletteLabel);
            this.SimpleSetupTabPage.Location = new System.Drawing.Point(4, 22);
            this.SimpleSetupTabPage.Name = "SimpleSetupTabPage";
            this.SimpleSetupTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SimpleSetupTabPage.Size = new System.Drawing.Size(456, 113);
            this.SimpleSetupTabPage.TabIndex = 0;
            this.SimpleSetupTabPage.Text = "Simple";
            this.SimpleSetupTabPage.UseVisualStyleBackColor = true;
            // 
            // BaseIndexLabel
            // 
            this.BaseIndexLabel.AutoSize = true;
            this.BaseIndexLabel.Location = new System.Drawing.Point(6, 76);
            this.BaseIndexLabel.Name = "BaseIndexLabel";
            this.BaseIndexLabel.Size = new System.Drawing.Size(63, 13);
            this.BaseIndexLabel.TabIndex = 14;
            this.BaseIndexLabel.Text = "Base Index:";
            // 
            // BaseIndexSpinner
            // 
            this.BaseIndexSpinner.DecimalPlaces = 3;
            this.BaseIndexSpinner.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.BaseIndexSpinner.Location = new System.Drawing.Point(79, 74);
            this.BaseIndexSpinner.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BaseIndexSpinner.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.BaseIndexSpinner.Name = "BaseIndexSpinner";
            this.BaseIndexSpinner.Size = new System.Drawing.Size(56, 20);
            this.BaseIndexSpinner.TabIndex = 13;
            this.BaseIndexSpinner.ValueChanged += new System.EventHandler(this.BaseIndexSpinner_ValueChanged);
            // 
            // AdvancedSetupTabPage
            // 
            this.AdvancedSetupTabPage.Controls.Add(this.BaseLightnessLabel);
            this.AdvancedSetupTabPage.Controls.Add(this.BaseLightnessSpinner);
            this.AdvancedSetupTabPage.Controls.Add(this.BaseLightnessTrackBar);
            this.AdvancedSetupTabPage.Controls.Add(this.ShadowLabel);
            this.AdvancedSetupTabPage.Controls.Add(this.ShadowSpinner);
            this.AdvancedSetupTabPage.Controls.Add(this.ShadowTrackBar);
            this.AdvancedSetupTabPage.Controls.Add(this.BlackLevelLabel);
            this.AdvancedSetupTabPage.Controls.Add(this.BlackLevelSpinner);
            this.AdvancedSetupTabPage.Controls.Add(this.BlackLevelTrackBar);
            this.AdvancedSetupTabPage.Controls.Add(this.SpecularityLabel);
            this.AdvancedSetupTabPage.Controls.Add(this.SpecularitySpinner);
            this.AdvancedSetupTabPage.Controls.Add(this.SpecularityTrackBar);
            this.AdvancedSetupTabPage.Location = new System.Drawing.Point(4, 22);
            this.AdvancedSetupTabPage.Name = "AdvancedSetupTabPage";
            this.AdvancedSetupTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdvancedSetupTabPage.Size = new System.Drawing.Size(456, 113);
            this.AdvancedSetupTabPage.TabIndex = 1;
            this.AdvancedSetupTabPage.Text = "Advanced";
            this.AdvancedSetupTabPage.UseVisualStyleBackColor = true;
            // 
            // BaseLightnessLabel
            // 
            this.BaseLightnessLabel.AutoSize = true;
            this.BaseLightnessLabel.Location = new System.Drawing.Point(3, 65);
            this.BaseLightnessLabel.Name = "BaseLightnessLabel";
            this.BaseLightnessLabel.Size = new System.Drawing.Size(106, 13);
            this.BaseLightnessLabel.TabIndex = 58;
            this.BaseLightnessLabel.Text = "Base Color Lightness";
            // 
            // BaseLightnessSpinner
            // 
            this.BaseLightnessSpinner.Enabled = false;
            this.BaseLightnessSpinner.Location = new System.Drawing.Point(110, 63);
            this.BaseLightnessSpinner.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.BaseLightnessSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.BaseLightnessSpinner.Name = "BaseLightnessSpinner";
            this.BaseLightnessSpinner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BaseLightnessSpinner.Size = new System.Drawing.Size(40, 20);
            this.BaseLightnessSpinner.TabIndex = 57;
            this.BaseLightnessSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BaseLightnessSpinner.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // BaseLightnessTrackBar
            // 
            this.BaseLightnessTrackBar.AutoSize = false;
            this.BaseLightnessTrackBar.color_mode = Color_Trackbar_Modes.Value;
            this.BaseLightnessTrackBar.Enabled = false;
            this.BaseLightnessTrackBar.Location = new System.Drawing.Point(152, 60);
            this.BaseLightnessTrackBar.Margin = new System.Windows.Forms.Padding(1);
            this.BaseLightnessTrackBar.Maximum = 255;
            this.BaseLightnessTrackBar.Name = "BaseLightnessTrackBar";
            this.BaseLightnessTrackBar.Size = new System.Drawing.Size(278, 23);
            this.BaseLightnessTrackBar.TabIndex = 56;
            // 
            // ShadowLabel
            // 
            this.ShadowLabel.AutoSize = true;
            this.ShadowLabel.Location = new System.Drawing.Point(3, 32);
            this.ShadowLabel.Name = "ShadowLabel";
            this.ShadowLabel.Size = new System.Drawing.Size(75, 13);
            this.ShadowLabel.TabIndex = 55;
            this.ShadowLabel.Text = "Shadow Level";
            // 
            // ShadowSpinner
            // 
            this.ShadowSpinner.Location = new System.Drawing.Point(110, 30);
            this.ShadowSpinner.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.ShadowSpinner.Maximum = new decimal(new int[] {
            192,
            0,
            0,
            0});
            this.ShadowSpinner.Minimum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.ShadowSpinner.Name = "ShadowSpinner";
            this.ShadowSpinner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShadowSpinner.Size = new System.Drawing.Size(40, 20);
            this.ShadowSpinner.TabIndex = 54;
            this.ShadowSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ShadowSpinner.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.ShadowSpinner.ValueChanged += new System.EventHandler(this.ShadowSpinner_ValueChanged);
            // 
            // ShadowTrackBar
            // 
            this.ShadowTrackBar.AutoSize = false;
            this.ShadowTrackBar.color_mode = Color_Trackbar_Modes.Value;
            this.ShadowTrackBar.Location = new System.Drawing.Point(152, 27);
            this.ShadowTrackBar.Margin = new System.Windows.Forms.Padding(1);
            this.ShadowTrackBar.Maximum = 192;
            this.ShadowTrackBar.Minimum = 64;
            this.ShadowTrackBar.Name = "ShadowTrackBar";
            this.ShadowTrackBar.Size = new System.Drawing.Size(278, 23);
            this.ShadowTrackBar.TabIndex = 53;
            this.ShadowTrackBar.Value = 64;
            this.ShadowTrackBar.Scroll += new System.EventHandler(this.ShadowTrackBar_Scroll);
            this.ShadowTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ShadowTrackBar_MouseUp);
            // 
            // BlackLevelLabel
            // 
            this.BlackLevelLabel.AutoSize = true;
            this.BlackLevelLabel.Location = new System.Drawing.Point(3, 90);
            this.BlackLevelLabel.Name = "BlackLevelLabel";
            this.BlackLevelLabel.Size = new System.Drawing.Size(63, 13);
            this.BlackLevelLabel.TabIndex = 52;
            this.BlackLevelLabel.Text = "Black Level";
            // 
            // BlackLevelSpinner
            // 
            this.BlackLevelSpinner.Enabled = false;
            this.BlackLevelSpinner.Location = new System.Drawing.Point(110, 88);
            this.BlackLevelSpinner.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.BlackLevelSpinner.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.BlackLevelSpinner.Name = "BlackLevelSpinner";
            this.BlackLevelSpinner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BlackLevelSpinner.Size = new System.Drawing.Size(40, 20);
            this.BlackLevelSpinner.TabIndex = 51;
            this.BlackLevelSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BlackLevelSpinner.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.BlackLevelSpinner.ValueChanged += new System.EventHandler(this.BlackLevelSpinner_ValueChanged);
            // 
            // BlackLevelTrackBar
            // 
            this.BlackLevelTrackBar.AutoSize = false;
            this.BlackLevelTrackBar.color_mode = Color_Trackbar_Modes.Value;
            this.BlackLevelTrackBar.Enabled = false;
            this.BlackLevelTrackBar.Location = new System.Drawing.Point(152, 85);
            this.BlackLevelTrackBar.Margin = new System.Windows.Forms.Padding(1);
            this.BlackLevelTrackBar.Maximum = 128;
            this.BlackLevelTrackBar.Name = "BlackLevelTrackBar";
            this.BlackLevelTrackBar.Size = new System.Drawing.Size(278, 23);
            this.BlackLevelTrackBar.TabIndex = 50;
            this.BlackLevelTrackBar.Scroll += new System.EventHandler(this.BlackLevelTrackBar_Scroll);
            this.BlackLevelTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BlackLevelTrackBar_MouseUp);
            // 
            // SpecularityLabel
            // 
            this.SpecularityLabel.AutoSize = true;
            this.SpecularityLabel.Location = new System.Drawing.Point(3, 9);
            this.SpecularityLabel.Name = "SpecularityLabel";
            this.SpecularityLabel.Size = new System.Drawing.Size(59, 13);
            this.SpecularityLabel.TabIndex = 49;
            this.SpecularityLabel.Text = "Specularity";
            // 
            // SpecularitySpinner
            // 
            this.SpecularitySpinner.Location = new System.Drawing.Point(110, 7);
            this.SpecularitySpinner.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.SpecularitySpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SpecularitySpinner.Minimum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.SpecularitySpinner.Name = "SpecularitySpinner";
            this.SpecularitySpinner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SpecularitySpinner.Size = new System.Drawing.Size(40, 20);
            this.SpecularitySpinner.TabIndex = 48;
            this.SpecularitySpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SpecularitySpinner.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.SpecularitySpinner.ValueChanged += new System.EventHandler(this.SpecularitySpinner_ValueChanged);
            // 
            // SpecularityTrackBar
            // 
            this.SpecularityTrackBar.AutoSize = false;
            this.SpecularityTrackBar.color_mode = Color_Trackbar_Modes.Value;
            this.SpecularityTrackBar.Location = new System.Drawing.Point(152, 4);
            this.SpecularityTrackBar.Margin = new System.Windows.Forms.Padding(1);
            this.SpecularityTrackBar.Maximum = 255;
            this.SpecularityTrackBar.Minimum = 64;
            this.SpecularityTrackBar.Name = "SpecularityTrackBar";
            this.SpecularityTrackBar.Size = new System.Drawing.Size(278, 23);
            this.SpecularityTrackBar.TabIndex = 47;
            this.SpecularityTrackBar.Value = 64;
            this.SpecularityTrackBar.Scroll += new System.EventHandler(this.SpecularityTrackBar_Scroll);
            this.SpecularityTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SpecularityTrackBar_MouseUp);
            // 
            // RampPreviewTabPage
            // 
            this.RampPreviewTabPage.Controls.Add(this.PreviewParametersEditor);
            this.RampPreviewTabPage.Location = new System.Drawing.Point(4, 22);
            this.RampPreviewTabPage.Name = "RampPreviewTabPage";
            this.RampPreviewTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RampPreviewTabPage.Size = new System.Drawing.Size(476, 256);
            this.RampPreviewTabPage.TabIndex = 1;
            this.RampPreviewTabPage.Text = "Preview";
            this.RampPreviewTabPage.UseVisualStyleBackColor = true;
            // 
            // PreviewParametersEditor
            // 
            this.PreviewParametersEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewParametersEditor.Location = new System.Drawing.Point(3, 3);
            this.PreviewParametersEditor.Margin = new System.Windows.Forms.Padding(0);
            this.PreviewParametersEditor.MinimumSize = new System.Drawing.Size(444, 220);
            this.PreviewParametersEditor.Name = "PreviewParametersEditor";
            this.PreviewParametersEditor.Size = new System.Drawing.Size(470, 250);
            this.PreviewParametersEditor.TabIndex = 0;
            this.PreviewParametersEditor.ParametersChanged += new System.EventHandler(this.PreviewParametersEditor_ParametersChanged);
            // 
            // OkayButton
            // 
            this.OkayButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkayButton.Location = new System.Drawing.Point(405, 312);
            this.OkayButton.Name = "OkayButton";
            this.OkayButton.Size = new System.Drawing.Size(72, 23);
            this.OkayButton.TabIndex = 14;
            this.OkayButton.Text = "Okay";
            this.OkayButton.UseVisualStyleBackColor = true;
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(405, 341);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(72, 23);
            this.CancelButton.TabIndex = 15;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // PaletteRampSetupForm
            // 
            this.AcceptButton = this.OkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 485);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OkayButton);
            this.Controls.Add(this.RampEditorTabControl);
            this.Controls.Add(this.RecoloredSpritePictureBox);
            this.Controls.Add(this.SpritePictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 524);
            this.Name = "PaletteRampSetupForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Palette Ramp Editor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PaletteRampSetupForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.GradientPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PalettePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DarknessPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputPalettePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpritePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecoloredSpritePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaletteAdjustmentsPictureBox)).EndInit();
            this.RampEditorTabControl.ResumeLayout(false);
            this.RampSetupTapPage.ResumeLayout(false);
            this.RampSetupTapPage.PerformLayout();
            this.SetupTabControl.ResumeLayout(false);
            this.SimpleSetupTabPage.ResumeLayout(false);
            this.SimpleSetupTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BaseIndexSpinner)).EndInit();
            this.AdvancedSetupTabPage.ResumeLayout(false);
            this.AdvancedSetupTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BaseLightnessSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseLightnessTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShadowSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShadowTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackLevelSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackLevelTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecularitySpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecularityTrackBar)).EndInit();
            this.RampPreviewTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox GradientPictureBox;
        private System.Windows.Forms.PictureBox PalettePictureBox;
        private System.Windows.Forms.PictureBox DarknessPictureBox;
        private System.Windows.Forms.PictureBox OutputPalettePictureBox;
        private System.Windows.Forms.PictureBox SpritePictureBox;
        private System.Windows.Forms.PictureBox RecoloredSpritePictureBox;
        private System.Windows.Forms.Label ErrorLabel;
        private System.Windows.Forms.PictureBox PaletteAdjustmentsPictureBox;
        private System.Windows.Forms.Button MinimizeErrorButton;
        private System.Windows.Forms.Label OriginalPaletteLabel;
        private System.Windows.Forms.Label GeneratedPaletteLabel;
        private System.Windows.Forms.Label AdjustmentsLabel;
        private System.Windows.Forms.TabControl RampEditorTabControl;
        private System.Windows.Forms.TabPage RampSetupTapPage;
        private System.Windows.Forms.TabPage RampPreviewTabPage;
        private System.Windows.Forms.ColorDialog PreviewColorDialog;
        private System.Windows.Forms.CheckBox BlueYellowAdjustmentsCheckBox;
        private System.Windows.Forms.Button OkayButton;
        private System.Windows.Forms.Button CancelButton;
        private PaletteParametersEditor PreviewParametersEditor;
        private System.Windows.Forms.TabControl SetupTabControl;
        private System.Windows.Forms.TabPage SimpleSetupTabPage;
        private System.Windows.Forms.TabPage AdvancedSetupTabPage;
        private System.Windows.Forms.Label ShadowLabel;
        private System.Windows.Forms.NumericUpDown ShadowSpinner;
        private Color_TrackBar ShadowTrackBar;
        private System.Windows.Forms.Label BlackLevelLabel;
        private System.Windows.Forms.NumericUpDown BlackLevelSpinner;
        private Color_TrackBar BlackLevelTrackBar;
        private System.Windows.Forms.Label SpecularityLabel;
        private System.Windows.Forms.NumericUpDown SpecularitySpinner;
        private Color_TrackBar SpecularityTrackBar;
        private System.Windows.Forms.Label BaseLightnessLabel;
        private System.Windows.Forms.NumericUpDown BaseLightnessSpinner;
        private Color_TrackBar BaseLightnessTrackBar;
        private System.Windows.Forms.Label BaseIndexLabel;
        private System.Windows.Forms.NumericUpDown BaseIndexSpinner;
    }
}
