namespace TactileTextEditor
{
    partial class TactileTextEditorPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SplitContainer MainSplitContainer;
        private System.Windows.Forms.SplitContainer TreesSplitContainer;
        private TactileCoreEditor.Controls.TreeViews.CollectionTreeView<System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>>, int> FilesTreeView;
        private TactileCoreEditor.Controls.TreeViews.TextEntryTreeView KeysTreeView;
        private System.Windows.Forms.Panel FilePanel;
        private System.Windows.Forms.TextBox FileKeyTextBox;
        private System.Windows.Forms.Button AddFileButton;
        private System.Windows.Forms.Button RemoveFileButton;
        private System.Windows.Forms.Panel KeyPanel;
        private System.Windows.Forms.TextBox KeyTextBox;
        private System.Windows.Forms.Button AddKeyButton;
        private System.Windows.Forms.Button RemoveKeyButton;
        private System.Windows.Forms.TextBox EntryTextBox;
        private System.Windows.Forms.PictureBox PreviewPictureBox;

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
            this.MainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.TreesSplitContainer = new System.Windows.Forms.SplitContainer();
            this.FilesTreeView = new TactileCoreEditor.Controls.TreeViews.CollectionTreeView<System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>>, int>(
                FileNodeName, FileTreePosition, FileIndexKey, FileAtIndex);
            this.FilePanel = new System.Windows.Forms.Panel();
            this.FileKeyTextBox = new System.Windows.Forms.TextBox();
            this.AddFileButton = new System.Windows.Forms.Button();
            this.RemoveFileButton = new System.Windows.Forms.Button();
            this.KeysTreeView = new TactileCoreEditor.Controls.TreeViews.TextEntryTreeView();
            this.KeyPanel = new System.Windows.Forms.Panel();
            this.KeyTextBox = new System.Windows.Forms.TextBox();
            this.AddKeyButton = new System.Windows.Forms.Button();
            this.RemoveKeyButton = new System.Windows.Forms.Button();
            this.EntryTextBox = new System.Windows.Forms.TextBox();
            this.PreviewPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainer)).BeginInit();
            this.MainSplitContainer.Panel1.SuspendLayout();
            this.MainSplitContainer.Panel2.SuspendLayout();
            this.MainSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreesSplitContainer)).BeginInit();
            this.TreesSplitContainer.Panel1.SuspendLayout();
            this.TreesSplitContainer.Panel2.SuspendLayout();
            this.TreesSplitContainer.SuspendLayout();
            this.FilePanel.SuspendLayout();
            this.KeyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainSplitContainer
            // 
            this.MainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.MainSplitContainer.Name = "MainSplitContainer";
            // 
            // MainSplitContainer.Panel1
            // 
            this.MainSplitContainer.Panel1.Controls.Add(this.TreesSplitContainer);
            // 
            // MainSplitContainer.Panel2
            // 
            this.MainSplitContainer.Panel2.Controls.Add(this.EntryTextBox);
            this.MainSplitContainer.Panel2.Controls.Add(this.PreviewPictureBox);
            this.MainSplitContainer.Size = new System.Drawing.Size(570, 386);
            this.MainSplitContainer.SplitterDistance = 200;
            this.MainSplitContainer.TabIndex = 0;
            // 
            // TreesSplitContainer
            // 
            this.TreesSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreesSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.TreesSplitContainer.Name = "TreesSplitContainer";
            this.TreesSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // TreesSplitContainer.Panel1
            // 
            this.TreesSplitContainer.Panel1.Controls.Add(this.FilesTreeView);
            this.TreesSplitContainer.Panel1.Controls.Add(this.FilePanel);
            // 
            // TreesSplitContainer.Panel2
            // 
            this.TreesSplitContainer.Panel2.Controls.Add(this.KeysTreeView);
            this.TreesSplitContainer.Panel2.Controls.Add(this.KeyPanel);
            this.TreesSplitContainer.Size = new System.Drawing.Size(200, 386);
            this.TreesSplitContainer.SplitterDistance = 130;
            this.TreesSplitContainer.TabIndex = 0;
            // 
            // FilesTreeView
            // 
            this.FilesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilesTreeView.Location = new System.Drawing.Point(0, 50);
            this.FilesTreeView.Name = "FilesTreeView";
            this.FilesTreeView.Size = new System.Drawing.Size(200, 80);
            this.FilesTreeView.TabIndex = 1;
            this.FilesTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.FilesTreeView_AfterSelect);
            // 
            // FilePanel
            // 
            this.FilePanel.Controls.Add(this.FileKeyTextBox);
            this.FilePanel.Controls.Add(this.AddFileButton);
            this.FilePanel.Controls.Add(this.RemoveFileButton);
            this.FilePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilePanel.Location = new System.Drawing.Point(0, 0);
            this.FilePanel.Name = "FilePanel";
            this.FilePanel.Size = new System.Drawing.Size(200, 50);
            this.FilePanel.TabIndex = 0;
            // 
            // FileKeyTextBox
            // 
            this.FileKeyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileKeyTextBox.Location = new System.Drawing.Point(3, 3);
            this.FileKeyTextBox.Name = "FileKeyTextBox";
            this.FileKeyTextBox.Size = new System.Drawing.Size(194, 20);
            this.FileKeyTextBox.TabIndex = 0;
            // 
            // AddFileButton
            // 
            this.AddFileButton.Location = new System.Drawing.Point(3, 25);
            this.AddFileButton.Name = "AddFileButton";
            this.AddFileButton.Size = new System.Drawing.Size(75, 23);
            this.AddFileButton.TabIndex = 1;
            this.AddFileButton.Text = "Add File";
            this.AddFileButton.UseVisualStyleBackColor = true;
            this.AddFileButton.Click += new System.EventHandler(this.AddFileButton_Click);
            // 
            // RemoveFileButton
            // 
            this.RemoveFileButton.Enabled = false;
            this.RemoveFileButton.Location = new System.Drawing.Point(84, 25);
            this.RemoveFileButton.Name = "RemoveFileButton";
            this.RemoveFileButton.Size = new System.Drawing.Size(90, 23);
            this.RemoveFileButton.TabIndex = 2;
            this.RemoveFileButton.Text = "Remove File";
            this.RemoveFileButton.UseVisualStyleBackColor = true;
            this.RemoveFileButton.Click += new System.EventHandler(this.RemoveFileButton_Click);
            // 
            // KeysTreeView
            // 
            this.KeysTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KeysTreeView.Location = new System.Drawing.Point(0, 50);
            this.KeysTreeView.Name = "KeysTreeView";
            this.KeysTreeView.Size = new System.Drawing.Size(200, 202);
            this.KeysTreeView.TabIndex = 1;
            this.KeysTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.KeysTreeView_AfterSelect);
            // 
            // KeyPanel
            // 
            this.KeyPanel.Controls.Add(this.KeyTextBox);
            this.KeyPanel.Controls.Add(this.AddKeyButton);
            this.KeyPanel.Controls.Add(this.RemoveKeyButton);
            this.KeyPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.KeyPanel.Location = new System.Drawing.Point(0, 0);
            this.KeyPanel.Name = "KeyPanel";
            this.KeyPanel.Size = new System.Drawing.Size(200, 50);
            this.KeyPanel.TabIndex = 0;
            // 
            // KeyTextBox
            // 
            this.KeyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KeyTextBox.Location = new System.Drawing.Point(3, 3);
            this.KeyTextBox.Name = "KeyTextBox";
            this.KeyTextBox.Size = new System.Drawing.Size(194, 20);
            this.KeyTextBox.TabIndex = 0;
            // 
            // AddKeyButton
            // 
            this.AddKeyButton.Enabled = false;
            this.AddKeyButton.Location = new System.Drawing.Point(3, 25);
            this.AddKeyButton.Name = "AddKeyButton";
            this.AddKeyButton.Size = new System.Drawing.Size(75, 23);
            this.AddKeyButton.TabIndex = 1;
            this.AddKeyButton.Text = "Add Key";
            this.AddKeyButton.UseVisualStyleBackColor = true;
            this.AddKeyButton.Click += new System.EventHandler(this.AddKeyButton_Click);
            // 
            // RemoveKeyButton
            // 
            this.RemoveKeyButton.Enabled = false;
            this.RemoveKeyButton.Location = new System.Drawing.Point(84, 25);
            this.RemoveKeyButton.Name = "RemoveKeyButton";
            this.RemoveKeyButton.Size = new System.Drawing.Size(90, 23);
            this.RemoveKeyButton.TabIndex = 2;
            this.RemoveKeyButton.Text = "Remove Keys";
            this.RemoveKeyButton.UseVisualStyleBackColor = true;
            this.RemoveKeyButton.Click += new System.EventHandler(this.RemoveKeyButton_Click);
            // 
            // EntryTextBox
            // 
            this.EntryTextBox.AcceptsReturn = true;
            this.EntryTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EntryTextBox.Enabled = false;
            this.EntryTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.EntryTextBox.HideSelection = false;
            this.EntryTextBox.Location = new System.Drawing.Point(0, 0);
            this.EntryTextBox.Multiline = true;
            this.EntryTextBox.Name = "EntryTextBox";
            this.EntryTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.EntryTextBox.Size = new System.Drawing.Size(366, 266);
            this.EntryTextBox.TabIndex = 0;
            this.EntryTextBox.WordWrap = false;
            this.EntryTextBox.TextChanged += new System.EventHandler(this.EntryTextBox_TextChanged);
            this.EntryTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryTextBox_KeyDown);
            this.EntryTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EntryTextBox_CaretMoved);
            this.EntryTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EntryTextBox_CaretMoved);
            // 
            // PreviewPictureBox
            // 
            this.PreviewPictureBox.BackColor = System.Drawing.Color.Black;
            this.PreviewPictureBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PreviewPictureBox.Location = new System.Drawing.Point(0, 266);
            this.PreviewPictureBox.Name = "PreviewPictureBox";
            this.PreviewPictureBox.Size = new System.Drawing.Size(366, 120);
            this.PreviewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PreviewPictureBox.TabIndex = 1;
            this.PreviewPictureBox.TabStop = false;
            // 
            // TactileTextEditorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainSplitContainer);
            this.Name = "TactileTextEditorPanel";
            this.Size = new System.Drawing.Size(570, 386);
            this.MainSplitContainer.Panel1.ResumeLayout(false);
            this.MainSplitContainer.Panel2.ResumeLayout(false);
            this.MainSplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainer)).EndInit();
            this.MainSplitContainer.ResumeLayout(false);
            this.TreesSplitContainer.Panel1.ResumeLayout(false);
            this.TreesSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreesSplitContainer)).EndInit();
            this.TreesSplitContainer.ResumeLayout(false);
            this.FilePanel.ResumeLayout(false);
            this.FilePanel.PerformLayout();
            this.KeyPanel.ResumeLayout(false);
            this.KeyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
