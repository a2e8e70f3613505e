namespace TactileCoreEditor.Controls.Palette
{
    partial class PaletteParametersEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            this.OriginalLightnessLabel = new System.Windows.Forms.Label();
            this.OriginalLightnessSpinner = new System.Windows.Forms.NumericUpDown();
            this.BlueShadowLabel = new System.Windows.Forms.Label();
            this.BlueShadowSpinner = new System.Windows.Forms.NumericUpDown();
            this.PaletteLabel = new System.Windows.Forms.Label();
            this.YellowLightLabel = new System.Windows.Forms.Label();
            this.YellowLightSpinner = new System.Windows.Forms.NumericUpDown();
            this.SwatchPictureBox = new System.Windows.Forms.PictureBox();
            this.PreviewColorDialog = new System.Windows.Forms.ColorDialog();
            this.GradientPictureBox = new System.Windows.Forms.PictureBox();
            this.OriginalLightnessTrackBar = new Color_TrackBar();
            this.BlueShadowTrackBar = new Color_TrackBar();
            this.PreviewColorSelector = new TactileCoreEditor.Controls.Extensions.ColorSelector32();
            this.YellowLightTrackBar = new Color_TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalLightnessSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueShadowSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YellowLightSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwatchPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GradientPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalLightnessTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueShadowTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YellowLightTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // OriginalLightnessLabel
            // 
            this.OriginalLightnessLabel.AutoSize = true;
            this.OriginalLightnessLabel.Location = new System.Drawing.Point(5, 193);
            this.OriginalLightnessLabel.Name = "OriginalLightnessLabel";
            this.OriginalLightnessLabel.Size = new System.Drawing.Size(90, 13);
            this.OriginalLightnessLabel.TabIndex = 8;
            this.OriginalLightnessLabel.Text = "Original Lightness";
            // 
            // OriginalLightnessSpinner
            // 
            this.OriginalLightnessSpinner.Location = new System.Drawing.Point(108, 191);
            this.OriginalLightnessSpinner.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.OriginalLightnessSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.OriginalLightnessSpinner.Name = "OriginalLightnessSpinner";
            this.OriginalLightnessSpinner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OriginalLightnessSpinner.Size = new System.Drawing.Size(40, 20);
            this.OriginalLightnessSpinner.TabIndex = 9;
            this.OriginalLightnessSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.OriginalLightnessSpinner.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.OriginalLightnessSpinner.ValueChanged += new System.EventHandler(this.OriginalLightnessSpinner_ValueChanged);
            // 
            // BlueShadowLabel
            // 
            this.BlueShadowLabel.AutoSize = true;
            this.BlueShadowLabel.Location = new System.Drawing.Point(5, 156);
            this.BlueShadowLabel.Name = "BlueShadowLabel";
            this.BlueShadowLabel.Size = new System.Drawing.Size(99, 13);
            this.BlueShadowLabel.TabIndex = 3;
            this.BlueShadowLabel.Text = "Blue Shadow Level";
            // 
            // BlueShadowSpinner
            // 
            this.BlueShadowSpinner.Location = new System.Drawing.Point(108, 154);
            this.BlueShadowSpinner.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.BlueShadowSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.BlueShadowSpinner.Name = "BlueShadowSpinner";
            this.BlueShadowSpinner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BlueShadowSpinner.Size = new System.Drawing.Size(40, 20);
            this.BlueShadowSpinner.TabIndex = 5;
            this.BlueShadowSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BlueShadowSpinner.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.BlueShadowSpinner.ValueChanged += new System.EventHandler(this.BlueShadowSpinner_ValueChanged);
            // 
            // PaletteLabel
            // 
            this.PaletteLabel.AutoSize = true;
            this.PaletteLabel.Location = new System.Drawing.Point(5, 0);
            this.PaletteLabel.Name = "PaletteLabel";
            this.PaletteLabel.Size = new System.Drawing.Size(75, 13);
            this.PaletteLabel.TabIndex = 0;
            this.PaletteLabel.Text = "Palette Details";
            // 
            // YellowLightLabel
            // 
            this.YellowLightLabel.AutoSize = true;
            this.YellowLightLabel.Location = new System.Drawing.Point(5, 133);
            this.YellowLightLabel.Name = "YellowLightLabel";
            this.YellowLightLabel.Size = new System.Drawing.Size(93, 13);
            this.YellowLightLabel.TabIndex = 2;
            this.YellowLightLabel.Text = "Yellow Light Level";
            // 
            // YellowLightSpinner
            // 
            this.YellowLightSpinner.Location = new System.Drawing.Point(108, 131);
            this.YellowLightSpinner.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.YellowLightSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.YellowLightSpinner.Name = "YellowLightSpinner";
            this.YellowLightSpinner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.YellowLightSpinner.Size = new System.Drawing.Size(40, 20);
            this.YellowLightSpinner.TabIndex = 4;
            this.YellowLightSpinner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.YellowLightSpinner.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.YellowLightSpinner.ValueChanged += new System.EventHandler(this.YellowLightSpinner_ValueChanged);
            // 
            // SwatchPictureBox
            // 
            this.SwatchPictureBox.Location = new System.Drawing.Point(36, 41);
            this.SwatchPictureBox.Name = "SwatchPictureBox";
            this.SwatchPictureBox.Size = new System.Drawing.Size(32, 32);
            this.SwatchPictureBox.TabIndex = 60;
            this.SwatchPictureBox.TabStop = false;
            this.SwatchPictureBox.Click += new System.EventHandler(this.SwatchPictureBox_Click);
            this.SwatchPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.SwatchPictureBox_Paint);
            // 
            // GradientPictureBox
            // 
            this.GradientPictureBox.Location = new System.Drawing.Point(12, 79);
            this.GradientPictureBox.Name = "GradientPictureBox";
            this.GradientPictureBox.Size = new System.Drawing.Size(80, 24);
            this.GradientPictureBox.TabIndex = 72;
            this.GradientPictureBox.TabStop = false;
            this.GradientPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.GradientPictureBox_Paint);
            // 
            // OriginalLightnessTrackBar
            // 
            this.OriginalLightnessTrackBar.AutoSize = false;
            this.OriginalLightnessTrackBar.color_mode = Color_Trackbar_Modes.Value;
            this.OriginalLightnessTrackBar.Location = new System.Drawing.Point(150, 188);
            this.OriginalLightnessTrackBar.Margin = new System.Windows.Forms.Padding(1);
            this.OriginalLightnessTrackBar.Maximum = 255;
            this.OriginalLightnessTrackBar.Name = "OriginalLightnessTrackBar";
            this.OriginalLightnessTrackBar.Size = new System.Drawing.Size(278, 23);
            this.OriginalLightnessTrackBar.TabIndex = 10;
            this.OriginalLightnessTrackBar.Scroll += new System.EventHandler(this.OriginalLightnessTrackBar_Scroll);
            this.OriginalLightnessTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OriginalLightnessTrackBar_MouseUp);
            // 
            // BlueShadowTrackBar
            // 
            this.BlueShadowTrackBar.AutoSize = false;
            this.BlueShadowTrackBar.color_mode = Color_Trackbar_Modes.LightSat;
            this.BlueShadowTrackBar.Location = new System.Drawing.Point(150, 151);
            this.BlueShadowTrackBar.Margin = new System.Windows.Forms.Padding(1);
            this.BlueShadowTrackBar.Maximum = 255;
            this.BlueShadowTrackBar.Name = "BlueShadowTrackBar";
            this.BlueShadowTrackBar.Size = new System.Drawing.Size(278, 23);
            this.BlueShadowTrackBar.TabIndex = 7;
            this.BlueShadowTrackBar.Scroll += new System.EventHandler(this.BlueShadowTrackBar_Scroll);
            this.BlueShadowTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BlueShadowTrackBar_MouseUp);
            // 
            // PreviewColorSelector
            // 
            this.PreviewColorSelector.Location = new System.Drawing.Point(102, -2);
            this.PreviewColorSelector.MaximumSize = new System.Drawing.Size(330, 125);
            this.PreviewColorSelector.MinimumSize = new System.Drawing.Size(330, 125);
            this.PreviewColorSelector.Name = "PreviewColorSelector";
            this.PreviewColorSelector.SelectedTabIndex = 1;
            this.PreviewColorSelector.Size = new System.Drawing.Size(330, 125);
            this.PreviewColorSelector.TabIndex = 1;
            this.PreviewColorSelector.XnaColor = new Microsoft.Xna.Framework.Color(0, 0, 0, 0);
            this.PreviewColorSelector.ColorEdited += new System.EventHandler(this.PreviewColorSelector_ColorEdited);
            // 
            // YellowLightTrackBar
            // 
            this.YellowLightTrackBar.AutoSize = false;
            this.YellowLightTrackBar.color_mode = Color_Trackbar_Modes.LightSat;
            this.YellowLightTrackBar.Location = new System.Drawing.Point(150, 128);
            this.YellowLightTrackBar.Margin = new System.Windows.Forms.Padding(1);
            this.YellowLightTrackBar.Maximum = 255;
            this.YellowLightTrackBar.Name = "YellowLightTrackBar";
            this.YellowLightTrackBar.Size = new System.Drawing.Size(278, 23);
            this.YellowLightTrackBar.TabIndex = 6;
            this.YellowLightTrackBar.Scroll += new System.EventHandler(this.YellowLightTrackBar_Scroll);
            this.YellowLightTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.YellowLightTrackBar_MouseUp);
            // 
            // PaletteParametersEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GradientPictureBox);
            this.Controls.Add(this.OriginalLightnessTrackBar);
            this.Controls.Add(this.OriginalLightnessLabel);
            this.Controls.Add(this.OriginalLightnessSpinner);
            this.Controls.Add(this.BlueShadowTrackBar);
            this.Controls.Add(this.PreviewColorSelector);
            this.Controls.Add(this.BlueShadowLabel);
            this.Controls.Add(this.BlueShadowSpinner);
            this.Controls.Add(this.PaletteLabel);
            this.Controls.Add(this.YellowLightLabel);
            this.Controls.Add(this.YellowLightSpinner);
            this.Controls.Add(this.YellowLightTrackBar);
            this.Controls.Add(this.SwatchPictureBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(444, 220);
            this.Name = "PaletteParametersEditor";
            this.Size = new System.Drawing.Size(444, 220);
            ((System.ComponentModel.ISupportInitialize)(this.OriginalLightnessSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueShadowSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YellowLightSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwatchPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GradientPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalLightnessTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueShadowTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YellowLightTrackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Color_TrackBar OriginalLightnessTrackBar;
        private System.Windows.Forms.Label OriginalLightnessLabel;
        private System.Windows.Forms.NumericUpDown OriginalLightnessSpinner;
        private Color_TrackBar BlueShadowTrackBar;
        private Extensions.ColorSelector32 PreviewColorSelector;
        private System.Windows.Forms.Label BlueShadowLabel;
        private System.Windows.Forms.NumericUpDown BlueShadowSpinner;
        private System.Windows.Forms.Label PaletteLabel;
        private System.Windows.Forms.Label YellowLightLabel;
        private System.Windows.Forms.NumericUpDown YellowLightSpinner;
        private Color_TrackBar YellowLightTrackBar;
        private System.Windows.Forms.PictureBox SwatchPictureBox;
        private System.Windows.Forms.ColorDialog PreviewColorDialog;
        private System.Windows.Forms.PictureBox GradientPictureBox;
    }
}
