namespace TactileCoreEditor
{
    partial class Class_Rename_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Class_Rename_Form));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.HelpTextBox = new System.Windows.Forms.TextBox();
            this.OldNameLabel = new System.Windows.Forms.Label();
            this.OldNameTextBox = new System.Windows.Forms.TextBox();
            this.NewNameLabel = new System.Windows.Forms.Label();
            this.NewNameTextBox = new TactileCoreEditor.Controls.FilenameTextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.CancelRenameButton = new System.Windows.Forms.Button();
            this.AcceptRenameButton = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.HelpTextBox);
            this.flowLayoutPanel1.Controls.Add(this.OldNameLabel);
            this.flowLayoutPanel1.Controls.Add(this.OldNameTextBox);
            this.flowLayoutPanel1.Controls.Add(this.NewNameLabel);
            this.flowLayoutPanel1.Controls.Add(this.NewNameTextBox);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(284, 160);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // HelpTextBox
            // 
            this.HelpTextBox.Location = new System.Drawing.Point(3, 3);
            this.HelpTextBox.Multiline = true;
            this.HelpTextBox.Name = "HelpTextBox";
            this.HelpTextBox.ReadOnly = true;
            this.HelpTextBox.Size = new System.Drawing.Size(281, 72);
            this.HelpTextBox.TabIndex = 0;
            this.HelpTextBox.Text = resources.GetString("HelpTextBox.Text");
            // 
            // OldNameLabel
            // 
            this.OldNameLabel.AutoSize = true;
            this.OldNameLabel.Location = new System.Drawing.Point(3, 84);
            this.OldNameLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.OldNameLabel.MinimumSize = new System.Drawing.Size(88, 0);
            this.OldNameLabel.Name = "OldNameLabel";
            this.OldNameLabel.Size = new System.Drawing.Size(88, 13);
            this.OldNameLabel.TabIndex = 2;
            this.OldNameLabel.Text = "Old Class Name:";
            // 
            // OldNameTextBox
            // 
            this.OldNameTextBox.Location = new System.Drawing.Point(97, 81);
            this.OldNameTextBox.Name = "OldNameTextBox";
            this.OldNameTextBox.ReadOnly = true;
            this.OldNameTextBox.Size = new System.Drawing.Size(181, 20);
            this.OldNameTextBox.TabIndex = 1;
            this.OldNameTextBox.Text = "Name";
            // 
            // NewNameLabel
            // 
            this.NewNameLabel.AutoSize = true;
            this.NewNameLabel.Location = new System.Drawing.Point(3, 110);
            this.NewNameLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.NewNameLabel.MinimumSize = new System.Drawing.Size(88, 0);
            this.NewNameLabel.Name = "NewNameLabel";
            this.NewNameLabel.Size = new System.Drawing.Size(88, 13);
            this.NewNameLabel.TabIndex = 3;
            this.NewNameLabel.Text = "New Name:";
            // 
            // NewNameTextBox
            // 
            this.NewNameTextBox.Location = new System.Drawing.Point(97, 107);
            this.NewNameTextBox.Name = "NewNameTextBox";
            this.NewNameTextBox.Size = new System.Drawing.Size(181, 20);
            this.NewNameTextBox.TabIndex = 4;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.CancelRenameButton);
            this.flowLayoutPanel2.Controls.Add(this.AcceptRenameButton);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 130);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(284, 30);
            this.flowLayoutPanel2.TabIndex = 7;
            // 
            // CancelRenameButton
            // 
            this.CancelRenameButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelRenameButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelRenameButton.Location = new System.Drawing.Point(206, 3);
            this.CancelRenameButton.Name = "CancelRenameButton";
            this.CancelRenameButton.Size = new System.Drawing.Size(75, 23);
            this.CancelRenameButton.TabIndex = 6;
            this.CancelRenameButton.Text = "Cancel";
            this.CancelRenameButton.UseVisualStyleBackColor = true;
            // 
            // AcceptRenameButton
            // 
            this.AcceptRenameButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AcceptRenameButton.Location = new System.Drawing.Point(125, 3);
            this.AcceptRenameButton.Name = "AcceptRenameButton";
            this.AcceptRenameButton.Size = new System.Drawing.Size(75, 23);
            this.AcceptRenameButton.TabIndex = 5;
            this.AcceptRenameButton.Text = "Okay";
            this.AcceptRenameButton.UseVisualStyleBackColor = true;
            this.AcceptRenameButton.Click += new System.EventHandler(this.AcceptRenameButton_Click);
            // 
            // Class_Rename_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelRenameButton;
            this.ClientSize = new System.Drawing.Size(284, 160);
            this.Controls.Add(this.flowLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Class_Rename_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rename Class";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox HelpTextBox;
        private System.Windows.Forms.Label OldNameLabel;
        private System.Windows.Forms.TextBox OldNameTextBox;
        private System.Windows.Forms.Label NewNameLabel;
        private Controls.FilenameTextBox NewNameTextBox;
        private System.Windows.Forms.Button AcceptRenameButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button CancelRenameButton;
    }
}
