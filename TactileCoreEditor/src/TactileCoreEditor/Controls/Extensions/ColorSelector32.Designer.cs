namespace TactileCoreEditor.Controls.Extensions
{
    partial class ColorSelector32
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
            this.ColorTabControl = new System.Windows.Forms.TabControl();
            this.RgbTabPage = new System.Windows.Forms.TabPage();
            this.HslTabPage = new System.Windows.Forms.TabPage();
            this.RedLabel = new System.Windows.Forms.Label();
            this.RedTrackBar = new TactileCoreEditor.Controls.Color_TrackBar();
            this.RedSpinner = new System.Windows.Forms.NumericUpDown();
            this.GreenLabel = new System.Windows.Forms.Label();
            this.GreenTrackBar = new TactileCoreEditor.Controls.Color_TrackBar();
            this.GreenSpinner = new System.Windows.Forms.NumericUpDown();
            this.BlueLabel = new System.Windows.Forms.Label();
            this.BlueTrackBar = new TactileCoreEditor.Controls.Color_TrackBar();
            this.BlueSpinner = new System.Windows.Forms.NumericUpDown();
            this.HueLabel = new System.Windows.Forms.Label();
            this.HueTrackBar = new TactileCoreEditor.Controls.Color_TrackBar();
            this.HueSpinner = new System.Windows.Forms.NumericUpDown();
            this.SaturationLabel = new System.Windows.Forms.Label();
            this.SaturationTrackBar = new TactileCoreEditor.Controls.Color_TrackBar();
            this.SaturationSpinner = new System.Windows.Forms.NumericUpDown();
            this.LightnessLabel = new System.Windows.Forms.Label();
            this.LightnessTrackBar = new TactileCoreEditor.Controls.Color_TrackBar();
            this.LightnessSpinner = new System.Windows.Forms.NumericUpDown();
            this.AlphaLabel = new System.Windows.Forms.Label();
            this.AlphaTrackBar = new TactileCoreEditor.Controls.Color_TrackBar();
            this.AlphaSpinner = new System.Windows.Forms.NumericUpDown();
            this.ColorTabControl.SuspendLayout();
            this.RgbTabPage.SuspendLayout();
            this.HslTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RedTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HueTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HueSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaturationTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaturationSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LightnessTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LightnessSpinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // ColorTabControl
            // 
            this.ColorTabControl.Controls.Add(this.RgbTabPage);
            this.ColorTabControl.Controls.Add(this.HslTabPage);
            this.ColorTabControl.Location = new System.Drawing.Point(0, 0);
            this.ColorTabControl.Name = "ColorTabControl";
            this.ColorTabControl.SelectedIndex = 0;
            this.ColorTabControl.Size = new System.Drawing.Size(330, 98);
            this.ColorTabControl.TabIndex = 0;
            // 
            // RgbTabPage
            // 
            this.RgbTabPage.Controls.Add(this.RedLabel);
            this.RgbTabPage.Controls.Add(this.RedTrackBar);
            this.RgbTabPage.Controls.Add(this.RedSpinner);
            this.RgbTabPage.Controls.Add(this.GreenLabel);
            this.RgbTabPage.Controls.Add(this.GreenTrackBar);
            this.RgbTabPage.Controls.Add(this.GreenSpinner);
            this.RgbTabPage.Controls.Add(this.BlueLabel);
            this.RgbTabPage.Controls.Add(this.BlueTrackBar);
            this.RgbTabPage.Controls.Add(this.BlueSpinner);
            this.RgbTabPage.Location = new System.Drawing.Point(4, 22);
            this.RgbTabPage.Name = "RgbTabPage";
            this.RgbTabPage.Size = new System.Drawing.Size(322, 72);
            this.RgbTabPage.TabIndex = 0;
            this.RgbTabPage.Text = "RGB";
            this.RgbTabPage.UseVisualStyleBackColor = true;
            // 
            // HslTabPage
            // 
            this.HslTabPage.Controls.Add(this.HueLabel);
            this.HslTabPage.Controls.Add(this.HueTrackBar);
            this.HslTabPage.Controls.Add(this.HueSpinner);
            this.HslTabPage.Controls.Add(this.SaturationLabel);
            this.HslTabPage.Controls.Add(this.SaturationTrackBar);
            this.HslTabPage.Controls.Add(this.SaturationSpinner);
            this.HslTabPage.Controls.Add(this.LightnessLabel);
            this.HslTabPage.Controls.Add(this.LightnessTrackBar);
            this.HslTabPage.Controls.Add(this.LightnessSpinner);
            this.HslTabPage.Location = new System.Drawing.Point(4, 22);
            this.HslTabPage.Name = "HslTabPage";
            this.HslTabPage.Size = new System.Drawing.Size(322, 72);
            this.HslTabPage.TabIndex = 1;
            this.HslTabPage.Text = "HSL";
            this.HslTabPage.UseVisualStyleBackColor = true;
            // 
            // RedLabel
            // 
            this.RedLabel.AutoSize = true;
            this.RedLabel.Location = new System.Drawing.Point(3, 7);
            this.RedLabel.Name = "RedLabel";
            this.RedLabel.Size = new System.Drawing.Size(18, 13);
            this.RedLabel.TabIndex = 0;
            this.RedLabel.Text = "R:";
            // 
            // RedTrackBar
            // 
            this.RedTrackBar.AutoSize = false;
            this.RedTrackBar.color_mode = TactileCoreEditor.Controls.Color_Trackbar_Modes.Red;
            this.RedTrackBar.Location = new System.Drawing.Point(24, 2);
            this.RedTrackBar.Maximum = 255;
            this.RedTrackBar.Name = "RedTrackBar";
            this.RedTrackBar.Size = new System.Drawing.Size(222, 23);
            this.RedTrackBar.TabIndex = 1;
            this.RedTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.RedTrackBar.Scroll += new System.EventHandler(this.TrackBar_Scroll);
            // 
            // RedSpinner
            // 
            this.RedSpinner.Location = new System.Drawing.Point(252, 4);
            this.RedSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.RedSpinner.Name = "RedSpinner";
            this.RedSpinner.Size = new System.Drawing.Size(50, 20);
            this.RedSpinner.TabIndex = 2;
            this.RedSpinner.ValueChanged += new System.EventHandler(this.RgbSpinner_ValueChanged);
            // 
            // GreenLabel
            // 
            this.GreenLabel.AutoSize = true;
            this.GreenLabel.Location = new System.Drawing.Point(3, 30);
            this.GreenLabel.Name = "GreenLabel";
            this.GreenLabel.Size = new System.Drawing.Size(18, 13);
            this.GreenLabel.TabIndex = 3;
            this.GreenLabel.Text = "G:";
            // 
            // GreenTrackBar
            // 
            this.GreenTrackBar.AutoSize = false;
            this.GreenTrackBar.color_mode = TactileCoreEditor.Controls.Color_Trackbar_Modes.Green;
            this.GreenTrackBar.Location = new System.Drawing.Point(24, 25);
            this.GreenTrackBar.Maximum = 255;
            this.GreenTrackBar.Name = "GreenTrackBar";
            this.GreenTrackBar.Size = new System.Drawing.Size(222, 23);
            this.GreenTrackBar.TabIndex = 4;
            this.GreenTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.GreenTrackBar.Scroll += new System.EventHandler(this.TrackBar_Scroll);
            // 
            // GreenSpinner
            // 
            this.GreenSpinner.Location = new System.Drawing.Point(252, 27);
            this.GreenSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.GreenSpinner.Name = "GreenSpinner";
            this.GreenSpinner.Size = new System.Drawing.Size(50, 20);
            this.GreenSpinner.TabIndex = 5;
            this.GreenSpinner.ValueChanged += new System.EventHandler(this.RgbSpinner_ValueChanged);
            // 
            // BlueLabel
            // 
            this.BlueLabel.AutoSize = true;
            this.BlueLabel.Location = new System.Drawing.Point(3, 53);
            this.BlueLabel.Name = "BlueLabel";
            this.BlueLabel.Size = new System.Drawing.Size(18, 13);
            this.BlueLabel.TabIndex = 6;
            this.BlueLabel.Text = "B:";
            // 
            // BlueTrackBar
            // 
            this.BlueTrackBar.AutoSize = false;
            this.BlueTrackBar.color_mode = TactileCoreEditor.Controls.Color_Trackbar_Modes.Blue;
            this.BlueTrackBar.Location = new System.Drawing.Point(24, 48);
            this.BlueTrackBar.Maximum = 255;
            this.BlueTrackBar.Name = "BlueTrackBar";
            this.BlueTrackBar.Size = new System.Drawing.Size(222, 23);
            this.BlueTrackBar.TabIndex = 7;
            this.BlueTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.BlueTrackBar.Scroll += new System.EventHandler(this.TrackBar_Scroll);
            // 
            // BlueSpinner
            // 
            this.BlueSpinner.Location = new System.Drawing.Point(252, 50);
            this.BlueSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.BlueSpinner.Name = "BlueSpinner";
            this.BlueSpinner.Size = new System.Drawing.Size(50, 20);
            this.BlueSpinner.TabIndex = 8;
            this.BlueSpinner.ValueChanged += new System.EventHandler(this.RgbSpinner_ValueChanged);
            // 
            // HueLabel
            // 
            this.HueLabel.AutoSize = true;
            this.HueLabel.Location = new System.Drawing.Point(3, 7);
            this.HueLabel.Name = "HueLabel";
            this.HueLabel.Size = new System.Drawing.Size(18, 13);
            this.HueLabel.TabIndex = 0;
            this.HueLabel.Text = "H:";
            // 
            // HueTrackBar
            // 
            this.HueTrackBar.AutoSize = false;
            this.HueTrackBar.color_mode = TactileCoreEditor.Controls.Color_Trackbar_Modes.Hue;
            this.HueTrackBar.Location = new System.Drawing.Point(24, 2);
            this.HueTrackBar.Maximum = 360;
            this.HueTrackBar.Name = "HueTrackBar";
            this.HueTrackBar.Size = new System.Drawing.Size(222, 23);
            this.HueTrackBar.TabIndex = 1;
            this.HueTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.HueTrackBar.Scroll += new System.EventHandler(this.TrackBar_Scroll);
            // 
            // HueSpinner
            // 
            this.HueSpinner.Location = new System.Drawing.Point(252, 4);
            this.HueSpinner.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.HueSpinner.Name = "HueSpinner";
            this.HueSpinner.Size = new System.Drawing.Size(50, 20);
            this.HueSpinner.TabIndex = 2;
            this.HueSpinner.ValueChanged += new System.EventHandler(this.HslSpinner_ValueChanged);
            // 
            // SaturationLabel
            // 
            this.SaturationLabel.AutoSize = true;
            this.SaturationLabel.Location = new System.Drawing.Point(3, 30);
            this.SaturationLabel.Name = "SaturationLabel";
            this.SaturationLabel.Size = new System.Drawing.Size(18, 13);
            this.SaturationLabel.TabIndex = 3;
            this.SaturationLabel.Text = "S:";
            // 
            // SaturationTrackBar
            // 
            this.SaturationTrackBar.AutoSize = false;
            this.SaturationTrackBar.color_mode = TactileCoreEditor.Controls.Color_Trackbar_Modes.LightSat;
            this.SaturationTrackBar.Location = new System.Drawing.Point(24, 25);
            this.SaturationTrackBar.Maximum = 100;
            this.SaturationTrackBar.Name = "SaturationTrackBar";
            this.SaturationTrackBar.Size = new System.Drawing.Size(222, 23);
            this.SaturationTrackBar.TabIndex = 4;
            this.SaturationTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.SaturationTrackBar.Scroll += new System.EventHandler(this.TrackBar_Scroll);
            // 
            // SaturationSpinner
            // 
            this.SaturationSpinner.Location = new System.Drawing.Point(252, 27);
            this.SaturationSpinner.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SaturationSpinner.Name = "SaturationSpinner";
            this.SaturationSpinner.Size = new System.Drawing.Size(50, 20);
            this.SaturationSpinner.TabIndex = 5;
            this.SaturationSpinner.ValueChanged += new System.EventHandler(this.HslSpinner_ValueChanged);
            // 
            // LightnessLabel
            // 
            this.LightnessLabel.AutoSize = true;
            this.LightnessLabel.Location = new System.Drawing.Point(3, 53);
            this.LightnessLabel.Name = "LightnessLabel";
            this.LightnessLabel.Size = new System.Drawing.Size(18, 13);
            this.LightnessLabel.TabIndex = 6;
            this.LightnessLabel.Text = "L:";
            // 
            // LightnessTrackBar
            // 
            this.LightnessTrackBar.AutoSize = false;
            this.LightnessTrackBar.color_mode = TactileCoreEditor.Controls.Color_Trackbar_Modes.Lightness;
            this.LightnessTrackBar.Location = new System.Drawing.Point(24, 48);
            this.LightnessTrackBar.Maximum = 100;
            this.LightnessTrackBar.Name = "LightnessTrackBar";
            this.LightnessTrackBar.Size = new System.Drawing.Size(222, 23);
            this.LightnessTrackBar.TabIndex = 7;
            this.LightnessTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.LightnessTrackBar.Scroll += new System.EventHandler(this.TrackBar_Scroll);
            // 
            // LightnessSpinner
            // 
            this.LightnessSpinner.Location = new System.Drawing.Point(252, 50);
            this.LightnessSpinner.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.LightnessSpinner.Name = "LightnessSpinner";
            this.LightnessSpinner.Size = new System.Drawing.Size(50, 20);
            this.LightnessSpinner.TabIndex = 8;
            this.LightnessSpinner.ValueChanged += new System.EventHandler(this.HslSpinner_ValueChanged);
            // 
            // AlphaLabel
            // 
            this.AlphaLabel.AutoSize = true;
            this.AlphaLabel.Location = new System.Drawing.Point(3, 103);
            this.AlphaLabel.Name = "AlphaLabel";
            this.AlphaLabel.Size = new System.Drawing.Size(18, 13);
            this.AlphaLabel.TabIndex = 1;
            this.AlphaLabel.Text = "A:";
            // 
            // AlphaTrackBar
            // 
            this.AlphaTrackBar.AutoSize = false;
            this.AlphaTrackBar.color_mode = TactileCoreEditor.Controls.Color_Trackbar_Modes.Value;
            this.AlphaTrackBar.Location = new System.Drawing.Point(24, 98);
            this.AlphaTrackBar.Maximum = 255;
            this.AlphaTrackBar.Name = "AlphaTrackBar";
            this.AlphaTrackBar.Size = new System.Drawing.Size(222, 23);
            this.AlphaTrackBar.TabIndex = 2;
            this.AlphaTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.AlphaTrackBar.Scroll += new System.EventHandler(this.TrackBar_Scroll);
            // 
            // AlphaSpinner
            // 
            this.AlphaSpinner.Location = new System.Drawing.Point(252, 100);
            this.AlphaSpinner.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.AlphaSpinner.Name = "AlphaSpinner";
            this.AlphaSpinner.Size = new System.Drawing.Size(50, 20);
            this.AlphaSpinner.TabIndex = 3;
            this.AlphaSpinner.ValueChanged += new System.EventHandler(this.AlphaSpinner_ValueChanged);
            // 
            // ColorSelector32
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ColorTabControl);
            this.Controls.Add(this.AlphaLabel);
            this.Controls.Add(this.AlphaTrackBar);
            this.Controls.Add(this.AlphaSpinner);
            this.MaximumSize = new System.Drawing.Size(330, 125);
            this.MinimumSize = new System.Drawing.Size(330, 125);
            this.Name = "ColorSelector32";
            this.Size = new System.Drawing.Size(330, 125);
            this.ColorTabControl.ResumeLayout(false);
            this.RgbTabPage.ResumeLayout(false);
            this.RgbTabPage.PerformLayout();
            this.HslTabPage.ResumeLayout(false);
            this.HslTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RedTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HueTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HueSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaturationTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaturationSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LightnessTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LightnessSpinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlphaSpinner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl ColorTabControl;
        private System.Windows.Forms.TabPage RgbTabPage;
        private System.Windows.Forms.TabPage HslTabPage;
        private System.Windows.Forms.Label RedLabel;
        private TactileCoreEditor.Controls.Color_TrackBar RedTrackBar;
        private System.Windows.Forms.NumericUpDown RedSpinner;
        private System.Windows.Forms.Label GreenLabel;
        private TactileCoreEditor.Controls.Color_TrackBar GreenTrackBar;
        private System.Windows.Forms.NumericUpDown GreenSpinner;
        private System.Windows.Forms.Label BlueLabel;
        private TactileCoreEditor.Controls.Color_TrackBar BlueTrackBar;
        private System.Windows.Forms.NumericUpDown BlueSpinner;
        private System.Windows.Forms.Label HueLabel;
        private TactileCoreEditor.Controls.Color_TrackBar HueTrackBar;
        private System.Windows.Forms.NumericUpDown HueSpinner;
        private System.Windows.Forms.Label SaturationLabel;
        private TactileCoreEditor.Controls.Color_TrackBar SaturationTrackBar;
        private System.Windows.Forms.NumericUpDown SaturationSpinner;
        private System.Windows.Forms.Label LightnessLabel;
        private TactileCoreEditor.Controls.Color_TrackBar LightnessTrackBar;
        private System.Windows.Forms.NumericUpDown LightnessSpinner;
        private System.Windows.Forms.Label AlphaLabel;
        private TactileCoreEditor.Controls.Color_TrackBar AlphaTrackBar;
        private System.Windows.Forms.NumericUpDown AlphaSpinner;
    }
}
