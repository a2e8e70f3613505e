using System;
using System.Windows.Forms;

namespace TactileCoreEditor
{
    partial class TactileCoreEditorLauncher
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
            this.MainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.File_NewProjectToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.File_OpenProjectToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.File_RecentToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProjectToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.Project_RegenerateSharedLibrariesToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.Help_AboutToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenProjectDialog = new System.Windows.Forms.OpenFileDialog();
            this.CompileCodeButton = new System.Windows.Forms.Button();
            this.StartEditorButton = new System.Windows.Forms.Button();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.MainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenuStrip
            // 
            this.MainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenu,
            this.ProjectToolStripMenu,
            this.HelpToolStripMenu});
            this.MainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip.Name = "MainMenuStrip";
            this.MainMenuStrip.Size = new System.Drawing.Size(304, 24);
            this.MainMenuStrip.TabIndex = 3;
            this.MainMenuStrip.Text = "menuStrip1";
            // 
            // FileToolStripMenu
            // 
            this.FileToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.File_NewProjectToolStripItem,
            this.File_OpenProjectToolStripItem,
            this.toolStripMenuItem1,
            this.File_RecentToolStripItem});
            this.FileToolStripMenu.Name = "FileToolStripMenu";
            this.FileToolStripMenu.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripMenu.Text = "File";
            // 
            // File_NewProjectToolStripItem
            // 
            this.File_NewProjectToolStripItem.Name = "File_NewProjectToolStripItem";
            this.File_NewProjectToolStripItem.Size = new System.Drawing.Size(152, 22);
            this.File_NewProjectToolStripItem.Text = "New Project...";
            this.File_NewProjectToolStripItem.Click += new System.EventHandler(this.File_NewProjectToolStripItem_Click);
            // 
            // File_OpenProjectToolStripItem
            // 
            this.File_OpenProjectToolStripItem.Name = "File_OpenProjectToolStripItem";
            this.File_OpenProjectToolStripItem.Size = new System.Drawing.Size(152, 22);
            this.File_OpenProjectToolStripItem.Text = "Open Project...";
            this.File_OpenProjectToolStripItem.Click += new System.EventHandler(this.File_OpenProjectToolStripItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // File_RecentToolStripItem
            // 
            this.File_RecentToolStripItem.Name = "File_RecentToolStripItem";
            this.File_RecentToolStripItem.Size = new System.Drawing.Size(152, 22);
            this.File_RecentToolStripItem.Text = "Recent...";
            // 
            // ProjectToolStripMenu
            // 
            this.ProjectToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Project_RegenerateSharedLibrariesToolStripItem});
            this.ProjectToolStripMenu.Name = "ProjectToolStripMenu";
            this.ProjectToolStripMenu.Size = new System.Drawing.Size(56, 20);
            this.ProjectToolStripMenu.Text = "Project";
            // 
            // Project_RegenerateSharedLibrariesToolStripItem
            // 
            this.Project_RegenerateSharedLibrariesToolStripItem.Enabled = false;
            this.Project_RegenerateSharedLibrariesToolStripItem.Name = "Project_RegenerateSharedLibrariesToolStripItem";
            this.Project_RegenerateSharedLibrariesToolStripItem.Size = new System.Drawing.Size(219, 22);
            this.Project_RegenerateSharedLibrariesToolStripItem.Text = "Regenerate Shared Libraries";
            this.Project_RegenerateSharedLibrariesToolStripItem.Click += new System.EventHandler(this.Project_RegenerateSharedLibrariesToolStripItem_Click);
            // 
            // HelpToolStripMenu
            // 
            this.HelpToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Help_AboutToolStripItem});
            this.HelpToolStripMenu.Name = "HelpToolStripMenu";
            this.HelpToolStripMenu.Size = new System.Drawing.Size(44, 20);
            this.HelpToolStripMenu.Text = "Help";
            // 
            // Help_AboutToolStripItem
            // 
            this.Help_AboutToolStripItem.Name = "Help_AboutToolStripItem";
            this.Help_AboutToolStripItem.Size = new System.Drawing.Size(116, 22);
            this.Help_AboutToolStripItem.Text = "About...";
            this.Help_AboutToolStripItem.Click += new System.EventHandler(this.Help_AboutToolStripItem_Click);
            // 
            // OpenProjectDialog
            // 
            this.OpenProjectDialog.Filter = "Visual Studio Project|*.sln";
            this.OpenProjectDialog.Title = "Open Tactile Project";
            // 
            // CompileCodeButton
            // 
            this.CompileCodeButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CompileCodeButton.Enabled = false;
            this.CompileCodeButton.Location = new System.Drawing.Point(102, 42);
            this.CompileCodeButton.Name = "CompileCodeButton";
            this.CompileCodeButton.Size = new System.Drawing.Size(96, 23);
            this.CompileCodeButton.TabIndex = 4;
            this.CompileCodeButton.Text = "Build Code";
            this.CompileCodeButton.UseVisualStyleBackColor = true;
            this.CompileCodeButton.Click += new System.EventHandler(this.CompileCodeButton_Click);
            // 
            // StartEditorButton
            // 
            this.StartEditorButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.StartEditorButton.Enabled = false;
            this.StartEditorButton.Location = new System.Drawing.Point(102, 71);
            this.StartEditorButton.Name = "StartEditorButton";
            this.StartEditorButton.Size = new System.Drawing.Size(96, 23);
            this.StartEditorButton.TabIndex = 5;
            this.StartEditorButton.Text = "Start Editor";
            this.StartEditorButton.UseVisualStyleBackColor = true;
            this.StartEditorButton.Click += new System.EventHandler(this.StartEditorButton_Click);
            // 
            // VersionLabel
            // 
            this.VersionLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VersionLabel.Location = new System.Drawing.Point(192, 99);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(100, 13);
            this.VersionLabel.TabIndex = 6;
            this.VersionLabel.Text = "version";
            this.VersionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TactileCoreEditorLauncher
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 121);
            this.Controls.Add(this.VersionLabel);
            this.Controls.Add(this.StartEditorButton);
            this.Controls.Add(this.CompileCodeButton);
            this.Controls.Add(this.MainMenuStrip);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(320, 160);
            this.MinimumSize = new System.Drawing.Size(320, 160);
            this.Name = "TactileCoreEditorLauncher";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Tactile Editor Launcher";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.closing);
            this.Load += new System.EventHandler(this.TactileCoreEditorLauncher_Load);
            this.Shown += new System.EventHandler(this.TactileCoreEditorLauncher_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.TactileCoreEditorLauncher_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.TactileCoreEditorLauncher_DragEnter);
            this.MainMenuStrip.ResumeLayout(false);
            this.MainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip MainMenuStrip;
        private ToolStripMenuItem FileToolStripMenu;
        private ToolStripMenuItem File_OpenProjectToolStripItem;
        private OpenFileDialog OpenProjectDialog;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem File_RecentToolStripItem;
        private Button CompileCodeButton;
        private Button StartEditorButton;
        private ToolStripMenuItem File_NewProjectToolStripItem;
        private ToolStripMenuItem HelpToolStripMenu;
        private ToolStripMenuItem Help_AboutToolStripItem;
        private Label VersionLabel;
        private ToolStripMenuItem ProjectToolStripMenu;
        private ToolStripMenuItem Project_RegenerateSharedLibrariesToolStripItem;
    }
}
