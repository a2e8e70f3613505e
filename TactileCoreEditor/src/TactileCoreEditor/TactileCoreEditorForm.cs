/*
 * Main editor window: its menus drive content compiling, child editor windows, game launching and
 * importing dropped files into the project's content directory. Every path is built from
 * ProjectStrings and passed to the child editors. The Compiling and Compiled events bracket each
 * content compile. Each child editor hooks its handlers when opened and unhooks them in its
 * FormClosed handler, which also clears its field so the next click opens a fresh window. Long
 * operations disable the form and re-enable it afterward, and closing asks the open editors about
 * unsaved changes before force-closing what remains.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Xml;

using TactileCoreEditor.Properties;
using TactileCoreEditor.Interfaces;

namespace TactileCoreEditor
{
	public partial class TactileCoreEditorForm : Form
	{
		/// <summary>
		/// Shared lock held while building the code and while renaming a class, so the two cannot
		/// overlap; being static, every instance locks the same object.
		/// </summary>
		internal static readonly object IoLock = new object();
		/// <summary>
		/// Both events start with an empty delegate, so raising them needs no null check even when
		/// no child editor has subscribed.
		/// </summary>
		internal event System.EventHandler Compiling = delegate { };
		internal event System.EventHandler Compiled = delegate { };

		/// <summary>
		/// Solution and path details for the loaded project; every content, output and executable
		/// path in this class comes from here.
		/// </summary>
		private ProjectString ProjectStrings;

		/// <summary>
		/// Each child editor field is null while that window is closed, and the menu handlers use
		/// this to choose between creating a window and refocusing the existing one.
		/// </summary>
		private TactileEventEditor.Event_Editor Event_Editor;
		private TactileTextEditor.TactileTextEditorForm Text_Editor;
		private TactileCoreEditor.Map_Editor.MapEditorLauncher MapEditor;
		/// <summary>
		/// Non-null only while the unit editor window is open; the Run menu state and several
		/// compile items depend on it.
		/// </summary>
		private Unit_Editor_Manager Unit_Editor = null;

		/// <summary>
		/// Created once in Load and reused, so its hidef and recompile_all choices carry between
		/// compiles until compile_content clears recompile_all.
		/// </summary>
		private CompileContentPrepForm ContentOptionsForm = null;

		private EditorWorker Worker = null;

		/// <summary>
		/// While true, FormClosing skips the unsaved-changes prompts.
		/// </summary>
		bool OpeningProject = false;

		/// <summary>
		/// The container stays disabled until Shown enables the controls, so nothing can be edited
		/// before it is given the project directory. The title becomes, for example, "Tactile
		/// Editor - MyGame" for MyGame.sln.
		/// </summary>
		internal TactileCoreEditorForm(EditorWorker host_worker, ProjectString projectString)
		{
			Worker = host_worker;

			var inputs = System.AppDomain.CurrentDomain.GetAssemblies();

			InitializeComponent();
			CoreEditorContainer.Enabled = false;

			// The Run items are recomputed each time the menu opens, because whether the game exe
			// exists and whether the unit editor is open can change at any time.
			RunToolStripMenu.DropDownOpened += RunToolStripMenu_DropDownOpened;

			ProjectStrings = projectString;

			this.Text = string.Format("{0} - {1}",
				this.Text, System.IO.Path.GetFileNameWithoutExtension(ProjectStrings.SlnFilename));
		}

		/// <summary>
		/// Controls are enabled first, then the container is pointed at the project.
		/// </summary>
		private void TactileCoreEditorForm_Shown(object sender, System.EventArgs e)
		{
			enable_controls(true);
			CoreEditorContainer.SetDirectory(ProjectStrings);
		}

		private void TactileCoreEditorForm_Load(object sender, System.EventArgs e)
		{
			ContentOptionsForm = new CompileContentPrepForm();
		}

		/// <summary>
		/// Toggles the container and the project-dependent menu items together. Start Game and both
		/// unit editor items are left to RunToolStripMenu_DropDownOpened, which sets them on every
		/// opening.
		/// </summary>
		protected void enable_controls(bool enabled)
		{
			CoreEditorContainer.Enabled = enabled;

			File_ManageContentToolStripItem.Enabled = enabled;
			File_OpenContentFolderToolStripItem.Enabled = enabled;
			File_CompileContentToolStripItem.Enabled = enabled;
			File_CompileContentOptionsToolStripItem.Enabled = enabled;

			Run_CompileGameToolStripItem.Enabled = enabled;

			Editors_EventEditorToolStripItem.Enabled = enabled;
			Editors_TextEditorToolStripItem.Enabled = enabled;
			Editors_MapEditorToolStripItem.Enabled = enabled;
			Editors_AnimationEditorToolStripItem.Enabled = enabled;
		}

		/// <summary>
		/// Sums the heights of all monitors, e.g. two 1080-pixel screens give 2160 whether they sit
		/// side by side or stacked.
		/// </summary>
		public static int all_screen_height()
		{
			return Screen.AllScreens.Sum(s => s.Bounds.Height);
		}

		/// <summary>
		/// Returns true when closing must be cancelled. Each open editor's save_check is asked in
		/// turn, and the first Cancel stops the chain, so later editors are not asked. The unit
		/// editor is closed without a prompt, and the container's check runs last.
		/// </summary>
		protected bool editors_changed_closing()
		{
			if (Event_Editor != null)
				if (Event_Editor.save_check("closing") == DialogResult.Cancel)
					return true;

			if (Text_Editor != null)
				if (Text_Editor.save_check("closing") == DialogResult.Cancel)
					return true;

			if (MapEditor != null)
				if ((MapEditor as TactileCoreEditor.Map_Editor.MapEditorLauncher).save_check("closing") == DialogResult.Cancel)
					return true;

			if (Unit_Editor != null)
				Unit_Editor.Close();


			if (CoreEditorContainer.ChangedCancelClosing())
				return true;


			return false;
		}

		/// <summary>
		/// True when the container's unsaved changes mean the compile should not start.
		/// </summary>
		protected bool editors_changed_compiling()
		{
			if (CoreEditorContainer.ChangedCancelCompiling())
				return true;

			return false;
		}

		/// <summary>
		/// Returns false as soon as a matching source file has no same-named file in the target
		/// directory or ContentFile.Outdated flags the pair. A missing source directory counts as
		/// up to date. Only top-level files are checked, so subfolders need their own call.
		/// </summary>
		private bool processed_files_updated(string source_directory, string target_directory, string search_pattern)
		{
			if (Directory.Exists(source_directory))
			{
				foreach (string f in Directory.GetFiles(source_directory, search_pattern, SearchOption.TopDirectoryOnly))
				{
					if (!File.Exists(System.IO.Path.Combine(target_directory, System.IO.Path.GetFileName(f))) ||
						TactileContentData.ContentFile.Outdated(f, System.IO.Path.Combine(target_directory, System.IO.Path.GetFileName(f))))
					{
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Gives the editor's ClassName when it implements IClassNameEditor, otherwise null.
		/// </summary>
		internal static string GetEditorClassName(ITactileEditor editor)
		{
			string class_name = null;
			if (editor is IClassNameEditor)
			{
				class_name = (editor as IClassNameEditor).ClassName;
			}

			return class_name;
		}

		/// <summary>
		/// Checks the preconditions for compiling content; each failure shows a warning and returns
		/// false. The text data source file and the Data\Text folder must exist, as must
		/// ConfigData.xml. If the animation source folder exists, every PNG in it and in its
		/// Effects subfolder needs an up-to-date processed copy.
		/// </summary>
		private bool is_compile_possible()
		{
			if (!File.Exists(System.IO.Path.Combine(ProjectStrings.ContentDirectory, "src\\Data\\Text\\text_data.dat")) ||
				!Directory.Exists(System.IO.Path.Combine(ProjectStrings.ContentDirectory, "Data\\Text")))
			{
				MessageBox.Show("Text Data could not be found.\r\nOpen \"Editors\" => \"Text Editor\" and\r\nsave text data before compiling.",
								"Text Data Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if (!File.Exists(System.IO.Path.Combine(ProjectStrings.ContentDirectory, "Data\\ConfigData.xml")))
			{
				MessageBox.Show("Config Data could not be found.\r\nOpen the \"Config\" tab and\r\nsave before compiling.",
								"Config Data Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if (Directory.Exists(System.IO.Path.Combine(ProjectStrings.ContentDirectory, "src\\Graphics\\Animations")))
			{
				// The Animations folder and its Effects subfolder are checked separately, and a
				// stale file in either one blocks the compile.
				if (!processed_files_updated(System.IO.Path.Combine(ProjectStrings.ContentDirectory, "src\\Graphics\\Animations"),
											System.IO.Path.Combine(ProjectStrings.ContentDirectory, "Graphics\\Animations"), "*.png") ||
					!processed_files_updated(System.IO.Path.Combine(ProjectStrings.ContentDirectory, "src\\Graphics\\Animations\\Effects"),
											System.IO.Path.Combine(ProjectStrings.ContentDirectory, "Graphics\\Animations\\Effects"), "*.png"))
				{
					MessageBox.Show("An animation texture has been added to the project or modified, but a processed version has not yet been generated.\n"
									+ "Go to the \"Battlers\" => \"Battler Formatting\" tab and process all textures before compiling content; otherwise, "
									+ "your graphics would display incorrectly ingame.",
									"Animation texture is out of date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Runs the compile and returns Wait's result. When recompile_all is set the user must
		/// confirm first, and declining returns false without compiling. recompile_all is cleared
		/// on every path, so a full rebuild applies only to the next compile after the options
		/// dialog.
		/// </summary>
		private bool compile_content()
		{
			bool success = false;
			if (!ContentOptionsForm.recompile_all || MessageBox.Show("Are you sure you want to recompile everything?\nThis will take several minutes.",
					"Recompile All?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
			{
				using (XNAContentCompiler.ContentCompileManager cm =
						new XNAContentCompiler.ContentCompileManager(ProjectStrings, ContentOptionsForm.hidef, ContentOptionsForm.recompile_all))
				{
					// CompileContent starts the work and Wait blocks until it ends; Activate then
					// brings this window back to the front.
					cm.CompileContent();

					success = cm.Wait();
					this.Activate();
				}
			}

			ContentOptionsForm.recompile_all = false;
			return success;
		}


		/// <summary>
		/// Opens the content directory in the system file browser and does nothing when the
		/// directory is missing.
		/// </summary>
		private void File_OpenContentFolderToolStripItem_Click(object sender, EventArgs e)
		{
			if (Directory.Exists(ProjectStrings.ContentDirectory))
			{
				// Off Windows, a folder opens with the desktop's opener.
				if (Environment.OSVersion.Platform == PlatformID.Unix)
					System.Diagnostics.Process.Start("xdg-open", "\"" + ProjectStrings.ContentDirectory + "\"");
				else
					System.Diagnostics.Process.Start(ProjectStrings.ContentDirectory);
			}
		}

		private void File_ManageContentToolStripItem_Click(object sender, EventArgs e)
		{
			Content_Manager_Form manager = new Content_Manager_Form(this.ProjectStrings);

			manager.ShowDialog();
			manager.Close();
		}

		/// <summary>
		/// Order matters: preconditions first, then the container's unsaved changes, then Compiling
		/// so open editors can react before the compile. Compiled is raised afterward whether or
		/// not the compile succeeded.
		/// </summary>
		private void File_CompileContentToolStripItem_Click(object sender, EventArgs e)
		{
			if (is_compile_possible())
			{
				 if (editors_changed_compiling())
					return;

				Compiling(this, new EventArgs());

				compile_content();

				Compiled(this, new EventArgs());
			}
		}

		private void File_XnbDecompressorToolStripItem_Click(object sender, EventArgs e)
		{
			new Forms.XnbDecompressor().Show(this);
		}

		/// <summary>
		/// Same sequence, but the options dialog sits between the two events, so Compiling and
		/// Compiled are raised even when the dialog is cancelled and nothing compiles.
		/// </summary>
		private void File_CompileContentOptionsToolStripItem_Click(object sender, System.EventArgs e)
		{
			if (is_compile_possible())
			{
				if (editors_changed_compiling())
					return;

				Compiling(this, new EventArgs());

				ContentOptionsForm.ShowDialog(this);

				if (ContentOptionsForm.DialogResult == DialogResult.OK)
				{
					compile_content();
				}

				Compiled(this, new EventArgs());
			}
		}


		/// <summary>
		/// The first click creates the event editor from the compiled and source event data folders
		/// and hooks its compile handlers; later clicks restore and focus the open window.
		/// </summary>
		private void Editors_EventEditorToolStripItem_Click(object sender, System.EventArgs e)
		{
			if (Event_Editor == null)
			{
				Event_Editor = new TactileEventEditor.Event_Editor(ProjectStrings.ContentDirectory,
					Path.Combine(ProjectStrings.ContentDirectory, "Data", "Map Data", "Event Data"),
					Path.Combine(ProjectStrings.ContentDirectory, "src", "Data", "Event Data"));

				Event_Editor.FormClosed += this.Event_Editor_FormClosed;

				Compiling += Event_Editor.CoreEditor_Compiling;
				Compiled += Event_Editor.CoreEditor_Compiled;

				Event_Editor.Show();
			}
			else
			{
				if (Event_Editor.WindowState == FormWindowState.Minimized)
					Event_Editor.WindowState = FormWindowState.Normal;
				Event_Editor.Focus();
			}
		}

		/// <summary>
		/// Unhooks the editor's compile handlers before dropping the reference, so a closed editor
		/// is not called on later compiles, then brings the main window back.
		/// </summary>
		private void Event_Editor_FormClosed(object sender, FormClosedEventArgs e)
		{
			Editors_EventEditorToolStripItem.Enabled = true;
			Compiling -= Event_Editor.CoreEditor_Compiling;
			Compiled -= Event_Editor.CoreEditor_Compiled;
			Event_Editor = null;
			if (this.WindowState == FormWindowState.Minimized)
				this.WindowState = FormWindowState.Normal;
			this.Focus();
		}

		/// <summary>
		/// Same pattern as the event editor, using the compiled text, source text, graphics and
		/// content root folders.
		/// </summary>
		private void Editors_TextEditorToolStripItem_Click(object sender, System.EventArgs e)
		{
			if (Text_Editor == null)
			{
				Text_Editor = new TactileTextEditor.TactileTextEditorForm(
					Path.Combine(ProjectStrings.ContentDirectory, "Data", "Text"),
					Path.Combine(ProjectStrings.ContentDirectory, "src", "Data", "Text"),
					Path.Combine(ProjectStrings.ContentDirectory, "Graphics"),
					Path.Combine(ProjectStrings.ContentDirectory));

				Text_Editor.FormClosed += this.Text_Editor_FormClosed;

				Compiling += Text_Editor.CoreEditor_Compiling;
				Compiled += Text_Editor.CoreEditor_Compiled;

				Text_Editor.Show();
			}
			else
			{
				if (Text_Editor.WindowState == FormWindowState.Minimized)
					Text_Editor.WindowState = FormWindowState.Normal;
				Text_Editor.Focus();
			}
		}

		private void Text_Editor_FormClosed(object sender, FormClosedEventArgs e)
		{
			Editors_TextEditorToolStripItem.Enabled = true;
			Compiling -= Text_Editor.CoreEditor_Compiling;
			Compiled -= Text_Editor.CoreEditor_Compiled;
			Text_Editor = null;
			if (this.WindowState == FormWindowState.Minimized)
				this.WindowState = FormWindowState.Normal;
			this.Focus();
		}

		/// <summary>
		/// Refuses to open until Data\Tileset_Data.xml exists; otherwise it follows the same
		/// open-or-refocus pattern as the other editors.
		/// </summary>
		private void Editors_MapEditorToolStripItem_Click(object sender, System.EventArgs e)
		{
			if (MapEditor == null)
			{
				if (!File.Exists(Path.Combine(ProjectStrings.ContentDirectory, "Data", "Tileset_Data.xml")))
				{
					MessageBox.Show("Tileset data is missing.\nMaps cannot be edited until tileset data is created.", "Tileset Data Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				MapEditor = new TactileCoreEditor.Map_Editor.MapEditorLauncher(
					Path.Combine(ProjectStrings.ContentDirectory, "Data"),
					Path.Combine(ProjectStrings.ContentDirectory, "Data", "Map Data", "Maps"),
                    Path.Combine(ProjectStrings.ContentDirectory, "Graphics", "Tilesets"),
                    Path.Combine(ProjectStrings.EditorContentDirectory));

				(MapEditor as TactileCoreEditor.Map_Editor.MapEditorLauncher).FormClosed += this.MapEditor_FormClosed;

				Compiling += MapEditor.CoreEditor_Compiling;
				Compiled += MapEditor.CoreEditor_Compiled;

				MapEditor.Show();
			}
			else
			{
				if (MapEditor.WindowState == FormWindowState.Minimized)
					MapEditor.WindowState = FormWindowState.Normal;

				MapEditor.Focus();
			}
		}

		/// <summary>
		/// Unhooks the compile handlers and clears the field, so the next click builds a new map
		/// editor.
		/// </summary>
		private void MapEditor_FormClosed(object sender, FormClosedEventArgs e)
		{
			Editors_MapEditorToolStripItem.Enabled = true;

			Compiling -= MapEditor.CoreEditor_Compiling;
			Compiled -= MapEditor.CoreEditor_Compiled;

			MapEditor = null;
			if (this.WindowState == FormWindowState.Minimized)
				this.WindowState = FormWindowState.Normal;
			this.Focus();
		}

		/// <summary>
		/// The container may veto opening. Its active class name is passed to the animator, which
		/// runs modally with the main form disabled. After the animator closes, the container is
		/// told so it can react.
		/// </summary>
		private void Editors_AnimationEditorToolStripItem_Click(object sender, System.EventArgs e)
		{
			if (CoreEditorContainer.CancelOpeningAnimator())
			{
				return;
			}

			string class_name = CoreEditorContainer.GetActiveClassName();
			
			this.Enabled = false;

			TactileAnimator.TactileAnimatorForm at = new TactileAnimator.TactileAnimatorForm(
				Path.Combine(ProjectStrings.ContentDirectory, "src", "Graphics", "Animations"),
				Path.Combine(ProjectStrings.ContentDirectory, "Data"),
				Path.Combine(ProjectStrings.ContentDirectory, "Audio", "SE", "Battle Sounds"),
				Path.Combine(ProjectStrings.ContentDirectory, "Audio", "SE", "Step Sounds"),
				Path.Combine(ProjectStrings.ContentDirectory, "Graphics", "Battlebacks"),
                Path.Combine(ProjectStrings.EditorContentDirectory),
				Path.Combine(ProjectStrings.ContentDirectory, "src", "BattleSprite_Data.xml"),
				class_name);
			at.ShowDialog(this);

			at.Close();
			this.Enabled = true;

			CoreEditorContainer.AnimationEditorClosed();
		}


		/// <summary>
		/// The font previewer is modal and is disposed once dismissed.
		/// </summary>
		private void Editors_PreviewFontsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			TactileCoreEditor.Controls.Forms.FontPreviewForm fpf = new TactileCoreEditor.Controls.Forms.FontPreviewForm(
				Path.Combine(ProjectStrings.ContentDirectory, "Graphics"));

			fpf.ShowDialog();
			fpf.Dispose();
		}

		/// <summary>
		/// Builds the solution while holding IoLock, so it cannot overlap a class rename, and keeps
		/// the form disabled for the whole build.
		/// </summary>
		private void Run_CompileGameToolStripItem_Click(object sender, System.EventArgs e)
		{
			this.Enabled = false;

			lock (IoLock)
			{
				Program.BuildCode(this, ProjectStrings.SlnFilename, ProjectStrings.ProjectName);
			}


			this.Enabled = true;
		}

		/// <summary>
		/// Starts the debug exe in its output folder and waits on the UI thread until the game
		/// exits, with the container disabled meanwhile.
		/// </summary>
		private void Run_StartGameToolStripItem_Click(object sender, System.EventArgs e)
		{
			if (!File.Exists(ProjectStrings.DebugExe))
			{
				MessageBox.Show("Game exe does not exist");
				return;
			}

			Process proc = new Process();
			proc.StartInfo.FileName = ProjectStrings.DebugExe;
			proc.StartInfo.Arguments = "";
			proc.StartInfo.WorkingDirectory = ProjectStrings.DebugOutputPath;

			this.CoreEditorContainer.Enabled = false;

			proc.Start();
			proc.WaitForExit();
			proc.Dispose();

			this.CoreEditorContainer.Enabled = true;
		}

		/// <summary>
		/// An open unit editor is simply refocused. Otherwise content is compiled first under the
		/// same Compiling/Compiled bracketing with the form disabled, and the unit editor opens
		/// only when that compile succeeds. Declining a full recompile counts as failure.
		/// </summary>
		private void Run_StartUnitEditorToolStripItem_Click(object sender, System.EventArgs e)
		{
			if (Unit_Editor != null)
			{
				open_unit_editor();
				return;
			}

			if (editors_changed_compiling())
			{
				return;
			}

			Compiling(this, new EventArgs());
			this.Enabled = false;

			bool compiled_content = compile_content();

			this.Enabled = true;
			Compiled(this, new EventArgs());

			if (compiled_content)
			{
				open_unit_editor();
			}
		}

		private void Run_StartUnitEditorNoCompileToolStripItem_Click(object sender, System.EventArgs e)
		{
			open_unit_editor();
		}

		/// <summary>
		/// If the new manager is already disposed after construction, the field is reset to null
		/// and nothing is shown. While it is open, the compile, animation and build items are
		/// disabled, and Unit_Editor_FormClosed turns them back on.
		/// </summary>
		private void open_unit_editor()
        {
            if (Unit_Editor != null)
            {
                if (Unit_Editor.WindowState == FormWindowState.Minimized)
                    Unit_Editor.WindowState = FormWindowState.Normal;
                Unit_Editor.Focus();
                return;
            }

            Unit_Editor = new Unit_Editor_Manager(ProjectStrings);

            if (!Unit_Editor.IsDisposed)
            {
                File_CompileContentToolStripItem.Enabled = false;
                File_CompileContentOptionsToolStripItem.Enabled = false;
				Editors_AnimationEditorToolStripItem.Enabled = false;
                Run_CompileGameToolStripItem.Enabled = false;

                Unit_Editor.Compiling += new EventHandler(Unit_Editor_Compiling);
                Unit_Editor.Compiled += new EventHandler(Unit_Editor_Compiled);
                Unit_Editor.FormClosed +=
                    new FormClosedEventHandler(Unit_Editor_FormClosed);
                Unit_Editor.Show();
            }
            else
                Unit_Editor = null;
        }

        /// <summary>
        /// Passes the unit editor's compile start on to this form's Compiling subscribers and locks
        /// the main window.
        /// </summary>
        private void Unit_Editor_Compiling(object sender, EventArgs e)
        {
            Compiling(this, new EventArgs());

            this.Enabled = false;
        }
        /// <summary>
        /// Re-enables the window before raising Compiled.
        /// </summary>
        private void Unit_Editor_Compiled(object sender, EventArgs e)
        {
            this.Enabled = true;

            Compiled(this, new EventArgs());
        }
        /// <summary>
        /// Clearing the field lets the next Run click create a new unit editor.
        /// </summary>
        private void Unit_Editor_FormClosed(object sender, FormClosedEventArgs e)
        {
            File_CompileContentToolStripItem.Enabled = true;
            File_CompileContentOptionsToolStripItem.Enabled = true;
            Editors_AnimationEditorToolStripItem.Enabled = true;
            Run_CompileGameToolStripItem.Enabled = true;

            Unit_Editor = null;
        }


		private void Help_AboutToolStripItem_Click(object sender, System.EventArgs e)
		{
			TactileCoreEditor.Controls.Forms.TactileAboutBox tab = new TactileCoreEditor.Controls.Forms.TactileAboutBox();
			tab.ShowDialog();
			tab.Close();
		}

		/// <summary>
		/// The container's Working and Worked events disable and re-enable the whole form around
		/// its long tasks.
		/// </summary>
		private void CoreEditorContainer_Working(object sender, System.EventArgs e)
		{
			this.Enabled = false;
		}

		private void CoreEditorContainer_Worked(object sender, System.EventArgs e)
		{
			this.Enabled = true;
		}

		/// <summary>
		/// Holds IoLock while the rename dialog runs, so a build cannot start meanwhile.
		/// rename_completed is set only on OK, which tells the container whether the rename
		/// happened.
		/// </summary>
		private void TactileCoreEditorForm_RenamingClass(object sender, Class_Rename_EventArgs e)
		{
			lock (IoLock)
			{
				Class_Rename_Form crf = new Class_Rename_Form(ProjectStrings, e.name);
				crf.ShowDialog();

				if (crf.DialogResult == DialogResult.OK)
				{
					e.rename_completed = true;
				}

				crf.Close();
			}
		}

		#region Form Closing

		/// <summary>
		/// Runs the editor checks only when no earlier handler has already cancelled and no project
		/// is being opened; any veto cancels the close.
		/// </summary>
		private void TactileCoreEditorForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!e.Cancel)
			{
				if ((!OpeningProject) && editors_changed_closing())
				{
					e.Cancel = true;
					return;
				}
			}
		}

		/// <summary>
		/// The options form is closed, and each child editor still referenced is closed with
		/// force_close and its field cleared.
		/// </summary>
		private void TactileCoreEditorForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			ContentOptionsForm.Close();
			ContentOptionsForm = null;

			if (MapEditor != null)
			{
				(MapEditor as TactileCoreEditor.Map_Editor.MapEditorLauncher).force_close();
				MapEditor = null;
			}
			if (Event_Editor != null)
			{
				Event_Editor.force_close();
				Event_Editor = null;
			}
			if (Text_Editor != null)
			{
				Text_Editor.force_close();
				Text_Editor = null;
			}
		}

		#endregion

		/// <summary>
		/// Without a valid project, the labels are reset and the start items disabled. Otherwise
		/// the labels use the project name, e.g. "Build MyGame" and "Start MyGame". The start items
		/// need the debug exe; Start Game and the no-compile item also need the unit editor closed,
		/// while the compiling item stays enabled because it refocuses an open one.
		/// </summary>
		private void RunToolStripMenu_DropDownOpened(object sender, EventArgs e)
		{
			if (!ProjectStrings.IsValid)
			{
				Run_CompileGameToolStripItem.Text = "Build Game";
				Run_StartGameToolStripItem.Text = "Start Game";
				Run_StartGameToolStripItem.Enabled = false;

				Run_StartUnitEditorToolStripItem.Enabled =
					Run_StartUnitEditorNoCompileToolStripItem.Enabled = false;
				return;
			}

			Run_CompileGameToolStripItem.Text =
				string.Format("Build {0}", ProjectStrings.ProjectName);

			Run_StartGameToolStripItem.Text =
				"Start " + ProjectStrings.ProjectName;

			if (File.Exists(ProjectStrings.DebugExe))
			{
				Run_StartGameToolStripItem.Enabled = Unit_Editor == null;
				Run_StartUnitEditorToolStripItem.Enabled = true;
				Run_StartUnitEditorNoCompileToolStripItem.Enabled = Unit_Editor == null;
			}
			else
			{
				Run_StartGameToolStripItem.Enabled = false;
				Run_StartUnitEditorToolStripItem.Enabled = 
					Run_StartUnitEditorNoCompileToolStripItem.Enabled = false;
			}
		}

		/// <summary>
		/// Accepts drops only while the form is enabled. With a valid project any files are
		/// accepted here and their type is checked on drop; otherwise only a first file ending in
		/// .sln is accepted.
		/// </summary>
		private void TactileCoreEditorForm_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop) && this.Enabled)
			{
				if (ProjectStrings.IsValid)
				{
					e.Effect = DragDropEffects.Copy;
				}
				else
				{
					string file = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];

					if (Path.GetExtension(file) == ".sln")
					{
						e.Effect = DragDropEffects.Copy;
					}
				}
			}
		}

		/// <summary>
		/// The first file's extension decides the import type. The match is case-sensitive, so
		/// ".PNG" falls to the unknown-type message.
		/// </summary>
		private void TactileCoreEditorForm_DragDrop(object sender, DragEventArgs e)
		{
			if (!this.Enabled)
				return;


			if (CoreEditorContainer.ChangedCancelDragDrop())
				return;

			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			TactileFileTypes type;

			switch (Path.GetExtension(files[0]))
			{
				case ".png":
					type = TactileFileTypes.Png;
					break;
				case ".xml":
					type = TactileFileTypes.Xml;
					break;
				case ".map":
					type = TactileFileTypes.Map;
					break;
				case ".ogg":
					type = TactileFileTypes.Ogg;
					break;

				default:
					MessageBox.Show("Unknown filetype.\nPng, xml, map, and ogg files can be dragged in.");
					return;
			}

			// Every pair of files is compared, and any mismatch stops the import before anything
			// is copied.
			for (int i = 0; i < files.Length; i++)
			{
				for (int j = i + 1; j < files.Length; j++)
				{
					if (Path.GetExtension(files[i]) != Path.GetExtension(files[j]))
					{
						MessageBox.Show("The filetypes do not match.\nDrag different file types in separately.");
						return;
					}
				}
			}

			// The import dialog returns a backslash-separated folder relative to the content
			// directory.
			if (ProjectStrings.IsValid)
			{
				var dragdrop_form = new Content_Import_Form(this, type, Path.GetDirectoryName(files[0]));
				
				dragdrop_form.ShowDialog();
				dragdrop_form.Close();


				if (dragdrop_form.DialogResult == DialogResult.OK)
				{
					string[] folder_split = dragdrop_form.folder.Split('\\');

					// Animation folders are redirected under src: "Graphics\Animations" becomes
					// "src\Graphics\Animations", and "Graphics\Animations\Effects" becomes
					// "src\Graphics\Animations\Effects".
					bool using_src_dir =
						(folder_split[0] == "Graphics" &&
						(folder_split[folder_split.Length - 1] == "Animations" ||
						(folder_split.Length >= 3 &&
						folder_split[folder_split.Length - 1] == "Effects" &&
						folder_split[folder_split.Length - 2] == "Animations")));

					// True only for exactly "Graphics\Faces"; the container receives it along with
					// the src flag.
					bool single_copy =
						(folder_split.Length == 2 &&
						folder_split[0] == "Graphics" &&
						folder_split[1] == "Faces");

					string folder = dragdrop_form.folder;
					string target_folder = (using_src_dir ? Path.Combine("src", folder) : folder);

					// One file gets a prompt naming it. For several, existing targets are counted,
					// e.g. 3 of 5 gives "3 files in "Graphics\Faces" will be overwritten." Cancel
					// stops before any copy.
					if (files.Length == 1)
					{
						if (File.Exists(Path.Combine(ProjectStrings.ContentDirectory,
							target_folder, Path.GetFileName(files[0]))))
						{
							if (MessageBoxEx.Show(this, string.Format("\"{0}\" will be overwritten.\nIs this okay?", Path.Combine(folder, Path.GetFileName(files[0]))),
								"Overwriting Files", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
								return;
						}
					}
					else
					{
						int file_count = 0;

						foreach (string f in files)
						{
							if (File.Exists(Path.Combine(ProjectStrings.ContentDirectory,
								target_folder, Path.GetFileName(f))))
							{
								file_count++;
							}
						}

						if (file_count > 0)
						{
							if (MessageBoxEx.Show(this, string.Format("{0} {1} in \"{2}\" will be overwritten.\nIs this okay?",
								file_count, (file_count == 1 ? "file" : "files"), folder),
								"Overwriting Files", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
								return;
						}
					}


					// Creates the target folder when needed and overwrites existing files, then
					// stamps each copy with the import time.
					foreach (string file in files)
					{
						string target = Path.Combine(ProjectStrings.ContentDirectory, target_folder);

						if (!Directory.Exists(target))
						{
							Directory.CreateDirectory(target);
						}

						File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
						File.SetLastWriteTime(Path.Combine(target, Path.GetFileName(file)), DateTime.Now);
					}

					// Called only after every file has been copied.
					CoreEditorContainer.FinishDragDrop(using_src_dir, single_copy);
				}
			}
		}
	}
}
