#pragma warning disable 168

namespace TactileCoreEditor
{
    partial class Content_Manager_Form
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
            this.MainTable = new System.Windows.Forms.TableLayoutPanel();
            this.FilesListBox = new System.Windows.Forms.ListBox();
            this.ControlsTable = new System.Windows.Forms.TableLayoutPanel();
            this.CloseButton = new System.Windows.Forms.Button();
            this.ControlsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddButton = new System.Windows.Forms.Button();
            this.RenameButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.PreviewButton = new System.Windows.Forms.Button();
            this.ModifiedLabel = new System.Windows.Forms.Label();
            this.FilesizeLabel = new System.Windows.Forms.Label();
            this.FoldersListBox = new System.Windows.Forms.ListBox();
            this.PreviewPanel = new System.Windows.Forms.Panel();
            this.PreviewTextBox = new System.Windows.Forms.TextBox();
            this.PreviewPictureBox = new System.Windows.Forms.PictureBox();
            this.ContentImportOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.MainTable.SuspendLayout();
            this.ControlsTable.SuspendLayout();
            this.ControlsFlowPanel.SuspendLayout();
            this.PreviewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 4;
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.MainTable.Controls.Add(this.FilesListBox, 1, 0);
            this.MainTable.Controls.Add(this.ControlsTable, 3, 0);
            this.MainTable.Controls.Add(this.FoldersListBox, 0, 0);
            this.MainTable.Controls.Add(this.PreviewPanel, 2, 0);
            this.MainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTable.Location = new System.Drawing.Point(0, 0);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 1;
            this.MainTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTable.Size = new System.Drawing.Size(744, 441);
            this.MainTable.TabIndex = 0;
            // 
            // FilesListBox
            // 
            this.FilesListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilesListBox.FormattingEnabled = true;
            this.FilesListBox.Location = new System.Drawing.Point(163, 3);
            this.FilesListBox.Name = "FilesListBox";
            this.FilesListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.FilesListBox.Size = new System.Drawing.Size(194, 435);
            this.FilesListBox.TabIndex = 1;
            this.FilesListBox.SelectedIndexChanged += new System.EventHandler(this.FilesListBox_SelectedIndexChanged);
            this.FilesListBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilesListBox_KeyPress);
            // 
            // ControlsTable
            // 
            this.ControlsTable.ColumnCount = 1;
            this.ControlsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTable.Controls.Add(this.CloseButton, 0, 1);
            this.ControlsTable.Controls.Add(this.ControlsFlowPanel, 0, 0);
            this.ControlsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsTable.Location = new System.Drawing.Point(611, 3);
            this.ControlsTable.Name = "ControlsTable";
            this.ControlsTable.RowCount = 2;
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ControlsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.ControlsTable.Size = new System.Drawing.Size(130, 435);
            this.ControlsTable.TabIndex = 0;
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CloseButton.Location = new System.Drawing.Point(29, 382);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(72, 23);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            // 
            // ControlsFlowPanel
            // 
            this.ControlsFlowPanel.Controls.Add(this.AddButton);
            this.ControlsFlowPanel.Controls.Add(this.RenameButton);
            this.ControlsFlowPanel.Controls.Add(this.DeleteButton);
            this.ControlsFlowPanel.Controls.Add(this.PreviewButton);
            this.ControlsFlowPanel.Controls.Add(this.ModifiedLabel);
            this.ControlsFlowPanel.Controls.Add(this.FilesizeLabel);
            this.ControlsFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlsFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.ControlsFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ControlsFlowPanel.Name = "ControlsFlowPanel";
            this.ControlsFlowPanel.Size = new System.Drawing.Size(130, 379);
            this.ControlsFlowPanel.TabIndex = 1;
            // 
            // AddButton
            // 
            this.AddButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AddButton.Location = new System.Drawing.Point(5, 3);
            this.AddButton.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(72, 23);
            this.AddButton.TabIndex = 0;
            this.AddButton.Text = "Add...";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // RenameButton
            // 
            this.RenameButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RenameButton.Enabled = false;
            this.RenameButton.Location = new System.Drawing.Point(5, 32);
            this.RenameButton.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.RenameButton.Name = "RenameButton";
            this.RenameButton.Size = new System.Drawing.Size(72, 23);
            this.RenameButton.TabIndex = 1;
            this.RenameButton.Text = "Rename...";
            this.RenameButton.UseVisualStyleBackColor = true;
            this.RenameButton.Click += new System.EventHandler(this.RenameButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DeleteButton.Enabled = false;
            this.DeleteButton.Location = new System.Drawing.Point(5, 61);
            this.DeleteButton.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(72, 23);
            this.DeleteButton.TabIndex = 2;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // PreviewButton
            // 
            this.PreviewButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PreviewButton.Location = new System.Drawing.Point(5, 90);
            this.PreviewButton.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.PreviewButton.Name = "PreviewButton";
            this.PreviewButton.Size = new System.Drawing.Size(72, 23);
            this.PreviewButton.TabIndex = 3;
            this.PreviewButton.Text = "Preview";
            this.PreviewButton.UseVisualStyleBackColor = true;
            this.PreviewButton.Click += new System.EventHandler(this.PreviewButton_Click);
            // 
            // ModifiedLabel
            // 
            this.ModifiedLabel.AutoSize = true;
            this.ControlsFlowPanel.SetFlowBreak(this.ModifiedLabel, true);
            this.ModifiedLabel.Location = new System.Drawing.Point(3, 118);
            this.ModifiedLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ModifiedLabel.Name = "ModifiedLabel";
            this.ModifiedLabel.Size = new System.Drawing.Size(50, 13);
            this.ModifiedLabel.TabIndex = 4;
            this.ModifiedLabel.Text = "Modified:";
            // 
            // FilesizeLabel
            // 
            this.FilesizeLabel.AutoSize = true;
            this.ControlsFlowPanel.SetFlowBreak(this.FilesizeLabel, true);
            this.FilesizeLabel.Location = new System.Drawing.Point(3, 135);
            this.FilesizeLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FilesizeLabel.Name = "FilesizeLabel";
            this.FilesizeLabel.Size = new System.Drawing.Size(44, 13);
            this.FilesizeLabel.TabIndex = 5;
            this.FilesizeLabel.Text = "Filesize:";
            // 
            // FoldersListBox
            // 
            this.FoldersListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FoldersListBox.FormattingEnabled = true;
            this.FoldersListBox.Location = new System.Drawing.Point(3, 3);
            this.FoldersListBox.Name = "FoldersListBox";
            this.FoldersListBox.Size = new System.Drawing.Size(154, 435);
            this.FoldersListBox.TabIndex = 0;
            this.FoldersListBox.SelectedIndexChanged += new System.EventHandler(this.FoldersListBox_SelectedIndexChanged);
            // 
            // PreviewPanel
            // 
            this.PreviewPanel.AutoScroll = true;
            this.PreviewPanel.Controls.Add(this.PreviewTextBox);
            this.PreviewPanel.Controls.Add(this.PreviewPictureBox);
            this.PreviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewPanel.Location = new System.Drawing.Point(360, 0);
            this.PreviewPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PreviewPanel.Name = "PreviewPanel";
            this.PreviewPanel.Size = new System.Drawing.Size(248, 441);
            this.PreviewPanel.TabIndex = 3;
            // 
            // PreviewTextBox
            // 
            this.PreviewTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewTextBox.Location = new System.Drawing.Point(0, 0);
            this.PreviewTextBox.Multiline = true;
            this.PreviewTextBox.Name = "PreviewTextBox";
            this.PreviewTextBox.ReadOnly = true;
            this.PreviewTextBox.Size = new System.Drawing.Size(248, 441);
            this.PreviewTextBox.TabIndex = 0;
            // 
            // PreviewPictureBox
            // 
            this.PreviewPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewPictureBox.Location = new System.Drawing.Point(0, 0);
            this.PreviewPictureBox.Name = "PreviewPictureBox";
            this.PreviewPictureBox.Size = new System.Drawing.Size(248, 441);
            this.PreviewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PreviewPictureBox.TabIndex = 0;
            this.PreviewPictureBox.TabStop = false;
            this.PreviewPictureBox.Visible = false;
            // 
            // ContentImportOpenFileDialog
            // 
            this.ContentImportOpenFileDialog.Multiselect = true;
            // 
            // Content_Manager_Form
            // 
            this.AcceptButton = this.CloseButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 441);
            this.Controls.Add(this.MainTable);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(760, 480);
            this.Name = "Content_Manager_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Content Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Content_Manager_Form_FormClosing);
            this.MainTable.ResumeLayout(false);
            this.ControlsTable.ResumeLayout(false);
            this.ControlsFlowPanel.ResumeLayout(false);
            this.ControlsFlowPanel.PerformLayout();
            this.PreviewPanel.ResumeLayout(false);
            this.PreviewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel MainTable;
        private System.Windows.Forms.TableLayoutPanel ControlsTable;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.FlowLayoutPanel ControlsFlowPanel;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.ListBox FoldersListBox;
        private System.Windows.Forms.ListBox FilesListBox;
        private System.Windows.Forms.OpenFileDialog ContentImportOpenFileDialog;
        private System.Windows.Forms.Panel PreviewPanel;
        private System.Windows.Forms.TextBox PreviewTextBox;
        private System.Windows.Forms.PictureBox PreviewPictureBox;
        private System.Windows.Forms.Label ModifiedLabel;
        private System.Windows.Forms.Label FilesizeLabel;
        private System.Windows.Forms.Button RenameButton;
        private System.Windows.Forms.Button PreviewButton;
    }
}
