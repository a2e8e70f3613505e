namespace TactileTextEditor
{
    partial class TactileTextEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;

        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem File_SaveToolStripItem;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ToolStripMenuItem ToolsToolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem Tools_PreviewToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem File_ImportToolStripItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.ToolStripMenuItem Tools_PreviewWorldMapToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem Tools_AutoformatToolStripItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem File_ExportToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem Tools_FindToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem Options_WorldMapPreviewToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem Options_NewLinesToolStripItem;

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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.File_SaveToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.File_ImportToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.File_ExportToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.Tools_AutoformatToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tools_PreviewToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Tools_PreviewWorldMapToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Tools_FindToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.Options_WorldMapPreviewToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Options_NewLinesToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenu,
            this.ToolsToolStripMenu,
            this.OptionsToolStripMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(704, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // FileToolStripMenu
            // 
            this.FileToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.File_SaveToolStripItem,
            this.File_ImportToolStripItem,
            this.File_ExportToolStripItem});
            this.FileToolStripMenu.Name = "FileToolStripMenu";
            this.FileToolStripMenu.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripMenu.Text = "File";
            // 
            // File_SaveToolStripItem
            // 
            this.File_SaveToolStripItem.Enabled = false;
            this.File_SaveToolStripItem.Name = "File_SaveToolStripItem";
            this.File_SaveToolStripItem.Size = new System.Drawing.Size(194, 22);
            this.File_SaveToolStripItem.Text = "Save";
            this.File_SaveToolStripItem.Click += new System.EventHandler(this.File_SaveToolStripItem_Click);
            // 
            // File_ImportToolStripItem
            // 
            this.File_ImportToolStripItem.Enabled = false;
            this.File_ImportToolStripItem.Name = "File_ImportToolStripItem";
            this.File_ImportToolStripItem.Size = new System.Drawing.Size(152, 22);
            this.File_ImportToolStripItem.Text = "Import Script...";
            this.File_ImportToolStripItem.Click += new System.EventHandler(this.File_ImportToolStripItem_Click);
            // 
            // File_ExportToolStripItem
            // 
            this.File_ExportToolStripItem.Enabled = false;
            this.File_ExportToolStripItem.Name = "File_ExportToolStripItem";
            this.File_ExportToolStripItem.Size = new System.Drawing.Size(152, 22);
            this.File_ExportToolStripItem.Text = "Export Script...";
            this.File_ExportToolStripItem.Click += new System.EventHandler(this.File_ExportToolStripItem_Click);
            // 
            // ToolsToolStripMenu
            // 
            this.ToolsToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tools_AutoformatToolStripItem,
            this.toolStripMenuItem1,
            this.Tools_PreviewToolStripItem,
            this.Tools_PreviewWorldMapToolStripItem,
            this.Tools_FindToolStripItem});
            this.ToolsToolStripMenu.Name = "ToolsToolStripMenu";
            this.ToolsToolStripMenu.Size = new System.Drawing.Size(46, 20);
            this.ToolsToolStripMenu.Text = "Tools";
            // 
            // Tools_AutoformatToolStripItem
            // 
            this.Tools_AutoformatToolStripItem.Name = "Tools_AutoformatToolStripItem";
            this.Tools_AutoformatToolStripItem.Size = new System.Drawing.Size(213, 22);
            this.Tools_AutoformatToolStripItem.Text = "Auto-Format...";
            this.Tools_AutoformatToolStripItem.Click += new System.EventHandler(this.Tools_AutoformatToolStripItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(210, 6);
            // 
            // Tools_PreviewToolStripItem
            // 
            this.Tools_PreviewToolStripItem.Name = "Tools_PreviewToolStripItem";
            this.Tools_PreviewToolStripItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.Tools_PreviewToolStripItem.Size = new System.Drawing.Size(213, 22);
            this.Tools_PreviewToolStripItem.Text = "Preview...";
            this.Tools_PreviewToolStripItem.Click += new System.EventHandler(this.Tools_PreviewToolStripItem_Click);
            // 
            // Tools_PreviewWorldMapToolStripItem
            // 
            this.Tools_PreviewWorldMapToolStripItem.Name = "Tools_PreviewWorldMapToolStripItem";
            this.Tools_PreviewWorldMapToolStripItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.Tools_PreviewWorldMapToolStripItem.Size = new System.Drawing.Size(213, 22);
            this.Tools_PreviewWorldMapToolStripItem.Text = "Preview (World Map)...";
            this.Tools_PreviewWorldMapToolStripItem.Click += new System.EventHandler(this.Tools_PreviewWorldMapToolStripItem_Click);
            // 
            // Tools_FindToolStripItem
            // 
            this.Tools_FindToolStripItem.Name = "Tools_FindToolStripItem";
            this.Tools_FindToolStripItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.F)));
            this.Tools_FindToolStripItem.Size = new System.Drawing.Size(213, 22);
            this.Tools_FindToolStripItem.Text = "Find...";
            this.Tools_FindToolStripItem.Click += new System.EventHandler(this.Tools_FindToolStripItem_Click);
            // 
            // OptionsToolStripMenu
            // 
            this.OptionsToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Options_WorldMapPreviewToolStripItem,
            this.Options_NewLinesToolStripItem});
            this.OptionsToolStripMenu.Name = "OptionsToolStripMenu";
            this.OptionsToolStripMenu.Size = new System.Drawing.Size(61, 20);
            this.OptionsToolStripMenu.Text = "Options";
            // 
            // Options_WorldMapPreviewToolStripItem
            // 
            this.Options_WorldMapPreviewToolStripItem.CheckOnClick = true;
            this.Options_WorldMapPreviewToolStripItem.Name = "Options_WorldMapPreviewToolStripItem";
            this.Options_WorldMapPreviewToolStripItem.Size = new System.Drawing.Size(227, 22);
            this.Options_WorldMapPreviewToolStripItem.Text = "World Map Preview";
            this.Options_WorldMapPreviewToolStripItem.Click += new System.EventHandler(this.Options_WorldMapPreviewToolStripItem_Click);
            // 
            // Options_NewLinesToolStripItem
            // 
            this.Options_NewLinesToolStripItem.Checked = true;
            this.Options_NewLinesToolStripItem.CheckOnClick = true;
            this.Options_NewLinesToolStripItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Options_NewLinesToolStripItem.Name = "Options_NewLinesToolStripItem";
            this.Options_NewLinesToolStripItem.Size = new System.Drawing.Size(227, 22);
            this.Options_NewLinesToolStripItem.Text = "Automaticaly Add New Lines";
            this.Options_NewLinesToolStripItem.Click += new System.EventHandler(this.Options_NewLinesToolStripItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(704, 537);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "Chapter Keys.txt";
            this.openFileDialog2.Filter = "Text Files (*.txt)|*.txt";
            this.openFileDialog2.Multiselect = true;
            // 
            // TactileTextEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 561);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(640, 600);
            this.Name = "TactileTextEditorForm";
            this.Text = "Tactile Text Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.closing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
