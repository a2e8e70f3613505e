/*
 * Runs the launcher window that opens a game solution, checks its expected folder layout, and
 * hosts the editor in a separate application domain. Every way of opening a project (Open dialog,
 * recent-files menu, dropped .sln, new-project form, or a path given at construction) goes through
 * try_open_project. That calls open_project, which records ProjectStrings and calls
 * try_start_editor. try_start_editor closes any old domain, builds a new one whose EditorWorker
 * loads the project's library and config assemblies, and, if that succeeds, starts the editor. The
 * launcher stays hidden until LocalWorker raises FormClosed. Building code and regenerating shared
 * libraries each tear the domain down first, run under TactileCoreEditorForm.IoLock, and rebuild
 * it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Media;
using Microsoft.Win32;


namespace TactileCoreEditor
{
    public partial class TactileCoreEditorLauncher : Form, MRU.IMRUClient
    {
        /// <summary>
        /// Current-user registry key holding the InitDir setting; the same path is handed to the
        /// recent-files manager in the Load handler.
        /// </summary>
        internal const string REGISTRY_PATH = @"Software\ExampleStudio\TactileEditor";

        // --- 
        private string initialDirectory;
        /// <summary>
        /// Created in the Load handler rather than the constructor, so open_project must not run
        /// before the form loads; the auto-open in the Shown handler runs after Load and keeps this
        /// rule.
        /// </summary>
        MRU.MRUManager MRU_Manager;
        /// <summary>
        /// Solution path given at construction; it is opened once, in the Shown handler, only when
        /// it is neither null nor empty.
        /// </summary>
        string LaunchProject;

        // --- Projects
        ProjectString ProjectStrings;

        // --- App Domain
        bool CompileAttempted;
        /// <summary>
        /// TactileDomain can be non-null while TactileDomainWorker is null, when
        /// GenerateTactileAppDomain returns early after creating the domain; CloseTactileAppDomain
        /// handles both combinations.
        /// </summary>
        AppDomain TactileDomain     = null;
        EditorWorker TactileDomainWorker = null;
        /// <summary>
        /// Lives in the launcher's own domain for the form's lifetime; each new EditorWorker
        /// receives it through set_proxy, and its FormClosed event brings the launcher back.
        /// </summary>
        LauncherWorker LocalWorker;


        // --- Constructor & Methods
        #region Constructor

        public TactileCoreEditorLauncher(string projectFilename = "")
        {
            InitializeComponent();

            LaunchProject = projectFilename;

            // InitializeComponent also sets this; either one is enough for the DragEnter and
            // DragDrop handlers to be called.
            AllowDrop = true;

            LocalWorker = new LauncherWorker();
            // Subscribed once here rather than per project, since LocalWorker outlives every
            // project domain.
            LocalWorker.FormClosed += LocalWorker_FormClosed;

            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // Assembly versions have four parts, so the label reads "v" followed by
            // major.minor.build.revision.
            VersionLabel.Text = $"v{version}";
        }

        /// <summary>
        /// Called with the project's TactileConfig build folder. It overwrites TactileDomain
        /// without unloading the old domain, so callers must run CloseTactileAppDomain first.
        /// </summary>
        void CreateNewTactileAppDomain(string directory)
        {
            var tactileSetup  = new AppDomainSetup();
            // The launcher's own folder is the application base, so the EditorWorker type from the
            // launcher's assembly can be created inside the new domain; the project build folder
            // is added as a private probing path.
            tactileSetup.ApplicationBase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            tactileSetup.PrivateBinPath = directory;
            tactileSetup.DisallowBindingRedirects = false;
            tactileSetup.DisallowCodeDownload = true;
            // Each project domain loads the program from a copy of its own. Mono shares one loaded
            // file between domains: the program's classes, loaded in the launcher's domain too,
            // would keep pointers into an unloaded domain's project libraries, and the next editor
            // would crash on them.
            tactileSetup.ShadowCopyFiles = "true";

            // Passing null evidence makes the new domain use the evidence of the launcher's
            // domain.
            TactileDomain = AppDomain.CreateDomain("Project Tactile", null, tactileSetup);
        }
        #endregion

        #region Basic Events

        private void TactileCoreEditorLauncher_Load(object sender, EventArgs e)
        {
            // Runs first so initialDirectory is set before the Open dialog can use it.
            LoadSettingsFromRegistry();

            MRU_Manager = new MRU.MRUManager();
            MRU_Manager.MaxDisplayNameLength = 80;
            // The recent list is given the Recent submenu to fill and the launcher itself as
            // client; OpenMRUFile is how a chosen entry comes back.
            MRU_Manager.Initialize(this, File_RecentToolStripItem, REGISTRY_PATH);
            MRU_Manager.ItemRightClicked += MRU_Manager_ItemRightClicked;

        }

        private void TactileCoreEditorLauncher_Shown(object sender, EventArgs e)
        {
            // disable form until version checking is complete,
            // otherwise the form will open initial project before version checking is completed
            // (disabled here, once shown: under Mono a form disabled before it is first shown
            // never takes mouse input)
            Enabled = false;
            // Polls every millisecond on the UI thread, so the form processes no messages until
            // the check ends; the check therefore has to finish on another thread, or this loop
            // never returns.
            while (!VersionChecker.VersionCheckComplete)
            {
                Thread.Sleep(1);
            }

            // when done, enable the launcher
            Enabled = true;

            // The modal outdated-version notice comes before any auto-open, so the user sees it
            // before a project loads.
            if (VersionChecker.IsEditorVersionOutdated)
            {
                var outdatedBox = new Controls.Forms.OutdatedVersionForm();
                outdatedBox.ShowDialog();
                outdatedBox.Close();
            }

            // Auto-open happens only after the version wait, which is why it lives in Shown rather
            // than in the constructor or Load.
            if (!String.IsNullOrEmpty(LaunchProject))
            {
                try_open_project(LaunchProject);
            }
        }

        /// <summary>
        /// Collapses the whole File drop-down when the manager reports a right-click on a recent
        /// entry.
        /// </summary>
        private void MRU_Manager_ItemRightClicked(object sender, EventArgs e)
        {
            FileToolStripMenu.HideDropDown();
        }

        void LoadSettingsFromRegistry()
        {
            try
            {
                // CreateSubKey opens the key or creates it when it is missing. A missing InitDir
                // value falls back to the process's current directory; on any exception
                // initialDirectory keeps its previous value.
                RegistryKey tactileSettings = Registry.CurrentUser.CreateSubKey(REGISTRY_PATH);
                initialDirectory = (String)tactileSettings.GetValue("InitDir", Directory.GetCurrentDirectory());
            }
            catch
            {
                Trace.WriteLine("LoadSettingsFromRegistry failed");
            }
        }

        void SaveSettingsToRegistry()
        {
            try
            {
                RegistryKey tactileSettings = Registry.CurrentUser.CreateSubKey(REGISTRY_PATH);
                // Writes whatever initialDirectory holds; any failure is only traced, so closing
                // the form still proceeds.
                tactileSettings.SetValue("InitDir", initialDirectory);
            }
            catch
            {
                Trace.WriteLine("SaveSettingsToRegistry failed");
            }
        }

        #endregion

        #region Project Loading

        /// <summary>
        /// Checks that project file and directories exist
        /// </summary>
        /// <param name="filename"> path to the .sln file</param>
        /// <returns></returns>
        protected bool try_open_project(string filename)
        {
            string directory = Path.GetDirectoryName(filename);
            string projectName = Path.GetFileNameWithoutExtension(filename);
            // The extension of the name without ".sln" detects platform solutions. Example:
            // C:\Games\MyGame.Android.sln gives projectName MyGame.Android and platformCheck
            // .Android, so filename becomes C:\Games\MyGame.sln and projectName becomes MyGame. A
            // plain MyGame.sln gives an empty extension and skips this branch.
            string platformCheck = Path.GetExtension(projectName);
            if (platformCheck.Equals(".Android", StringComparison.OrdinalIgnoreCase) 
                || platformCheck.Equals(".MonoGame", StringComparison.OrdinalIgnoreCase))
            {
                string platform = platformCheck.Substring(1);
                MessageBox.Show($"{platform} solution selected.\r\n" +
                    $"Attempting to open base solution instead.",
                    "Solution Platform", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                filename = Path.Combine(directory, Path.GetFileNameWithoutExtension(projectName) + Path.GetExtension(filename));
                projectName = Path.GetFileNameWithoutExtension(filename);
            }

            // --- check project directory files
            // check that root solution folder exists
            if (!Directory.Exists(directory))
            {
                MessageBox.Show($"Could not find a project at\n\"{directory}\"",
                    "Project Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // check for the project and content libraries
            string project_file  = Path.Combine(directory, projectName, projectName, projectName + ".csproj");
            string content_file  = Path.Combine(directory, projectName, projectName + "Content", projectName + "Content.contentproj");
            // Both projects must sit in a folder named after the solution. For MyGame that means
            // MyGame\MyGame\MyGame.csproj and MyGame\MyGameContent\MyGameContent.contentproj under
            // the .sln's folder.
            if (!File.Exists(project_file) || !File.Exists(content_file))
            {
                MessageBox.Show("Could not find the Tactile game and content projects.\n" +
                                $"\"{Path.Combine(projectName, projectName, projectName + ".csproj")}\" and\n" +
                                $"\"{Path.Combine(projectName, projectName + "Content\\" + projectName + "Content.contentproj")}\"\n" +
                                $"are expected in the folder of the selected .sln",
                                "Project Files Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // check for needed content folders
            string audio_folder = Path.Combine(directory, projectName, projectName + "Content", "Audio");
            string data_folder  = Path.Combine(directory, projectName, projectName + "Content", "Data");
            string graph_folder = Path.Combine(directory, projectName, projectName + "Content", "Graphics");
            // All three folders must exist inside the content project folder. Failing any check
            // returns false without touching the currently open project or domain.
            if (!Directory.Exists(audio_folder) || !Directory.Exists(data_folder) || !Directory.Exists(graph_folder))
            {
                MessageBox.Show("A content folder is missing. Ensure the \n" + 
                                $"\"Audio\", \"Data\", and \"Graphics\" folders\n" +
                                $"exist in \"{Path.Combine(projectName, projectName + "Content\\\"")}",
                                "Project Files Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // open the project
            open_project(filename);
            // True means the layout checks passed, not that the editor opened.
            return true;
        }


        /// <summary>
        /// Stores project path into MRU,
        /// opens project path,
        /// and tries to open the Editor
        /// </summary>
        /// <param name="filename"></param>
        protected void open_project(string filename)
        {
            string directory = Path.GetDirectoryName(filename);
            string projectName = Path.GetFileNameWithoutExtension(filename);
            string content_path = Path.Combine(directory, projectName, projectName + "Content");

            // The recent list is updated before the domain is built, so a project whose libraries
            // are not yet built still appears in Recent.
            MRU_Manager.Add(filename);

            ProjectStrings = new ProjectString(filename, 
                        Path.Combine(directory, projectName, projectName),
                        content_path,
                        projectName
                        );
            // Reset for each opened project, so the missing-exe question in
            // StartEditorButton_Click can appear again for the new project.
            CompileAttempted = false;

            // These stay enabled even if the editor fails to start, so the user can build the
            // libraries the domain needs.
            CompileCodeButton.Enabled = true;
            Project_RegenerateSharedLibrariesToolStripItem.Enabled = true;

            try_start_editor();
        }

        private void try_start_editor()
        {
            // Tears down the previous project's editor and domain first; the launcher holds at
            // most one project domain, in TactileDomain.
            CloseTactileAppDomain();

            // A false result leaves the launcher shown. Start Editor is still enabled when only
            // the game exe was missing.
            if (!GenerateTactileAppDomain())
            {
                return;
            }

            start_editor();
        }

        private void CloseTactileAppDomain()
        {
            StartEditorButton.Enabled = false;

            // The editor is closed and the worker disconnected while the domain is still loaded,
            // because the proxy cannot be called once AppDomain.Unload has run.
            if (TactileDomainWorker != null)
            {
                TactileDomainWorker.close_editor();
                TactileDomainWorker.disconnect();
            }

            TactileDomainWorker = null;

            // --- unload the domain if it is already active
            if (TactileDomain != null)
            {
                AppDomain.Unload(TactileDomain);
            }

            TactileDomain = null;
        }

        private bool GenerateTactileAppDomain()
        {
            var directory = project_folder_path();
            CreateNewTactileAppDomain(directory);

            // The domain already exists at this point, so each early false leaves TactileDomain
            // set and TactileDomainWorker null until the next CloseTactileAppDomain unloads it.
            if (!DoOtherDllsExists())
            {
                return false;
            }

            var projects_to_load = project_dlls();
            // project_dlls yields an empty string for each library whose .dll is missing, for
            // example in a project never built; that stops setup before any worker exists.
            if (projects_to_load.Any(x => string.IsNullOrEmpty(x)))
            {
                return false;
            }

            // Enabled as soon as both libraries exist, before the exe check, so the editor can
            // open even without a runnable game.
            StartEditorButton.Enabled = true;

            // ---
            TactileDomainWorker = (EditorWorker)TactileDomain.CreateInstanceAndUnwrap(
                typeof(EditorWorker).Assembly.FullName, typeof(EditorWorker).FullName);

            // The worker is created inside the project domain and only a proxy comes back, so
            // these calls run there. It gets the launcher-side worker first, and assembly
            // resolution is set up before any project assembly is loaded.
            TactileDomainWorker.set_proxy(LocalWorker);
            TactileDomainWorker.setup_assembly_resolution();

            foreach (var project in projects_to_load)
            {
                // Each path lacks its .dll extension, as project_library_path and
                // project_config_path return them.
                TactileDomainWorker.load_asm(project);
            }

            // The loaded libraries are kept even when the game exe is missing; this false result
            // only stops try_start_editor from opening the editor automatically.
            if (!File.Exists(ProjectStrings.DebugExe))
            {
                return false;
            }

            return true;
        }

        private bool DoOtherDllsExists()
        {
            // Checked before SolutionDirectory is used, so an invalid ProjectStrings counts as
            // missing libraries.
            if (!ProjectStrings.IsValid)
            {
                return false;
            }

            // The shared libraries are expected beside SolutionDirectory, under its parent folder.
            // For a SolutionDirectory of X\Game, the checked file is
            // X\TactileSharedLibraries\ContentManifestExtensions\bin\x86\Debug\ContentManifestExtensions.dll;
            // no other shared library is checked.
            string tactile_sharedlib = Path.GetDirectoryName(ProjectStrings.SolutionDirectory);
            string contentLib = Path.Combine(
                tactile_sharedlib,
                "TactileSharedLibraries",
                "ContentManifestExtensions",
                "bin",
                "x86",
                "Debug",
                "ContentManifestExtensions.dll"
                );

            if (!File.Exists(contentLib))
            {
                return false;
            }

            return true;
        }

        string project_folder_path()
        {
            // This config build folder is also the private probing path of each new project
            // domain.
            string Path_toProject = Path.Combine(
                            ProjectStrings.SolutionDirectory,
                            "TactileConfig\\bin\\x86\\Debug");

            return Path_toProject;
        }

        IEnumerable<string> project_dlls()
        {
            // Evaluated lazily: each path is built, and its file checked, only when enumerated.
            // GenerateTactileAppDomain enumerates it twice, once with Any and once with foreach.
            yield return project_library_path();
            yield return project_config_path();
        }

        string project_library_path()
        {
            string path_toProject  = ProjectStrings.SolutionDirectory;
            string path_toFullFile = Path.Combine(path_toProject, "TactileLibrary", "bin", "x86", "Debug", "TactileLibrary");

            // Returns the path without ".dll"; an empty string signals that the library has not
            // been built.
            if (!File.Exists(path_toFullFile + ".dll")) { return ""; }

            return path_toFullFile;
        }

        string project_config_path()
        {
            string path_toProject  = ProjectStrings.SolutionDirectory;
            string path_toFullFile = Path.Combine(path_toProject, "TactileConfig", "bin", "x86", "Debug", "TactileConfig");

            // Same rule as project_library_path, applied to the config assembly.
            if (!File.Exists(path_toFullFile + ".dll")) { return ""; }

            return path_toFullFile;
        }


        /// <summary>
        /// Continues to run the rest of the code necessary to open the game once the project is loaded.
        /// </summary>
        void start_editor()
        {
            // check for and ask to replace editor DLLs in projects
            if (!TactileDomainWorker.CheckOutdatedDlls())
            {
                // Either check returning false leaves the launcher shown and enabled, with the
                // domain still loaded for another attempt.
                return;
            }

            // check for and ask to replace XML files in project
            if (!TactileDomainWorker.check_outdated_xml(ProjectStrings.ContentDirectory))
            {
                return;
            }

            // hide/disable the launcher while the editor is open
            Enabled = false;
            // Enabled and Visible are restored only by LocalWorker_FormClosed.
            Visible = false;

            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            // The launcher's current screen position is passed along with the project strings.
            TactileDomainWorker.StartTactileEditor(Location, ProjectStrings, false);
        }

        private void LocalWorker_FormClosed(object sender, EventArgs e)
        {
            // Reverses start_editor's hide; a minimized launcher is restored first so that Focus
            // brings it forward.
            Enabled = true;
            Visible = true;

            // --- reactivate this form (send it to front)
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Focus();
        }

        #endregion

        #region New Project

        private void File_NewProjectToolStripItem_Click(object sender, EventArgs e)
        {
            Controls.NewProjectForm newProjectForm = new Controls.NewProjectForm();
            NewProjectGenerator newProject = null;
            bool repeatNewProject = false;

            // keep trying new project generation until the user cancels
            do
            {
                repeatNewProject = false;

                // if the PSD info is empty or generation succeeds, close the form
                if (newProjectForm.ShowDialog() == DialogResult.OK)
                {
                    // get generator info
                    newProject = new NewProjectGenerator(newProjectForm.ProjectSolutionFilename, newProjectForm.ProjectTitle,
                                                         TactileCoreEditor.Controls.NewProjectForm.GameSource, TactileCoreEditor.Controls.NewProjectForm.LibrarySource, 
                                                         newProjectForm.ContentPath);

                    // attempt project generation, repeat if failed
                    if (!GenerateProject(newProject))
                    {
                        // A failed generation shows the form again. Only a dialog result other
                        // than OK ends the loop without creating a project.
                        repeatNewProject = true;
                        newProject = null;
                    }

                    // repeat the loop if configuration failed
                }
                else
                {
                    newProjectForm.Close();
                    newProjectForm = null;
                    return;
                }
            }
            while (repeatNewProject);

            // close the panel on success
            newProjectForm.Close();
            newProjectForm = null;

            // --- open the new project on success
            if (newProject != null)
            {
                    // check that the directory exists
                string projectDirectory = Path.GetDirectoryName(newProject.SolutionPath);
                // The success message and the new initialDirectory depend only on the folder
                // existing; the message is shown whatever try_open_project returns.
                if (Directory.Exists(projectDirectory))
                {
                    // dialog box to notify the user & refocus
                    initialDirectory = projectDirectory;
                    try_open_project(newProject.SolutionPath);

                    MessageBox.Show($"New project \"{Path.GetFileNameWithoutExtension(newProject.SolutionPath)}\" created successfully.");
                }
            }
        }

        private bool GenerateProject(NewProjectGenerator newProject)
        {
            bool success = true;
            try
            {
                Cursor = Cursors.WaitCursor;
                Thread.Sleep(100);
                // The form is disabled during generation and re-enabled in finally, whether
                // CreateProject succeeds, returns false or throws.
                Enabled = false;

                // attempt new project generation!
                success = newProject.CreateProject();
                // A false return counts as failure but, unlike an exception, shows no message here
                // and leaves any created folder in place.
                if (success)
                {
                    SystemSounds.Beep.Play();
                }

            }
            catch (Exception err)
            {
                MessageBox.Show($"Creating a new project failed for some reason.\n\n{err.Message}",
                    "Project Creation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // --- delete the project folder if generation failed
                var projectDirectory = Path.GetDirectoryName(newProject.SolutionPath);
                // Deleted only after an exception; the deleted folder is the one containing the
                // requested solution file.
                if (Directory.Exists(projectDirectory))
                {
                    NewProjectGenerator.DeleteDirectory(projectDirectory);
                }

                success = false;
            }
            finally
            {
                Enabled = true;
                Cursor = Cursors.Default;
            }

            this.BringToFront();
            return success;
        }
        #endregion

        #region Menu Strip
        private void File_OpenProjectToolStripItem_Click(object sender, EventArgs e)
        {
            OpenProjectDialog.InitialDirectory = initialDirectory;
            if (OpenProjectDialog.ShowDialog() == DialogResult.OK)
            {
                try_open_project(OpenProjectDialog.FileName);
                // initialDirectory moves to the chosen file's folder even when try_open_project
                // rejects the file.
                initialDirectory = (new FileInfo(OpenProjectDialog.FileName)).DirectoryName;
            }
        }

        public void OpenMRUFile(string fileName)
        {
            // Recent entries go through the same layout checks as files picked in the Open dialog.
            try_open_project(fileName);
        }

        private void Project_RegenerateSharedLibrariesToolStripItem_Click(object sender, EventArgs e)
        {
            // Returns when the current ProjectStrings is not valid; the menu item itself stays
            // disabled until open_project enables it.
            if (!ProjectStrings.IsValid)
            {
                return;
            }

            DialogResult result = MessageBox.Show("This will delete \"TactileSharedLibraries\" and\r\n" +
                    "then restore it for this project.\r\n\r\n" +
                    "This could cause issues if the library path\r\n" +
                    "for this project has been changed.",
                    "Regenerate Shared Libraries", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (result == DialogResult.OK)
            {
                // close the editor, if it's open
                CloseTactileAppDomain();
                // The domain is unloaded before the libraries are deleted, and the launcher is
                // disabled while they are restored.
                this.Enabled = false;

                // lock so it plays nice with other builds
                lock (TactileCoreEditorForm.IoLock)
                {
                    // Runs under the same IoLock as the build in CompileCodeButton_Click, so a
                    // regeneration and a build guarded by it never overlap.
                    if (NewProjectGenerator.RegenerateLibraries(ProjectStrings, TactileCoreEditor.Controls.NewProjectForm.LibrarySource))
                    {
                        result = MessageBox.Show($"Libraries regenerated.\r\nProject will need rebuilt.");
                    }
                }

                this.Enabled = true;
                // The domain is rebuilt whatever regeneration returned. The editor is not started;
                // only Start Editor is re-enabled if the libraries load.
                GenerateTactileAppDomain();
            }

        }

        private void Help_AboutToolStripItem_Click(object sender, EventArgs e)
        {
            var aboutBox = new Controls.Forms.TactileAboutBox();
            aboutBox.ShowDialog();
            aboutBox.Close();
        }

        private void closing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while an editor exists in the project domain; otherwise settings
            // are saved and the domain is unloaded.
            if (!e.Cancel)
            {
                // prevent the form from closing if the editor is open,
                // this should only happen when there is a problem with the editor thread
                if (TactileDomainWorker != null && TactileDomainWorker.editor_exists)
                {
                    e.Cancel = true;
                    return;
                }

                SaveSettingsToRegistry();

                CloseTactileAppDomain();
            }
        }

        private void TactileCoreEditorLauncher_DragEnter(object sender, DragEventArgs e)
        {
            // Only the first dropped file decides, and the comparison is case-sensitive, so
            // Game.SLN is refused. A disabled launcher, as while the editor is open, refuses every
            // drop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && Enabled)
            {
                String[] fileList = (String[])e.Data.GetData(DataFormats.FileDrop);

                // --- accepting dragged sln
                if (Path.GetExtension(fileList[0]) == ".sln")
                {
                    e.Effect = DragDropEffects.Copy;
                }

            }
        }

        private void TactileCoreEditorLauncher_DragDrop(object sender, DragEventArgs e)
        {
            // A disabled launcher ignores drops, matching the DragEnter check.
            if (!Enabled)
            {
                return;
            }

            // open the file
            String[] fileList = (String[])e.Data.GetData(DataFormats.FileDrop);

            TactileFileTypes fileType;

            if (Path.GetExtension(fileList[0]) == ".sln")
            {
                fileType = TactileFileTypes.Sln;
            }
            else
            {
                return;
            }

            if (fileType == TactileFileTypes.Sln)
            {
                // make sure all the dragged files are the same type
                for (int i = 0; i < fileList.Length; i++)
                {
                    // Every pair of files is compared, so any extension that differs from the
                    // first file's .sln aborts the drop. Dropping a.sln and b.txt shows the
                    // mismatch message, while dropping a.sln and b.sln opens only a.sln.
                    for (int j = i + 1; j < fileList.Length; j++)
                    {
                        // --- check for mismatched files
                        if (Path.GetExtension(fileList[i]) != Path.GetExtension(fileList[j]))
                        {
                            MessageBox.Show("The filetypes do not match.\nDrag different file types in separately.");
                            return;
                        }
                    }
                }

                try_open_project(fileList[0]);
            }
        }

        #endregion


        // --- Launching Editors
        #region Compile Button

        private void CompileCodeButton_Click(object sender, EventArgs e)
        {
            // --- close, then recreate the domain manager
            // Attempts to build the solution/content and keeps the editor open (rather than making new domains)
            // by keeping the appdomain open prevents the assembly name from being mangled.
            CloseTactileAppDomain();
            // The editor and domain are closed before the build, and the launcher stays disabled
            // until the build returns.
            this.Enabled = false;

            // --- lock the build
            // two instances of the launcher building the code at the same time make CP a bit unhappy
            lock (TactileCoreEditorForm.IoLock)
            {
                // CompileAttempted is set only when BuildCode reports success. The exe warning
                // appears when both project libraries and the shared content library exist but the
                // debug exe does not.
                if (Program.BuildCode(this, ProjectStrings.SlnFilename, ProjectStrings.ProjectName))
                {
                    CompileAttempted = true;
                    if (!project_dlls().Any(x=> string.IsNullOrEmpty(x))
                        && DoOtherDllsExists()
                        && !File.Exists(ProjectStrings.DebugExe))
                    {
                        MessageBox.Show(
                            "Game libraries appear to have built,\r\n" +
                            "so the editor will open normally.\r\n" +
                            "However, the game executable did\r\n" +
                            "not, so the game will not run.\r\n" +
                            "\r\n" +
                            $"Try opening \"{Path.GetFileName(ProjectStrings.SlnFilename)}\"\r\n" + 
                            "in Visual Studio and building\r\n" +
                            "the program there.",
                            "Exe Missing",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            this.Enabled = true;
            // A new domain is built whatever the build returned; the editor is not started
            // automatically.
            GenerateTactileAppDomain();
        }

        #endregion

        #region Start Editor Button
        private void StartEditorButton_Click(object sender, EventArgs e)
        {
            if (TactileDomainWorker != null)
            {
                if (!File.Exists(ProjectStrings.DebugExe))
                {
                    // The missing-exe question is asked only until a build succeeds or the user
                    // accepts it once; opening a project resets CompileAttempted.
                    if (!CompileAttempted)
                    {
                        // this is just a warning message, so check how they react with "Cancel"
                        if (MessageBox.Show(
                            $"The game exe cannot be found,\r\n" +
                            $"so the game will not run, but\r\n" +
                            $"the editor can still open normally.\r\n" +
                            $"Use \"Build Code\" to build the game exe.\r\n" +
                            $"\r\n" +
                            $"Open the editor anyway?",
                            "Exe Missing",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        {
                            return;

                        }

                        // set this so the warning can only happen once
                        CompileAttempted = true;
                    }
                }

                start_editor();
            }
        }
        #endregion
    }
}
