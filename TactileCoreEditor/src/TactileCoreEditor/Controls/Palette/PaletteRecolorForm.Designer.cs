using System.Drawing;

namespace TactileCoreEditor.Controls.Palette
{
    partial class PaletteRecolorForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox SpritePictureBox;
        private System.Windows.Forms.PictureBox RecoloredSpritePictureBox;
        private System.Windows.Forms.ColorDialog PreviewColorDialog;
        private System.Windows.Forms.Button OkayButton;
        private System.Windows.Forms.Button CancelButton;
        private TactileCoreEditor.Controls.Extensions.ColorSelector32 RecolorSelector;
        private System.Windows.Forms.PictureBox SwatchPictureBox;
        private System.Windows.Forms.Button DefaultColorButton;
        private System.Windows.Forms.Panel AllRecolorsPanel;
        private System.Windows.Forms.PictureBox AllRecolorsPictureBox;
        private System.ComponentModel.BackgroundWorker RecolorBackgroundWorker;
        private System.ComponentModel.BackgroundWorker RecolorStartBackgroundWorker;

        /// <summary>
        ///  Clean up any resources being used.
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

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SpritePictureBox = new System.Windows.Forms.PictureBox();
            this.RecoloredSpritePictureBox = new System.Windows.Forms.PictureBox();
            this.PreviewColorDialog = new System.Windows.Forms.ColorDialog();
            this.OkayButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.SwatchPictureBox = new System.Windows.Forms.PictureBox();
            this.DefaultColorButton = new System.Windows.Forms.Button();
            this.AllRecolorsPanel = new System.Windows.Forms.Panel();
            this.AllRecolorsPictureBox = new System.Windows.Forms.PictureBox();
            this.RecolorBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.RecolorSelector = new TactileCoreEditor.Controls.Extensions.ColorSelector32();
            this.RecolorStartBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.SpritePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecoloredSpritePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwatchPictureBox)).BeginInit();
            this.AllRecolorsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AllRecolorsPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // SpritePictureBox
            // 
            this.SpritePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SpritePictureBox.BackColor = System.Drawing.Color.Silver;
            this.SpritePictureBox.Location = new System.Drawing.Point(9, 160);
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
            this.RecoloredSpritePictureBox.Location = new System.Drawing.Point(207, 160);
            this.RecoloredSpritePictureBox.Name = "RecoloredSpritePictureBox";
            this.RecoloredSpritePictureBox.Size = new System.Drawing.Size(192, 192);
            this.RecoloredSpritePictureBox.TabIndex = 6;
            this.RecoloredSpritePictureBox.TabStop = false;
            this.RecoloredSpritePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.RecoloredSpritePictureBox_Paint);
            // 
            // OkayButton
            // 
            this.OkayButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkayButton.Location = new System.Drawing.Point(600, 12);
            this.OkayButton.Name = "OkayButton";
            this.OkayButton.Size = new System.Drawing.Size(72, 23);
            this.OkayButton.TabIndex = 14;
            this.OkayButton.Text = "Okay";
            this.OkayButton.UseVisualStyleBackColor = true;
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(600, 41);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(72, 23);
            this.CancelButton.TabIndex = 15;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // SwatchPictureBox
            // 
            this.SwatchPictureBox.Location = new System.Drawing.Point(12, 55);
            this.SwatchPictureBox.Name = "SwatchPictureBox";
            this.SwatchPictureBox.Size = new System.Drawing.Size(32, 32);
            this.SwatchPictureBox.TabIndex = 62;
            this.SwatchPictureBox.TabStop = false;
            this.SwatchPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.SwatchPictureBox_Paint);
            // 
            // DefaultColorButton
            // 
            this.DefaultColorButton.Location = new System.Drawing.Point(9, 114);
            this.DefaultColorButton.Name = "DefaultColorButton";
            this.DefaultColorButton.Size = new System.Drawing.Size(63, 23);
            this.DefaultColorButton.TabIndex = 63;
            this.DefaultColorButton.Text = "Default";
            this.DefaultColorButton.UseVisualStyleBackColor = true;
            this.DefaultColorButton.Click += new System.EventHandler(this.DefaultColorButton_Click);
            // 
            // AllRecolorsPanel
            // 
            this.AllRecolorsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AllRecolorsPanel.AutoScroll = true;
            this.AllRecolorsPanel.Controls.Add(this.AllRecolorsPictureBox);
            this.AllRecolorsPanel.Location = new System.Drawing.Point(414, 12);
            this.AllRecolorsPanel.Name = "AllRecolorsPanel";
            this.AllRecolorsPanel.Size = new System.Drawing.Size(177, 340);
            this.AllRecolorsPanel.TabIndex = 64;
            // 
            // AllRecolorsPictureBox
            // 
            this.AllRecolorsPictureBox.Location = new System.Drawing.Point(0, 0);
            this.AllRecolorsPictureBox.Name = "AllRecolorsPictureBox";
            this.AllRecolorsPictureBox.Size = new System.Drawing.Size(160, 800);
            this.AllRecolorsPictureBox.TabIndex = 0;
            this.AllRecolorsPictureBox.TabStop = false;
            this.AllRecolorsPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.AllRecolorsPictureBox_Paint);
            // 
            // RecolorBackgroundWorker
            // 
            this.RecolorBackgroundWorker.WorkerSupportsCancellation = true;
            this.RecolorBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RecolorBackgroundWorker_DoWork);
            this.RecolorBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.RecolorBackgroundWorker_RunWorkerCompleted);
            // 
            // RecolorSelector
            // 
            this.RecolorSelector.Location = new System.Drawing.Point(78, 12);
            this.RecolorSelector.MaximumSize = new System.Drawing.Size(330, 125);
            this.RecolorSelector.MinimumSize = new System.Drawing.Size(330, 125);
            this.RecolorSelector.Name = "RecolorSelector";
            this.RecolorSelector.Size = new System.Drawing.Size(330, 125);
            this.RecolorSelector.TabIndex = 61;
            this.RecolorSelector.XnaColor = new Microsoft.Xna.Framework.Color(((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.RecolorSelector.ColorEdited += new System.EventHandler(this.RecolorSelector_ColorEdited);
            // 
            // RecolorStartBackgroundWorker
            // 
            this.RecolorStartBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RecolorStartBackgroundWorker_DoWork);
            // 
            // PaletteRecolorForm
            // 
            this.AcceptButton = this.OkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.AllRecolorsPanel);
            this.Controls.Add(this.DefaultColorButton);
            this.Controls.Add(this.RecolorSelector);
            this.Controls.Add(this.SwatchPictureBox);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OkayButton);
            this.Controls.Add(this.RecoloredSpritePictureBox);
            this.Controls.Add(this.SpritePictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(700, 2160);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "PaletteRecolorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recolor Palette";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PaletteRecolorForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.SpritePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecoloredSpritePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwatchPictureBox)).EndInit();
            this.AllRecolorsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AllRecolorsPictureBox)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
