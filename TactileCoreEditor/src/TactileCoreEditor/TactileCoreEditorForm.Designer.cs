namespace TactileCoreEditor
{
	partial class TactileCoreEditorForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.MainMenuStrip = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.File_OpenContentFolderToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.File_ManageContentToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.File_CompileContentToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.File_CompileContentOptionsToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.File_XnbDecompressorToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EditorsToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.Editors_EventEditorToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Editors_TextEditorToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Editors_MapEditorToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Editors_AnimationEditorToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Editors_PreviewFontsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RunToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.Run_CompileGameToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Run_StartGameToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Run_StartUnitEditorToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Run_StartUnitEditorNoCompileToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CoreEditorContainer = new TactileCoreEditor.Controls.TactileEditorContainer();
			this.HelpToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.Help_AboutToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MainMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainMenuStrip
			// 
			this.MainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.FileToolStripMenu,
			this.EditorsToolStripMenu,
			this.RunToolStripMenu,
			this.HelpToolStripMenu});
			this.MainMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.MainMenuStrip.Name = "MainMenuStrip";
			this.MainMenuStrip.Size = new System.Drawing.Size(824, 24);
			this.MainMenuStrip.TabIndex = 3;
			this.MainMenuStrip.Text = "menuStrip1";
			// 
			// FileToolStripMenu
			// 
			this.FileToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.File_OpenContentFolderToolStripItem,
			this.File_ManageContentToolStripItem,
			this.File_CompileContentToolStripItem,
			this.File_CompileContentOptionsToolStripItem,
			this.File_XnbDecompressorToolStripItem});
			this.FileToolStripMenu.Name = "FileToolStripMenu";
			this.FileToolStripMenu.Size = new System.Drawing.Size(37, 20);
			this.FileToolStripMenu.Text = "File";
			// 
			// File_OpenContentFolderToolStripItem
			// 
			this.File_OpenContentFolderToolStripItem.Enabled = false;
			this.File_OpenContentFolderToolStripItem.Name = "File_OpenContentFolderToolStripItem";
			this.File_OpenContentFolderToolStripItem.Size = new System.Drawing.Size(219, 22);
			this.File_OpenContentFolderToolStripItem.Text = "Open Game Content Folder";
			this.File_OpenContentFolderToolStripItem.Click += new System.EventHandler(this.File_OpenContentFolderToolStripItem_Click);
			// 
			// File_ManageContentToolStripItem
			// 
			this.File_ManageContentToolStripItem.Enabled = false;
			this.File_ManageContentToolStripItem.Name = "File_ManageContentToolStripItem";
			this.File_ManageContentToolStripItem.Size = new System.Drawing.Size(219, 22);
			this.File_ManageContentToolStripItem.Text = "Manage Content...";
			this.File_ManageContentToolStripItem.Click += new System.EventHandler(this.File_ManageContentToolStripItem_Click);
			// 
			// File_CompileContentToolStripItem
			// 
			this.File_CompileContentToolStripItem.Enabled = false;
			this.File_CompileContentToolStripItem.Name = "File_CompileContentToolStripItem";
			this.File_CompileContentToolStripItem.Size = new System.Drawing.Size(219, 22);
			this.File_CompileContentToolStripItem.Text = "Compile Content";
			this.File_CompileContentToolStripItem.Click += new System.EventHandler(this.File_CompileContentToolStripItem_Click);
			// 
			// File_CompileContentOptionsToolStripItem
			// 
			this.File_CompileContentOptionsToolStripItem.Enabled = false;
			this.File_CompileContentOptionsToolStripItem.Name = "File_CompileContentOptionsToolStripItem";
			this.File_CompileContentOptionsToolStripItem.Size = new System.Drawing.Size(219, 22);
			this.File_CompileContentOptionsToolStripItem.Text = "Compile Content Options...";
			this.File_CompileContentOptionsToolStripItem.Click += new System.EventHandler(this.File_CompileContentOptionsToolStripItem_Click);
			// 
			// File_XnbDecompressorToolStripItem
			// 
			this.File_XnbDecompressorToolStripItem.Name = "File_XnbDecompressorToolStripItem";
			this.File_XnbDecompressorToolStripItem.Size = new System.Drawing.Size(219, 22);
			this.File_XnbDecompressorToolStripItem.Text = "XNB Decompressor...";
			this.File_XnbDecompressorToolStripItem.Click += new System.EventHandler(this.File_XnbDecompressorToolStripItem_Click);
			// 
			// EditorsToolStripMenu
			// 
			this.EditorsToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Editors_EventEditorToolStripItem,
			this.Editors_TextEditorToolStripItem,
			this.Editors_MapEditorToolStripItem,
			this.Editors_AnimationEditorToolStripItem,
			this.Editors_PreviewFontsToolStripMenuItem});
			this.EditorsToolStripMenu.Name = "EditorsToolStripMenu";
			this.EditorsToolStripMenu.Size = new System.Drawing.Size(55, 20);
			this.EditorsToolStripMenu.Text = "Editors";
			// 
			// Editors_EventEditorToolStripItem
			// 
			this.Editors_EventEditorToolStripItem.Enabled = false;
			this.Editors_EventEditorToolStripItem.Name = "Editors_EventEditorToolStripItem";
			this.Editors_EventEditorToolStripItem.Size = new System.Drawing.Size(180, 22);
			this.Editors_EventEditorToolStripItem.Text = "Event Editor...";
			this.Editors_EventEditorToolStripItem.Click += new System.EventHandler(this.Editors_EventEditorToolStripItem_Click);
			// 
			// Editors_TextEditorToolStripItem
			// 
			this.Editors_TextEditorToolStripItem.Enabled = false;
			this.Editors_TextEditorToolStripItem.Name = "Editors_TextEditorToolStripItem";
			this.Editors_TextEditorToolStripItem.Size = new System.Drawing.Size(180, 22);
			this.Editors_TextEditorToolStripItem.Text = "Text Editor...";
			this.Editors_TextEditorToolStripItem.Click += new System.EventHandler(this.Editors_TextEditorToolStripItem_Click);
			// 
			// Editors_MapEditorToolStripItem
			// 
			this.Editors_MapEditorToolStripItem.Enabled = false;
			this.Editors_MapEditorToolStripItem.Name = "Editors_MapEditorToolStripItem";
			this.Editors_MapEditorToolStripItem.Size = new System.Drawing.Size(180, 22);
			this.Editors_MapEditorToolStripItem.Text = "Map Editor...";
			this.Editors_MapEditorToolStripItem.Click += new System.EventHandler(this.Editors_MapEditorToolStripItem_Click);
			// 
			// Editors_AnimationEditorToolStripItem
			// 
			this.Editors_AnimationEditorToolStripItem.Enabled = false;
			this.Editors_AnimationEditorToolStripItem.Name = "Editors_AnimationEditorToolStripItem";
			this.Editors_AnimationEditorToolStripItem.Size = new System.Drawing.Size(180, 22);
			this.Editors_AnimationEditorToolStripItem.Text = "Animation Editor...";
			this.Editors_AnimationEditorToolStripItem.Click += new System.EventHandler(this.Editors_AnimationEditorToolStripItem_Click);
			// 
			// Editors_PreviewFontsToolStripMenuItem
			// 
			this.Editors_PreviewFontsToolStripMenuItem.Name = "Editors_PreviewFontsToolStripMenuItem";
			this.Editors_PreviewFontsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.Editors_PreviewFontsToolStripMenuItem.Text = "Preview Fonts...";
			this.Editors_PreviewFontsToolStripMenuItem.Click += new System.EventHandler(this.Editors_PreviewFontsToolStripMenuItem_Click);
			// 
			// RunToolStripMenu
			// 
			this.RunToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Run_CompileGameToolStripItem,
			this.Run_StartGameToolStripItem,
			this.Run_StartUnitEditorToolStripItem,
			this.Run_StartUnitEditorNoCompileToolStripItem});
			this.RunToolStripMenu.Name = "RunToolStripMenu";
			this.RunToolStripMenu.Size = new System.Drawing.Size(40, 20);
			this.RunToolStripMenu.Text = "Run";
			// 
			// Run_CompileGameToolStripItem
			// 
			this.Run_CompileGameToolStripItem.Enabled = false;
			this.Run_CompileGameToolStripItem.Name = "Run_CompileGameToolStripItem";
			this.Run_CompileGameToolStripItem.Size = new System.Drawing.Size(277, 22);
			this.Run_CompileGameToolStripItem.Text = "Build Game";
			this.Run_CompileGameToolStripItem.Visible = false;
			this.Run_CompileGameToolStripItem.Click += new System.EventHandler(this.Run_CompileGameToolStripItem_Click);
			// 
			// Run_StartGameToolStripItem
			// 
			this.Run_StartGameToolStripItem.Enabled = false;
			this.Run_StartGameToolStripItem.Name = "Run_StartGameToolStripItem";
			this.Run_StartGameToolStripItem.Size = new System.Drawing.Size(277, 22);
			this.Run_StartGameToolStripItem.Text = "Start Game";
			this.Run_StartGameToolStripItem.Click += new System.EventHandler(this.Run_StartGameToolStripItem_Click);
			// 
			// Run_StartUnitEditorToolStripItem
			// 
			this.Run_StartUnitEditorToolStripItem.Enabled = false;
			this.Run_StartUnitEditorToolStripItem.Name = "Run_StartUnitEditorToolStripItem";
			this.Run_StartUnitEditorToolStripItem.Size = new System.Drawing.Size(277, 22);
			this.Run_StartUnitEditorToolStripItem.Text = "Start Unit Editor...";
			this.Run_StartUnitEditorToolStripItem.Click += new System.EventHandler(this.Run_StartUnitEditorToolStripItem_Click);
			// 
			// Run_StartUnitEditorNoCompileToolStripItem
			// 
			this.Run_StartUnitEditorNoCompileToolStripItem.Enabled = false;
			this.Run_StartUnitEditorNoCompileToolStripItem.Name = "Run_StartUnitEditorNoCompileToolStripItem";
			this.Run_StartUnitEditorNoCompileToolStripItem.Size = new System.Drawing.Size(277, 22);
			this.Run_StartUnitEditorNoCompileToolStripItem.Text = "Start Unit Editor (without Compiling)...";
			this.Run_StartUnitEditorNoCompileToolStripItem.Click += new System.EventHandler(this.Run_StartUnitEditorNoCompileToolStripItem_Click);
			// 
			// CoreEditorContainer
			// 
			this.CoreEditorContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CoreEditorContainer.Location = new System.Drawing.Point(0, 24);
			this.CoreEditorContainer.Margin = new System.Windows.Forms.Padding(0);
			this.CoreEditorContainer.Name = "CoreEditorContainer";
			this.CoreEditorContainer.Size = new System.Drawing.Size(824, 617);
			this.CoreEditorContainer.TabIndex = 4;
			this.CoreEditorContainer.Working += new System.EventHandler(this.CoreEditorContainer_Working);
			this.CoreEditorContainer.Worked += new System.EventHandler(this.CoreEditorContainer_Worked);
			this.CoreEditorContainer.RenamingClass += new System.EventHandler<TactileCoreEditor.Interfaces.Class_Rename_EventArgs>(this.TactileCoreEditorForm_RenamingClass);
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
			this.Help_AboutToolStripItem.Size = new System.Drawing.Size(180, 22);
			this.Help_AboutToolStripItem.Text = "About...";
			this.Help_AboutToolStripItem.Click += new System.EventHandler(this.Help_AboutToolStripItem_Click);
			// 
			// TactileCoreEditorForm
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(824, 641);
			this.Controls.Add(this.CoreEditorContainer);
			this.Controls.Add(this.MainMenuStrip);
			this.MinimumSize = new System.Drawing.Size(840, 680);
			this.Name = "TactileCoreEditorForm";
			this.Text = "Tactile Editor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TactileCoreEditorForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TactileCoreEditorForm_FormClosed);
			this.Load += new System.EventHandler(this.TactileCoreEditorForm_Load);
			this.Shown += new System.EventHandler(this.TactileCoreEditorForm_Shown);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.TactileCoreEditorForm_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.TactileCoreEditorForm_DragEnter);
			this.MainMenuStrip.ResumeLayout(false);
			this.MainMenuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private new System.Windows.Forms.MenuStrip MainMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem FileToolStripMenu;
		private System.Windows.Forms.ToolStripMenuItem File_XnbDecompressorToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem File_CompileContentToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem File_ManageContentToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem RunToolStripMenu;
		private System.Windows.Forms.ToolStripMenuItem Run_StartGameToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem Run_StartUnitEditorToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem Run_CompileGameToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem EditorsToolStripMenu;
		private System.Windows.Forms.ToolStripMenuItem Editors_EventEditorToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem Editors_AnimationEditorToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem File_OpenContentFolderToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem File_CompileContentOptionsToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem Run_StartUnitEditorNoCompileToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem Editors_TextEditorToolStripItem;
		private System.Windows.Forms.ToolStripMenuItem Editors_MapEditorToolStripItem;
		private TactileCoreEditor.Controls.TactileEditorContainer CoreEditorContainer;
		private System.Windows.Forms.ToolStripMenuItem Editors_PreviewFontsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenu;
		private System.Windows.Forms.ToolStripMenuItem Help_AboutToolStripItem;
	}
}
