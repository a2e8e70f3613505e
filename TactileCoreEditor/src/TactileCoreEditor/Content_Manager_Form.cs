/*
 * A dialog for managing the files of the project's content folders. Picking a folder lists its
 * matching files; selecting a file previews it as text or image and shows its date and size; the
 * buttons copy files in, rename or delete them, or play an .ogg file. The Files array and the list
 * box rows stay index-aligned, and content_folder always follows the folder list's current
 * selection. Rename and delete also act on a second copy under Directory when it differs from
 * src_directory, and on built copies in the debug and release content paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TactileCoreEditor.Controls.Forms;
using TactileAnimator;
using NAudio.Wave;
using TactileContentData;

#pragma warning disable 649 // unused fields

namespace TactileCoreEditor
{
    /// <summary>
    /// I decided to make a similarly named form, but it applies to the "Content" directory only.
    /// </summary>
    internal partial class Content_Manager_Form : Form
    {
        #region Fields

        /// <summary>
        /// Supplies the content root and the debug and release content paths that every file path
        /// here is built from.
        /// </summary>
        private ProjectString ProjectStrings;

        /// <summary>
        /// Full paths of the listed files, kept index-aligned with FilesListBox.Items, so a list
        /// index can be used directly on this array.
        /// </summary>
        private string[] Files;

        /// <summary>
        /// Holds the one .ogg player that may be playing; null when nothing is loaded.
        /// </summary>
        private TactileAnimator.OggPlayer OggPlayer;

        /// <summary>
        /// Reads from FoldersListBox.SelectedIndex, so it is only valid while a folder is selected;
        /// it relies on the folder list having been filled in CONTENT_FOLDERS order.
        /// </summary>
        private ContentFolderData content_folder { get { return ContentFolderData.CONTENT_FOLDERS[ FoldersListBox.SelectedIndex ]; } }

        #endregion

        #region Constructor

        public Content_Manager_Form(ProjectString projectString)
        {
            ProjectStrings = projectString;
            InitializeComponent();

            // Adds one row per content folder in array order, which is what lets content_folder
            // index CONTENT_FOLDERS by the list position.
            for (int i = 0; i < ContentFolderData.CONTENT_FOLDERS.Length; i++)
            {
                if (string.IsNullOrEmpty(ContentFolderData.CONTENT_FOLDERS[i].Directory))
                {
                    FoldersListBox.Items.Add("Content root");
                }
                else
                {
                    FoldersListBox.Items.Add(ContentFolderData.CONTENT_FOLDERS[i].Directory);
                }
            }
            // Setting the index raises FoldersListBox_SelectedIndexChanged, which lists the files
            // of the first folder.
            FoldersListBox.SelectedIndex = 0; // refresh_files
        }

        #endregion

        #region Content folder file operations

        protected void refresh_files()
        {
            FilesListBox.Items.Clear();

            // The file list is now empty, so the selection buttons are turned off until
            // FilesListBox_SelectedIndexChanged turns them back on for a new selection.
            RenameButton.Enabled = false;
            DeleteButton.Enabled = false;
            PreviewButton.Enabled = false;

            // The folder's '\' separators are made the platform's, so the listed paths also work
            // where GDI+ opens them by name for the preview.
            var FileSet = Directory.GetFiles(Path.Combine(ProjectStrings.ContentDirectory, content_folder.src_directory.Replace('\\', Path.DirectorySeparatorChar)),
                                             content_folder.Extension,
                                             SearchOption.TopDirectoryOnly).ToList();
            // Only the faces folder is re-sorted; other folders keep the order Directory.GetFiles
            // returns.
            if (content_folder.src_directory == "Graphics\\Faces")
            {
                const int IS_BEFORE = -1;
                const int IS_AFTER = 1;
                // Named portraits come first and generic ones last, each group ordered by string
                // comparison; for example "Eirika.png" sorts before "Soldier M-1.png".
                FileSet.Sort((string a, string b) =>
                {
                    bool a_is_generic = IsGenericFaceSpriteName(a);
                    bool b_is_generic = IsGenericFaceSpriteName(b);
                    if (a_is_generic != b_is_generic) return a_is_generic ? IS_AFTER : IS_BEFORE;
                    return a.CompareTo(b);
                });
            }
            Files = FileSet.ToArray();
            for (int i = 0; i < Files.Length; ++i)
            {
                FilesListBox.Items.Add(Path.GetFileName(Files[i]));
            }
        }

        private bool IsGenericFaceSpriteName(string str)
        {
            // Matches a name without its extension that ends in M or F, a dash and digits:
            // "Soldier M-12" matches, while "Mage" and "Soldier M-" do not.
            if (Regex.IsMatch(Path.GetFileNameWithoutExtension(str), @"[MF]-\d+$"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Exact string match on src_directory, so the backslash-separated literals must match the
        /// folder data as written.
        /// </summary>
        private bool IsClassRename(TactileContentData.ContentFolderData contentFolder, string filename)
        {
            string filenameOnly = Path.GetFileName(filename);
            if (contentFolder.src_directory == "src\\Graphics\\Animations") return true;
            if (contentFolder.src_directory == "Graphics\\Characters" && filenameOnly.StartsWith("Map")) return true;
            if (contentFolder.src_directory == "Graphics\\Palettes\\Battlers") return true;
            return false;
        }

        private bool IsRenameBlocked(TactileContentData.ContentFolderData contentFolder)
        {
            // An empty src_directory is the content root, whose files can't be renamed here.
            if (contentFolder.src_directory == "") return true;
            if (contentFolder.src_directory == "Data") return true;
            if (contentFolder.src_directory == "Data\\Text") return true;
            if (contentFolder.src_directory == "Data\\Map Data\\Event Data") return true;
            return false;
        }

        private bool IsAudioDirectory(TactileContentData.ContentFolderData contentFolder)
        {
            // The trailing backslash means only subfolders of Audio count.
            if (contentFolder.src_directory.StartsWith("Audio\\")) return true;
            return false;
        }

        protected void add_files(string[] filenames)
        {
            string filepath;
            string filenameOnly = "";
            // First pass counts name clashes in the target folder; filenameOnly keeps the last
            // clashing name, which the prompt uses only when there is exactly one.
            int numConflicts = 0;
            for (int i = 0; i < filenames.Length; ++i)
            {
                filepath = Path.Combine(ProjectStrings.ContentDirectory, content_folder.src_directory, 
                    Path.GetFileName(filenames[i]));
                if (File.Exists(filepath))
                {
                    filenameOnly = Path.GetFileName(filepath);
                    ++numConflicts;
                }
            }
            // Answering No cancels the whole import, so no file is copied, not even the ones
            // without a clash.
            if (numConflicts > 0 && 
                MessageBox.Show(
                    numConflicts == 1 ? "Overwrite " + filenameOnly + "?" : 
                    "Overwrite " + numConflicts + " files?",
                    "Overwrite file" + (numConflicts > 1 ? "s" : "") + "?", 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Question
                    ) == DialogResult.No) return;
            for (int i = 0; i < filenames.Length; ++i)
            {
                // The overwrite flag is true because any clash was already confirmed above.
                File.Copy(filenames[i],
                          Path.Combine(ProjectStrings.ContentDirectory, 
                                       content_folder.src_directory, 
                                       Path.GetFileName(filenames[i])),
                          true);
            }
            refresh_files();
        }

        protected void RenameFile(int index)
        {
            string filename = Files[index];
            // Class-related content only gets a warning; choosing OK goes on with the rename.
            if (IsClassRename(content_folder, filename) && MessageBox.Show(
                "Content related to a class, such as\r\n" +
                "animations, map sprites, etc, should\r\n" +
                "be renamed from the Class Editor.\r\n\r\n" +
                "Do you want to continue?",
                "Renaming Class", 
                MessageBoxButtons.OKCancel, 
                MessageBoxIcon.Exclamation
                ) == DialogResult.Cancel) return;

            string oldFilenameOnly = Path.GetFileName(filename);
            string parentDir = Path.GetDirectoryName(filename);

            string newName;
            // The rename dialog is shown while holding the editor's IO lock; the new name is read
            // before the form closes, and a result other than OK returns without renaming.
            lock (TactileCoreEditorForm.IoLock)
            {
                FileRenameForm form = new FileRenameForm(parentDir, Path.GetFileName(filename));
                DialogResult dr = form.ShowDialog();

                newName = Path.GetFileName(form.RenameFilename);
                form.Close();
                if (dr != DialogResult.OK) return;
            }

            if (File.Exists(filename))
            {
                string newFilename = Path.Combine(parentDir, newName);
                File.Move(filename, newFilename);

                // When the listed folder differs from Directory, the same-named file under
                // Directory is renamed too, if it exists.
                if (content_folder.src_directory != content_folder.Directory)
                {
                    string underlying_old_src_file = Path.Combine(
                        ProjectStrings.ContentDirectory, 
                        content_folder.Directory, 
                        Path.GetFileName(filename));
                    string underlying_new_src_file = Path.Combine(
                        ProjectStrings.ContentDirectory, 
                        content_folder.Directory, 
                        newName);
                    if (File.Exists(underlying_old_src_file))
                    {
                        File.Move(underlying_old_src_file, underlying_new_src_file);
                    }
                }

                // Removes the built copy that still carries the old name.
                DeleteContentFile(oldFilenameOnly, Path.GetExtension(filename));

                // The array entry and the list row are updated in place instead of calling
                // refresh_files, so the row keeps its position and stays selected.
                Files[index] = newFilename;
                FilesListBox.Items[index] = Path.GetFileName(newName);
                FilesListBox.SelectedIndex = index;
            }
        }

        protected void delete_file(int[] indices)
        {
            // The first selected file only names the file in a one-file prompt.
            string filename = Files[indices[0]];
            if (MessageBox.Show(
                indices.Length == 1 ? 
                "Are you sure you want to delete " + Path.GetFileName(filename) + "?" : 
                "Are you sure you want to delete " + indices.Length + " files?",
                "Delete file" + (indices.Length > 1 ? "s" : "") + "?", 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question) == DialogResult.No) 
            {
                return;
            }
            
            // Used after the refresh to select the row now at the first deleted position.
            int firstDeleted = indices.First();
            int lastTopIndex = FilesListBox.TopIndex;
            for (int i = 0; i < indices.Length; ++i)
            {
                bool fromFolder = content_folder.src_directory != content_folder.Directory;
                filename = Files[indices[i]];
                File.Delete(filename);
                if (fromFolder)
                {
                    string underlying_file = Path.Combine(
                        ProjectStrings.ContentDirectory, 
                        content_folder.Directory, 
                        Path.GetFileName(filename));
                    if (File.Exists(underlying_file))
                    {
                        File.Delete(underlying_file);
                    }
                }

                var extension = content_folder.Extension; // this doesn't have a style like .png
                // Extension is a search pattern, so dropping its first character turns "*.png"
                // into ".png".
                extension = extension.Substring(1, extension.Length - 1);
                DeleteContentFile(filename, extension);
            }

            refresh_files();
            clear_preview();
            // Math.Min keeps the index on the last row when the deleted rows were at the end, and
            // gives -1 when the folder is now empty.
            FilesListBox.SelectedIndex = Math.Min(firstDeleted, FilesListBox.Items.Count - 1);
            // Passes the scroll position saved before the refresh to Program.ClampListBoxRange.
            Program.ClampListBoxRange(FilesListBox, lastTopIndex);
        }

        private void PreviewSound(int index)
        {
            string filename = Files[index];
            // Any earlier player is stopped first, so only one sound plays at a time.
            DisposeAudioPlayer();
            if (File.Exists(filename))
            {
                FileStream stream = null;
                try
                {
                    stream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                    // The reader is told to close the stream when it is disposed, so disposing the
                    // player also releases the file.
                    NVorbis.NAudioSupport.VorbisWaveReader reader = new NVorbis.NAudioSupport.VorbisWaveReader(stream, /*closeOnDispose */true);
                    OggPlayer = new OggPlayer(reader, new WaveOutEvent());
                    OggPlayer.play();
                }
                catch (IOException)
                {
                    // If the player was built, disposing it releases the stream through the
                    // reader; otherwise the stream, if opened, is disposed directly.
                    if (OggPlayer != null) OggPlayer.Dispose();
                    else if (stream != null) stream.Dispose();
                }
            }
        }

        /// <summary>
        /// When TC loads game content, it adds files from the Content Directory related to the game's
        /// content, and saves them in the game's Content\ folder, so that the game can load them later.
        /// It will never delete these `underlying` files once they are written to the Content\ folder.
        /// This method serves to delete that `underlying` file.
        /// </summary>
        private void DeleteContentFile(string name, string extension)
        {
            string underlying_extension = extension;
            // Unless the folder is marked no_processing, the built copy has the .xnb extension:
            // deleting "Hero.png" removes "Hero.xnb" from the debug and release folders.
            if (!content_folder.no_processing) underlying_extension = ".xnb";

            // Each build folder is checked on its own, so a missing debug or release folder is
            // skipped without error.
            string debugDirectory = Path.Combine(ProjectStrings.DebugContentPath, content_folder.Directory);
            string releaseDirectory = Path.Combine(ProjectStrings.ReleaseContentPath, content_folder.Directory);
            if (Directory.Exists(debugDirectory))
            {
                string path = Path.Combine(debugDirectory, Path.GetFileNameWithoutExtension(name));
                if (File.Exists(path + underlying_extension))
                {
                    File.Delete(path + underlying_extension);
                }
            }
            if (Directory.Exists(releaseDirectory))
            {
                string path = Path.Combine(releaseDirectory, Path.GetFileNameWithoutExtension(name));
                if (File.Exists(path + underlying_extension))
                {
                    File.Delete(path + underlying_extension);
                }
            }
        }

        #endregion

        #region Preview methods

        private void set_preview(string filename)
        {
            // Resetting first means a failed image load leaves an empty preview and no leftover
            // image.
            clear_preview();

            ModifiedLabel.Text = String.Format("Modified: {0}", File.GetLastWriteTime(filename).ToString("MMM. dd, yyyy"));
            FilesizeLabel.Text = String.Format("Filesize: {0}", get_filesize(filename));

            // The match is case-sensitive, so ".PNG" goes to the default branch, which still tries
            // to load it as an image.
            switch (Path.GetExtension(filename))
            {
            case ".xml":
            case ".map":
                #region Map

                set_text_preview(filename);
                break;

                #endregion

            case ".png":
                #region Bitmap

                try
                {
                    Bitmap bmp = new Bitmap(filename);
                    set_image_preview(bmp);
                    bmp.Dispose();
                }
                catch (ArgumentException) { }

                break;

                #endregion

            // Audio files get only the date and size labels; playing them is left to the Preview
            // button.
            case ".ogg":
                break;

            default:
                #region Other, try to detect type

                try
                {
                    // Unknown types are tried as images first; ArgumentException from an
                    // unreadable image falls back to a text preview.
                    Bitmap bmp = new Bitmap(filename);
                    set_image_preview(bmp);
                    bmp.Dispose();
                }
                catch (ArgumentException)
                {
                    set_text_preview(filename);
                }

                break;

                #endregion
            }
        }

        private void set_text_preview(string filename)
        {
            using (StreamReader reader = new StreamReader(filename))
            {
                const int MAX_LENGTH = 1024;
                char[] buffer = new char[MAX_LENGTH];
                // Reads at most 1024 characters, fewer when the file's byte length is smaller; a
                // 300-byte file is read whole.
                int length = (int) Math.Min(MAX_LENGTH, reader.BaseStream.Length);
                reader.Read(buffer, 0, length);
                string data = new string(buffer, 0, length);
                // Files longer than 1024 bytes get a marker appended to show the preview is cut
                // off.
                if (reader.BaseStream.Length > MAX_LENGTH) data = data + "\r\n" + "[continued...]";
                PreviewTextBox.Text = data;
            }
            PreviewTextBox.Visible = true;
            PreviewPictureBox.Visible = false;
        }

        private void set_image_preview(Bitmap bmp)
        {
            // added the following code to avoid
            // -bbbbbbbb : A generic error occurred in GDI+.
            //
            // http://stackoverflow.com/questions/349985/c-sharp-generic-error-occurred-in-gdi-when-trying-to-save-an-image
            PreviewPictureBox.Image = new Bitmap(bmp.Width, bmp.Height);
            // The image is drawn into a new bitmap owned by the picture box, so set_preview can
            // dispose bmp right after this call and the copy stays valid.
            using (Graphics graphics = Graphics.FromImage(PreviewPictureBox.Image))
            {
                graphics.DrawImage(bmp, 
                    new Rectangle(Point.Empty, bmp.Size), 
                    new Rectangle(Point.Empty, bmp.Size), 
                    GraphicsUnit.Pixel);
            }

            // Images wider than the box are zoomed to fit; narrower ones are shown at their own
            // size, undocked at the top left.
            if (bmp.Width > PreviewPictureBox.Width)
            {
                PreviewPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                PreviewPictureBox.Dock = DockStyle.Fill;
            }
            else
            {
                PreviewPictureBox.SizeMode = PictureBoxSizeMode.Normal;
                PreviewPictureBox.Dock = DockStyle.None;
                PreviewPictureBox.Size = bmp.Size;
            }

            PreviewTextBox.Visible = false;
            PreviewPictureBox.Visible = true;
        }

        private void clear_preview()
        {
            ModifiedLabel.Text = "Modified:";
            FilesizeLabel.Text = "Filesize:";
            if (PreviewPictureBox.Image != null)
            {
                // The old image is disposed before being dropped; it is the copy made in
                // set_image_preview.
                PreviewPictureBox.Image.Dispose();
                PreviewPictureBox.Image = null;
            }
            // Restores the docking that set_image_preview may have turned off for small images.
            PreviewPictureBox.Dock = DockStyle.Fill;
            PreviewTextBox.Text = "";
            PreviewPictureBox.Visible = false;
            PreviewTextBox.Visible = true;
        }

        private static string get_filesize(string filename)
        {
            string[] sizes = { "B", "KB", "MB", "GB" };
            double len = new FileInfo(filename).Length;
            int order = 0;
            // Divides by 1024 until the value is under 1024 or the unit is GB: 1,536,000 bytes
            // gives 1500 KB and then "1.46 MB".
            while (len >= 1024 && order + 1 < sizes.Length) 
            {
                order++;
                len = len / 1024;
            }

            return string.Format("{0:0.##} {1}", len, sizes[order]);
        }

        #endregion
        
        private void DisposeAudioPlayer()
        {
            if (OggPlayer != null)
            {
                // Setting the field to null afterwards makes repeated calls do nothing.
                OggPlayer.stop();
                OggPlayer.Dispose();
                OggPlayer = null;
            }
        }

        // BUTTON OVERRIDES
        private void FoldersListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stops playback from the previous folder before its file list is replaced.
            DisposeAudioPlayer();
            
            refresh_files();
            clear_preview();
            // Selects the first file when there is one; with an empty folder Math.Min gives -1,
            // which clears the selection.
            FilesListBox.SelectedIndex = Math.Min(0, FilesListBox.Items.Count - 1);
        }

        private void FilesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rename needs exactly one selected file and a folder where renaming is allowed.
            RenameButton.Enabled =
            FilesListBox.SelectedIndex >= 0 &&
            FilesListBox.SelectedIndices.Count == 1;
            RenameButton.Enabled &= !IsRenameBlocked(content_folder);
            DeleteButton.Enabled = FilesListBox.SelectedIndex >= 0;
            PreviewButton.Enabled = FilesListBox.SelectedIndex >= 0;
            PreviewButton.Enabled &= IsAudioDirectory(content_folder);
            // Preview needs an Audio subfolder and a selected .ogg file; the index check is
            // repeated so Files is never read at -1.
            PreviewButton.Enabled &= FilesListBox.SelectedIndex >= 0 && Files[FilesListBox.SelectedIndex].EndsWith(".ogg");

            if (FilesListBox.SelectedIndex < 0)
            {
                clear_preview();
                return;
            }
            // SelectedIndex is the first selected row, so with several rows selected the preview
            // shows the first of them.
            set_preview(Files[FilesListBox.SelectedIndex]);
        }
        
        private void AddButton_Click(object sender, EventArgs e)
        {
            // Builds a "description|pattern" filter from the folder's pattern; unlisted patterns
            // get an empty description.
            string filter = content_folder.Extension;
            switch (filter)
            {
                case "*.map": filter = "Map Files|" + filter; break;
                case "*.png": filter = "Png Files|" + filter; break;
                case "*.xml": filter = "Xml Files|" + filter; break;
                default: filter = "|" + filter; break;
            }
            ContentImportOpenFileDialog.Filter = filter;
            if (ContentImportOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                add_files(ContentImportOpenFileDialog.FileNames);
            }
        }
        
        private void RenameButton_Click(object sender, EventArgs e)
        {
            if (FilesListBox.SelectedIndex < 0 ||
                FilesListBox.SelectedIndices.Count != 1)
            {
                return;
            }

            RenameFile(FilesListBox.SelectedIndex);
            // Gives focus back to the list after the rename dialog closes.
            FilesListBox.Select();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (FilesListBox.SelectedIndices.Count == 0) return;

            // Stops any playing sound so its open file stream is released before files are
            // deleted.
            DisposeAudioPlayer();
            int[] selected_items = new int[FilesListBox.SelectedIndices.Count];
            // Copies the indices first, because delete_file refreshes the list and would clear the
            // live collection.
            FilesListBox.SelectedIndices.CopyTo(selected_items, 0);

            delete_file(selected_items);
            
        }

        private void PreviewButton_Click(object sender, EventArgs e)
        {
            if (FilesListBox.SelectedIndex < 0 ||
                FilesListBox.SelectedIndices.Count != 1)
            {
                return;
            }

            PreviewSound(FilesListBox.SelectedIndex);
        }

        private void FilesListBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space plays the selected sound only when the Preview button is enabled, so the same
            // rules apply as for a click.
            if (e.KeyChar == ' ' && PreviewButton.Enabled)
            {
                PreviewButton_Click(PreviewButton, new EventArgs());
            }
        }

        private void Content_Manager_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the dialog stops and releases any sound still playing.
            DisposeAudioPlayer();
        }
    }
}
