namespace TactileCoreEditor
{
	partial class Content_Import_Form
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
			this.FolderLabel = new System.Windows.Forms.Label();
			this.FolderListBox = new System.Windows.Forms.ListBox();
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelButton_ = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// FolderLabel
			// 
			this.FolderLabel.AutoSize = true;
			this.FolderLabel.Location = new System.Drawing.Point(12, 9);
			this.FolderLabel.Name = "FolderLabel";
			this.FolderLabel.Size = new System.Drawing.Size(140, 13);
			this.FolderLabel.TabIndex = 0;
			this.FolderLabel.Text = "Copy the files into the folder:";
			// 
			// FolderListBox
			// 
			this.FolderListBox.FormattingEnabled = true;
			this.FolderListBox.Location = new System.Drawing.Point(12, 28);
			this.FolderListBox.Name = "FolderListBox";
			this.FolderListBox.Size = new System.Drawing.Size(260, 212);
			this.FolderListBox.TabIndex = 1;
			this.FolderListBox.DoubleClick += new System.EventHandler(this.FolderListBox_DoubleClick);
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(116, 250);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 2;
			this.OkButton.Text = "OK";
			this.OkButton.UseVisualStyleBackColor = true;
			// 
			// CancelButton_
			// 
			this.CancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton_.Location = new System.Drawing.Point(197, 250);
			this.CancelButton_.Name = "CancelButton_";
			this.CancelButton_.Size = new System.Drawing.Size(75, 23);
			this.CancelButton_.TabIndex = 3;
			this.CancelButton_.Text = "Cancel";
			this.CancelButton_.UseVisualStyleBackColor = true;
			// 
			// Content_Import_Form
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelButton_;
			this.ClientSize = new System.Drawing.Size(284, 285);
			this.Controls.Add(this.FolderLabel);
			this.Controls.Add(this.FolderListBox);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.CancelButton_);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Content_Import_Form";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Import Content";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label FolderLabel;
		private System.Windows.Forms.ListBox FolderListBox;
		private System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Button CancelButton_;
	}
}
