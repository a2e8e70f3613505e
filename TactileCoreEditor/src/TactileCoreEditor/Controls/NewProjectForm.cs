/*
 * Runs the new-project dialog: the constructor fills in a default project folder and points the
 * content picker at a folder beside the executable. After that, every text change or browse pick
 * reruns ValidateFilenames, which enables Okay only when the location, project name, title and
 * content file all pass. When the form is shown, TestForSourceFiles cancels and closes it if the
 * bundled template files are missing. On an OK close the form revalidates and refuses an existing
 * project folder or solution, staying open by clearing DialogResult. After an OK result, callers
 * read ProjectPath, ProjectTitle, ProjectSolutionFilename and ContentPath.
 */
namespace TactileCoreEditor.Controls
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using Microsoft.Win32;
    using Microsoft.WindowsAPICodePack.Dialogs;
    using System.Windows.Forms;

    /// <summary>
    /// New project prompt.
    /// </summary>
    public partial class NewProjectForm : Form
    {
        /// <summary>
        /// Registry path under the current user whose numbered version subkeys NewProjectLocation
        /// probes for a default project folder.
        /// </summary>
        private const string VS_REGISTRY = @"Software\Microsoft\VisualStudio";

        /// <summary>
        /// A relative folder, resolved against the process's current directory, which must hold the
        /// GAME_SOURCE folder and the LIBRARY_SOURCE file.
        /// </summary>
        private const string PROJECT_SOURCE_FOLDER = "srcproject";
        /// <summary>
        /// The content file dialog starts in this folder beside the executable assembly, and the
        /// constructor creates it if it is absent.
        /// </summary>
        private const string CONTENT_SOURCE_FOLDER = "srccontent";
        private const string GAME_SOURCE = "TactileGame";
        private const string LIBRARY_SOURCE = "Library.zip";

        /// <summary>
        /// The first character must be a letter or underscore, and at least one more must follow
        /// from letters, digits, marks, connector punctuation, format characters, whitespace or
        /// underscore. "TactileGame" and "My Game" match, but "1Game", "A" and "a.b" do not, so
        /// dots, slashes and one-character names are refused.
        /// </summary>
        private const string PROJECT_NAME_PATTERN = @"^[\p{Lu}\p{Ll}\p{Lt}\p{Lm}\p{Lo}_][\p{Lu}\p{Ll}\p{Lt}\p{Lm}\p{Lo}\p{Nl}\p{Mn}\p{Mc}\p{Nd}\p{Pc}\p{Cf}\s_]+$";

        public string ProjectPath
        {
            // This folder is not created here; FormClosing rejects the dialog if it already
            // exists.
            get { return Path.Combine(LocationTextBox.Text, ProjectNameTextBox.Text); }
        }

        public string ProjectTitle
        {
            get { return TitleTextBox.Text; }
        }

        public string ProjectSolutionFilename
        {
            get
            {
                string name = ProjectNameTextBox.Text;
                // Spaces become underscores only in the solution file name, not in the folder: the
                // name "Tactile Game" under the location "Root" gives "Root\Tactile
                // Game\Tactile_Game.sln".
                name = name.Replace(' ', '_');
                return Path.Combine(ProjectPath, name + ".sln");
            }
        }

        public string ContentPath
        {
            get { return ContentLocationTextBox.Text; }
        }

        /// <summary>
        /// Like PROJECT_SOURCE_FOLDER, these paths are relative to the current directory, giving
        /// "srcproject\TactileGame" and "srcproject\Library.zip".
        /// </summary>
        public static string GameSource => Path.Combine(PROJECT_SOURCE_FOLDER, GAME_SOURCE);

        public static string LibrarySource => Path.Combine(PROJECT_SOURCE_FOLDER, LIBRARY_SOURCE);

        /// <summary>
        /// Creates and initalizes a new project prompt.
        /// </summary>
        public NewProjectForm()
        {
            InitializeComponent();

            // Set the source directory for content selection
            string contentFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), CONTENT_SOURCE_FOLDER);
            if (!Directory.Exists(contentFolder))
            {
                Directory.CreateDirectory(contentFolder);
            }

            OpenContentFileDialog.InitialDirectory = contentFolder;

            // Set the project destination location
            string projectLocation = NewProjectLocation();
            // Creating the default location means ValidateFilenames' Directory.Exists check passes
            // before the user changes anything.
            if (!Directory.Exists(projectLocation))
            {
                Directory.CreateDirectory(projectLocation);
            }

            LocationTextBox.Text = projectLocation;
        }

        private string NewProjectLocation()
        {
            // Check version numbers 10 - 99
            for (int i = 10; i < 100; i++)
            {
                // For i = 14 this yields VS_REGISTRY + "\14.0". Versions are tried in ascending
                // order, and the first subkey with a non-empty DefaultNewProjectLocation value
                // wins.
                string version = string.Format(@"{0}\{1}.0", VS_REGISTRY, i);
                try
                {
                    RegistryKey visualStudio = Registry.CurrentUser.OpenSubKey(version, false);
                    if (visualStudio != null)
                    {
                        string location = (string)visualStudio.GetValue("DefaultNewProjectLocation", "");
                        if (!string.IsNullOrEmpty(location))
                        {
                            return location;
                        }
                    }
                }
                catch
                {
                    // A failure on one version is only traced, and the loop moves on to the next
                    // version instead of aborting.
                    Trace.WriteLine("NewProjectLocation failed");
                }
            }

            // Fallback on My Documents
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Tactile");
        }

        private void TestForSourceFiles()
        {
            bool passesValidation = true;
            // The source folder must exist, then inside it the game folder must exist and the
            // library must be a file.
            if (!Directory.Exists(PROJECT_SOURCE_FOLDER))
            {
                passesValidation = false;
            }
            else if (!Directory.Exists(GameSource) || !File.Exists(LibrarySource))
            {
                passesValidation = false;
            }

            if (!passesValidation)
            {
                // Make sure that the project source folder contains source files
                Enabled = false;
                // The form is disabled and hidden before the message box, so the empty dialog
                // cannot be used behind the error.
                Hide();

                MessageBox.Show(
                    string.Format(
                        "Project source files are missing from \"/{0}/\".\nIt should contain both \"{1}\" and \"{2}\".\nYou may" +
                        " need to reinstall or redownload this program.",
                        PROJECT_SOURCE_FOLDER, GAME_SOURCE, LIBRARY_SOURCE),
                    "Source Files Missing",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                // Setting Cancel before Close lets FormClosing skip its OK-only checks and tells
                // the caller no project was requested.
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void ValidateFilenames()
        {
            bool passesValidation = true;

            // Project Name and Location Not Valid Filename
            try
            {
                // Each check below stops at its first failure. An ArgumentException from the Path
                // methods on illegal path characters also counts as a failure.
                Regex namePattern = new Regex(PROJECT_NAME_PATTERN);
                string filename = Path.GetFileName(LocationTextBox.Text);

                if (!Directory.Exists(LocationTextBox.Text))
                {
                    passesValidation = false;
                }
                else if (!namePattern.IsMatch(ProjectNameTextBox.Text))
                {
                    passesValidation = false;
                }
                else if (Path.GetDirectoryName(ProjectSolutionFilename) != ProjectPath)
                {
                    passesValidation = false;
                }
            }
            catch (ArgumentException)
            {
                passesValidation = false;
            }

            // Empty title
            if (string.IsNullOrEmpty(TitleTextBox.Text))
            {
                passesValidation = false;
            }

            // Content Source Not Valid
            try
            {
                string filename = Path.GetFileName(ContentPath);
                // The content must be an existing file. The dialog filter asks for zip archives,
                // but a typed path to any file passes.
                if (!File.Exists(ContentPath))
                {
                    passesValidation = false;
                }
            }
            catch (ArgumentException)
            {
                passesValidation = false;
            }

            // Okay is enabled only here, so AcceptButton (Enter) stays inert until every field
            // passes.
            OkayButton.Enabled = passesValidation;
        }

        private void NewProjectForm_Shown(object sender, EventArgs e)
        {
            // This runs at Shown rather than in the constructor, so Close acts on a form that is
            // already displayed.
            TestForSourceFiles();
        }

        private void BrowseLocationButton_Click(object sender, EventArgs e)
        {
            using (CommonOpenFileDialog dialog = new CommonOpenFileDialog())
            {
                dialog.IsFolderPicker = true;
                string directory = NewProjectLocation();

                try
                {
                    // The current text becomes the start folder only when its parent exists;
                    // otherwise the registry or Documents default stays.
                    if (Directory.Exists(Path.GetDirectoryName(LocationTextBox.Text)))
                    {
                        string filename = Path.GetFileName(LocationTextBox.Text);
                        directory = LocationTextBox.Text;
                    }
                }
                catch (ArgumentException)
                {
                }

                if (!Directory.Exists(directory))
                {
                    // The start folder is created so the picker can open on it, even if the picker
                    // is then cancelled.
                    Directory.CreateDirectory(directory);
                }

                // Opening on the parent with the leaf as the default name preselects the current
                // folder in the picker.
                dialog.InitialDirectory = Path.GetDirectoryName(directory);
                dialog.DefaultFileName = Path.GetFileName(directory);

                if (dialog.ShowDialog(Handle) == CommonFileDialogResult.Ok)
                {
                    LocationTextBox.Text = dialog.FileName;
                    LocationTextBox.SelectionStart = LocationTextBox.Text.Length; // Select end for display purposes
                    ValidateFilenames();
                }
            }
        }

        private void BrowseContentButton_Click(object sender, EventArgs e)
        {
            try
            {
                // An existing folder and file from the current text are preloaded into the dialog;
                // otherwise it keeps its earlier or constructor-set directory.
                string directory = Path.GetDirectoryName(ContentLocationTextBox.Text);
                if (Directory.Exists(directory))
                {
                    OpenContentFileDialog.InitialDirectory = directory;
                }

                if (File.Exists(ContentLocationTextBox.Text))
                {
                    OpenContentFileDialog.FileName = Path.GetFileName(ContentLocationTextBox.Text);
                }
            }
            catch (ArgumentException)
            {
            }

            if (OpenContentFileDialog.ShowDialog() == DialogResult.OK)
            {
                ContentLocationTextBox.Text = OpenContentFileDialog.FileName;
                ContentLocationTextBox.SelectionStart = ContentLocationTextBox.Text.Length; // Select end for display purposes
                ValidateFilenames();
            }
        }

        private void ValidatingTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateFilenames();
        }

        private void NewProjectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only OK closes are checked, so Cancel, the title bar close and TestForSourceFiles'
            // close pass straight through.
            if (DialogResult == DialogResult.OK)
            {
                bool passesValidation = true;

                ValidateFilenames();
                if (!OkayButton.Enabled)
                {
                    passesValidation = false;
                }

                try
                {
                    // An existing project folder or solution file blocks the close, so an existing
                    // project is never overwritten.
                    if (Directory.Exists(ProjectPath) || File.Exists(ProjectSolutionFilename))
                    {
                        MessageBox.Show(
                            "A folder or project already exists at this location:\n\n" + string.Format("\"{0}\"", ProjectPath),
                            "Project Already Exists",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        
                        passesValidation = false;
                    }
                }
                catch (ArgumentException)
                {
                    passesValidation = false;
                }

                if (!passesValidation)
                {
                    // Clearing DialogResult as well as cancelling keeps the dialog open so the
                    // user can correct the fields.
                    DialogResult = DialogResult.None;
                    e.Cancel = true;
                }
            }
        }
    }
}
