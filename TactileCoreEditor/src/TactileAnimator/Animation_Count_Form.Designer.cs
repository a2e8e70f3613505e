using System.Drawing;
using System.Windows.Forms;

namespace TactileAnimator
{
	public partial class Animation_Count_Form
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
		private NumericUpDown AnimationCountUpDown;
		private Button Accept_Button;
		private Button Cancel_Button;
		
		/// <remarks>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </remarks>
		private void InitializeComponent()
		{
			//
			// AnimationCountUpDown
			//
			AnimationCountUpDown = new NumericUpDown();
			Accept_Button = new Button();
			Cancel_Button = new Button();
			((System.ComponentModel.ISupportInitialize)(AnimationCountUpDown)).BeginInit();
			SuspendLayout();
			this.AnimationCountUpDown.Location = new Point(40, 12);
			this.AnimationCountUpDown.Margin = new Padding(3, 7, 3, 7);
			this.AnimationCountUpDown.Maximum = new decimal(new int[] {
				10000,
				0,
				0,
				0});
			this.AnimationCountUpDown.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.AnimationCountUpDown.Name = "AnimationCountUpDown";
			this.AnimationCountUpDown.Size = new Size(80, 20);
			this.AnimationCountUpDown.TabIndex = 0;
			this.AnimationCountUpDown.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			//
			// Accept_Button
			//
			this.Accept_Button.DialogResult = DialogResult.OK;
			this.Accept_Button.Location = new Point(12, 46);
			this.Accept_Button.Margin = new Padding(3, 7, 3, 7);
			this.Accept_Button.Name = "Accept_Button";
			this.Accept_Button.Size = new Size(62, 23);
			this.Accept_Button.TabIndex = 1;
			this.Accept_Button.Text = "Accept";
			this.Accept_Button.UseVisualStyleBackColor = true;
			//
			// Cancel_Button
			//
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Location = new Point(86, 46);
			this.Cancel_Button.Margin = new Padding(3, 7, 3, 7);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(62, 23);
			this.Cancel_Button.TabIndex = 2;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			//
			// Animation_Count_Form
			//
			AcceptButton = this.Accept_Button;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(160, 81);
			this.Controls.Add(this.Cancel_Button);
			this.Controls.Add(this.Accept_Button);
			this.Controls.Add(this.AnimationCountUpDown);
			MaximizeBox = false;
			this.MaximumSize = new Size(176, 120);
			MinimizeBox = false;
			this.MinimumSize = new Size(176, 120);
			this.Name = "Animation_Count_Form";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			this.Text = "Animation Count";
			((System.ComponentModel.ISupportInitialize)(AnimationCountUpDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
