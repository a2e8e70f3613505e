using System.Drawing;
using System.Windows.Forms;

namespace TactileAnimator
{
	public partial class TransparentColorSelectionForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private Panel ImagePanel;
		private PictureBox ImagePictureBox;
		private Label ColorLabel;
		private Panel ColorPanel;
		private Button Accept_Button;
		private Button Cancel_Button;

		/// <remarks>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </remarks>
		private void InitializeComponent()
		{
			this.ImagePanel = new Panel();
			this.ImagePictureBox = new PictureBox();
			this.ColorLabel = new Label();
			this.ColorPanel = new Panel();
			this.Accept_Button = new Button();
			this.Cancel_Button = new Button();
			this.ImagePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ImagePictureBox)).BeginInit();
			this.SuspendLayout();
			//
			// ImagePanel
			//
			this.ImagePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ImagePanel.AutoScroll = true;
			this.ImagePanel.BorderStyle = BorderStyle.FixedSingle;
			this.ImagePanel.Controls.Add(this.ImagePictureBox);
			this.ImagePanel.Location = new Point(12, 12);
			this.ImagePanel.Name = "ImagePanel";
			this.ImagePanel.Size = new Size(360, 240);
			this.ImagePanel.TabIndex = 0;
			//
			// ImagePictureBox
			//
			this.ImagePictureBox.Cursor = Cursors.Cross;
			this.ImagePictureBox.Location = new Point(0, 0);
			this.ImagePictureBox.Name = "ImagePictureBox";
			this.ImagePictureBox.Size = new Size(64, 64);
			this.ImagePictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			this.ImagePictureBox.TabIndex = 0;
			this.ImagePictureBox.TabStop = false;
			this.ImagePictureBox.MouseClick += new MouseEventHandler(this.ImagePictureBox_MouseClick);
			//
			// ColorLabel
			//
			this.ColorLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.ColorLabel.AutoSize = true;
			this.ColorLabel.Location = new Point(12, 266);
			this.ColorLabel.Name = "ColorLabel";
			this.ColorLabel.Size = new Size(160, 13);
			this.ColorLabel.TabIndex = 1;
			this.ColorLabel.Text = "Click the transparent color:";
			//
			// ColorPanel
			//
			this.ColorPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.ColorPanel.BorderStyle = BorderStyle.FixedSingle;
			this.ColorPanel.Location = new Point(178, 262);
			this.ColorPanel.Name = "ColorPanel";
			this.ColorPanel.Size = new Size(40, 20);
			this.ColorPanel.TabIndex = 2;
			//
			// Accept_Button
			//
			this.Accept_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.Accept_Button.DialogResult = DialogResult.OK;
			this.Accept_Button.Location = new Point(242, 260);
			this.Accept_Button.Name = "Accept_Button";
			this.Accept_Button.Size = new Size(62, 23);
			this.Accept_Button.TabIndex = 3;
			this.Accept_Button.Text = "Accept";
			this.Accept_Button.UseVisualStyleBackColor = true;
			//
			// Cancel_Button
			//
			this.Cancel_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Location = new Point(310, 260);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(62, 23);
			this.Cancel_Button.TabIndex = 4;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			//
			// TransparentColorSelectionForm
			//
			this.AcceptButton = this.Accept_Button;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(384, 295);
			this.Controls.Add(this.Cancel_Button);
			this.Controls.Add(this.Accept_Button);
			this.Controls.Add(this.ColorPanel);
			this.Controls.Add(this.ColorLabel);
			this.Controls.Add(this.ImagePanel);
			this.MinimizeBox = false;
			this.MinimumSize = new Size(300, 200);
			this.Name = "TransparentColorSelectionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Transparent Color";
			this.ImagePanel.ResumeLayout(false);
			this.ImagePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ImagePictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
