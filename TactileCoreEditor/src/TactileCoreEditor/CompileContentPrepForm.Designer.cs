namespace TactileCoreEditor
{
	partial class CompileContentPrepForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.HiDefCheckBox = new System.Windows.Forms.CheckBox();
			this.RecompileAllCheckBox = new System.Windows.Forms.CheckBox();
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelButton_ = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// HiDefCheckBox
			// 
			this.HiDefCheckBox.AutoSize = true;
			this.HiDefCheckBox.Location = new System.Drawing.Point(12, 12);
			this.HiDefCheckBox.Name = "HiDefCheckBox";
			this.HiDefCheckBox.Size = new System.Drawing.Size(103, 17);
			this.HiDefCheckBox.TabIndex = 0;
			this.HiDefCheckBox.Text = "HiDef Profile";
			this.HiDefCheckBox.UseVisualStyleBackColor = true;
			// 
			// RecompileAllCheckBox
			// 
			this.RecompileAllCheckBox.AutoSize = true;
			this.RecompileAllCheckBox.Location = new System.Drawing.Point(12, 35);
			this.RecompileAllCheckBox.Name = "RecompileAllCheckBox";
			this.RecompileAllCheckBox.Size = new System.Drawing.Size(91, 17);
			this.RecompileAllCheckBox.TabIndex = 1;
			this.RecompileAllCheckBox.Text = "Recompile All";
			this.RecompileAllCheckBox.UseVisualStyleBackColor = true;
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(12, 64);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 2;
			this.OkButton.Text = "OK";
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// CancelButton_
			// 
			this.CancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton_.Location = new System.Drawing.Point(93, 64);
			this.CancelButton_.Name = "CancelButton_";
			this.CancelButton_.Size = new System.Drawing.Size(75, 23);
			this.CancelButton_.TabIndex = 3;
			this.CancelButton_.Text = "Cancel";
			this.CancelButton_.UseVisualStyleBackColor = true;
			// 
			// CompileContentPrepForm
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelButton_;
			this.ClientSize = new System.Drawing.Size(180, 99);
			this.Controls.Add(this.HiDefCheckBox);
			this.Controls.Add(this.RecompileAllCheckBox);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.CancelButton_);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CompileContentPrepForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Compile Content Options";
			this.VisibleChanged += new System.EventHandler(this.CompileContentPrepForm_VisibleChanged);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.CheckBox HiDefCheckBox;
		private System.Windows.Forms.CheckBox RecompileAllCheckBox;
		private System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Button CancelButton_;
	}
}
