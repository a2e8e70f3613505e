/*
 * Runs a content build on a background thread while a small modal dialog shows progress, then
 * reports how many files were built or copied. Showing the form starts the worker, which walks
 * each configured content folder in order: it copies files as-is, compiles them through a
 * ContentBuilder, or first copies a required XML file and then compiles. Each pass appends the
 * folder's assets to a manifest, and the manifest itself is compiled last. The worker reports back
 * only through refresh, which hands updates to the UI thread. The shared Cancel flag lets either
 * thread stop the remaining folders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using XNAContentCompiler;
using TactileContentData;
using TactileCoreEditor;

namespace TactileContentCompiler
{
    public partial class CompileContentForm : Form
    {
        private ProjectString ProjectStrings;
        /// <summary>
        /// Passed to the ContentBuilder constructor when the worker starts.
        /// </summary>
        private bool HiDef;
        /// <summary>
        /// When true, files_to_update queues every source file, regardless of what outputs already
        /// exist.
        /// </summary>
        private bool RecompileAll;

        /// <summary>
        /// Matches refresh's signature so refresh can post itself back to the UI thread.
        /// </summary>
        delegate void SetTextCallback(string text, int progress, bool enabled, bool show_files_enabled);

        Thread Content_Thread;
        /// <summary>
        /// Volatile because the UI thread sets it in FormClosing and the worker sets it after a
        /// build error, while the worker reads it before each folder.
        /// </summary>
        volatile bool Cancel;

        /// <summary>
        /// Written by the worker just before its final refresh, and read by the listing button,
        /// which only that final refresh enables.
        /// </summary>
        string CompiledFilelist;

        public CompileContentForm(ProjectString projectString, bool hidef = false, bool recompile_all = false)
        {
            this.ProjectStrings = projectString;
            this.HiDef = hidef;
            this.RecompileAll = recompile_all;
            InitializeComponent();

            // Clears the placeholder text the designer assigns to the label.
            ProgressLabel.Text = "";
        }

        public void start_compile()
        {
            // A background thread does not keep the process alive if the application exits while a
            // build is still running.
            Content_Thread = new Thread(new ThreadStart(this.compile_content));
            Content_Thread.Name = "Content Thread";
            Content_Thread.IsBackground = true;
            Content_Thread.Start();
        }

        private void compile_content()
        {
            // One builder is reused for every folder; compile_directory clears its queue after
            // each build.
            ContentBuilder content_builder = new ContentBuilder(ProjectStrings.SolutionDirectory, HiDef);

            // make empty manifest
            using (StreamWriter writer = new StreamWriter(Path.Combine(ProjectStrings.ContentDirectory, "manifest.manifest"), false)) {
                writer.Write("");
            }

            List<string> compiled_files = new List<string>();
            int file_count = 0;

            for (int i = 0; i < ContentFolderData.CONTENT_FOLDERS.Length; ++i) {
                // Places the bar by folder index with integer division. With the default Maximum
                // of 100 and four folders, folder 0 gives 100*2/6 = 33 and folder 3 gives 100*5/6
                // = 83. The label and both buttons stay disabled until the end.
                refresh(ContentFolderData.CONTENT_FOLDERS[i].Directory + "...", (progressBar1.Maximum * (i + 2)) / (ContentFolderData.CONTENT_FOLDERS.Length + 2), false, false);

                // The running count is threaded through each call and returned, so copied and
                // compiled files add up to a single total.
                file_count = process_folder(content_builder, compiled_files, file_count, ContentFolderData.CONTENT_FOLDERS[i]);
            }

            // what files we have in the manifest? nah, don't care. recompile everything.  what does it take man.
            compile_directory(content_builder, "", "*.manifest");

            content_builder.Dispose();
            content_builder = null;

            // Joins the entries with CRLF, adding no separator before the first one, so ["A/x",
            // "B/y"] becomes "A/x\r\nB/y". Copied files are counted in file_count but are never
            // added to this list.
            CompiledFilelist = compiled_files.Aggregate("", (a, b) => string.Format("{0}{2}{1}", a, b, string.IsNullOrEmpty(a) ? "" : "\r\n"));

            // The outcome is checked in order: cancellation, then nothing built, then success.
            // Each path enables Okay and enables the listing button only when something was
            // compiled.
            if (Cancel) {
                refresh(string.Format("Canceled; {0} {1} compiled.", file_count, (file_count == 1 ? "file" : "files")), progressBar1.Maximum, true, !string.IsNullOrEmpty(CompiledFilelist));
            }
            else if (file_count == 0) {
                refresh("All files are already up to date", progressBar1.Maximum, true, !string.IsNullOrEmpty(CompiledFilelist));
            }
            else {
                refresh(string.Format("{0} {1} compiled successfully.", file_count, (file_count == 1 ? "file" : "files")), progressBar1.Maximum, true, !string.IsNullOrEmpty(CompiledFilelist));
            }
        }

        private int process_folder(ContentBuilder content_builder, List<string> compiled_files, int file_count, ContentFolderData folder)
        {
            // Checked only once per folder, so a cancel request lets the folder currently being
            // built finish first.
            if (!Cancel) {
                if (folder.no_processing) {
                    file_count += copy_directory(folder);
                }
                else if (folder.default_processing) {
                    var results = compile_directory(content_builder, folder.Directory, folder.Extension);
                    if (results != null) {
                        compiled_files.AddRange(results);
                        file_count += results.Count();
                    }
                }
                else {
                    // Skipped entirely if the source folder is missing, so the XML copy never
                    // happens for absent folders.
                    if (Directory.Exists(Path.Combine(ProjectStrings.ContentDirectory, folder.Directory))) {
                        if (folder.needs_xml_file) {
                            // Places the associated XML file in the builder's build directory,
                            // overwriting any earlier copy, before the folder is compiled.
                            File.Copy(Path.Combine(ProjectStrings.ContentDirectory, folder.AssociatedXml), Path.Combine(content_builder.buildDirectory, Path.GetFileName(folder.AssociatedXml)), true);
                        }
                        var results = compile_directory(content_builder, folder);
                        // A null result means the folder was missing, the build failed or there
                        // was no output, and nothing is counted.
                        if (results != null) {
                            compiled_files.AddRange(results);
                            file_count += results.Count();
                        }
                    }
                }
            }

            // add directory to manifest
            using (StreamWriter writer = new StreamWriter(Path.Combine(ProjectStrings.ContentDirectory, "manifest.manifest"), true)) {
                if (Directory.Exists(Path.Combine(ProjectStrings.DebugContentPath, folder.Directory))) {
                    string extension = "*.xnb";
                    // Copied folders keep their own extension in the output, so the search uses
                    // that extension instead of ".xnb".
                    if (folder.no_processing) {
                        extension = folder.Extension;
                    }
                    string[] xnb_files = Directory.GetFiles(Path.Combine(ProjectStrings.DebugContentPath, folder.Directory), extension, SearchOption.TopDirectoryOnly);
                    foreach (string s in xnb_files) {
                        string asset = Path.Combine(folder.Directory, Path.GetFileNameWithoutExtension(s));
                        // Asset names always use forward slashes. For example, "Fonts" with
                        // "Fonts\Title.xnb" is written as "Fonts/Title".
                        asset = asset.Replace(Path.DirectorySeparatorChar, '/').Replace('\\', '/');
                        writer.WriteLine(asset);
                    }
                }
            }

            return file_count;
        }

        private IEnumerable<string> compile_directory(ContentBuilder content_builder, string subfolder, string input_extension)
        {
            // Passing null for the importer and processor makes every file go through the
            // single-argument Add.
            return compile_directory(content_builder, subfolder, input_extension, null, null);
        }

        private IEnumerable<string> compile_directory(ContentBuilder content_builder, ContentFolderData folder)
        {
           return compile_directory(content_builder, folder.Directory, folder.Extension, folder.Importer, folder.Processor);
        }

        private IEnumerable<string> compile_directory(ContentBuilder content_builder, string subfolder, string input_extension, string importer, string processor)
        {
            string[] xnb_files = null;
            // Returns null rather than an empty sequence; callers treat both the same way.
            if (!Directory.Exists(Path.Combine(ProjectStrings.ContentDirectory, subfolder))) {
                return null;
            }

            // make sure that there is a debug and release directory
            if (!Directory.Exists(Path.Combine(ProjectStrings.DebugContentPath, subfolder))) {
                Directory.CreateDirectory(Path.Combine(ProjectStrings.DebugContentPath, subfolder));
            }
            if (!Directory.Exists(Path.Combine(ProjectStrings.ReleaseContentPath, subfolder))) {
                Directory.CreateDirectory(Path.Combine(ProjectStrings.ReleaseContentPath, subfolder));
            }

            // only go over files that have changed
            ComboItemCollection content_files = files_to_update(subfolder, input_extension, ".xnb");

            foreach (ComboItem file in content_files) {
                // The explicit importer and processor are used only when both are non-empty.
                if (String.IsNullOrEmpty(importer) || String.IsNullOrEmpty(processor)) {
                    content_builder.Add(file);
                }
                else {
                    content_builder.Add(file.Value, Path.GetFileNameWithoutExtension(file.Name), importer, processor);
                }
            }

            // A non-empty string returned by Build is treated as a failure.
            string build_errors = content_builder.Build();
            content_builder.Clear();

            string output_directory = content_builder.OutputDirectory;
            if (Directory.Exists(output_directory)) {
                xnb_files = Directory.GetFiles(output_directory, "*.xnb");
            }

            if (!String.IsNullOrEmpty(build_errors)) {
                string error_message = string.Format("Error compiling directory \"{0}\":\n{1}", subfolder, build_errors);
                ComboItem failed_item = null;
                if (xnb_files != null) {
                    // Guesses the failing source as the first queued file with no output of the
                    // same base name. If the output folder is missing, no guess is made.
                    failed_item = content_files.FirstOrDefault(x => !xnb_files.Any(y => Path.GetFileNameWithoutExtension(y) == Path.GetFileNameWithoutExtension(x.Name)));
                }
                if (failed_item != null) {
                    error_message += string.Format("\n\nCompile likely failed on \"{0}\"", failed_item.Name);
                }

                MessageBox.Show(error_message);
                // Stops all later folders; process_folder still writes this folder's manifest
                // lines.
                Cancel = true;

                return null;
            }

            if (xnb_files == null) {
                return null;
            }

            // Every .xnb found in the builder's output directory is copied to both the debug and
            // release trees, overwriting existing files.
            foreach (string xnb_file in xnb_files) {
                File.Copy(xnb_file, Path.Combine(ProjectStrings.DebugContentPath, subfolder, Path.GetFileName(xnb_file)), true);
                File.Copy(xnb_file, Path.Combine(ProjectStrings.ReleaseContentPath, subfolder, Path.GetFileName(xnb_file)), true);
            }

            // Returns a deferred query over the fixed array, so process_folder can enumerate it
            // twice (AddRange and Count) and get the same entries. Each entry is the subfolder
            // joined to the base name, for example "Audio" and "Boom.xnb" give "Audio" + separator
            // + "Boom".
            return xnb_files.Select(x => Path.Combine(subfolder, Path.GetFileNameWithoutExtension(x)));
        }

        private int copy_directory(ContentFolderData folder)
        {
            return copy_directory(folder.Directory, folder.Extension);
        }

        private int copy_directory(string subfolder, string input_extension)
        {
            if (!Directory.Exists(Path.Combine(ProjectStrings.ContentDirectory, subfolder))) {
                return 0;
            }

            // make sure that there is a debug and release directory
            if (!Directory.Exists(Path.Combine(ProjectStrings.DebugContentPath, subfolder))) {
                Directory.CreateDirectory(Path.Combine(ProjectStrings.DebugContentPath, subfolder));
            }
            if (!Directory.Exists(Path.Combine(ProjectStrings.ReleaseContentPath, subfolder))) {
                Directory.CreateDirectory(Path.Combine(ProjectStrings.ReleaseContentPath, subfolder));
            }

            // only go over files that have changed
            ComboItemCollection content_files = files_to_update(subfolder, input_extension, input_extension.Substring(1, input_extension.Length - 1));

            foreach (ComboItem file in content_files) {
                File.Copy(file.Value, Path.Combine(ProjectStrings.DebugContentPath, subfolder, file.Name), true);
                // Each copy's write time is set to now after copying, so the copy is newer than
                // its source.
                File.SetLastWriteTime(Path.Combine(ProjectStrings.DebugContentPath, subfolder, file.Name), DateTime.Now);
                File.Copy(file.Value, Path.Combine(ProjectStrings.ReleaseContentPath, subfolder, file.Name), true);
                File.SetLastWriteTime(Path.Combine(ProjectStrings.ReleaseContentPath, subfolder, file.Name), DateTime.Now);
            }

            // Counts queued files, not files that changed on disk.
            return content_files.Count;
        }

        private ComboItemCollection files_to_update(string subfolder, string input_extension, string output_extension)
        {
            // only go over files that have changed
            string[] files = Directory.GetFiles(Path.Combine(ProjectStrings.ContentDirectory, subfolder), input_extension, SearchOption.TopDirectoryOnly);
            ComboItemCollection content_files = new ComboItemCollection();
            foreach (string file in files) {
                // A file is queued when all are recompiled, when its output is missing from either
                // the debug or the release folder, or when ContentFile.Outdated returns false for
                // either output against the source file.
                if (RecompileAll ||
                    !File.Exists(Path.Combine(ProjectStrings.DebugContentPath, subfolder, Path.GetFileNameWithoutExtension(file) + output_extension)) ||
                    !File.Exists(Path.Combine(ProjectStrings.ReleaseContentPath, subfolder, Path.GetFileNameWithoutExtension(file) + output_extension)) ||
                    !ContentFile.Outdated(Path.Combine(ProjectStrings.DebugContentPath, subfolder, Path.GetFileNameWithoutExtension(file) + output_extension), file) ||
                    !ContentFile.Outdated(Path.Combine(ProjectStrings.ReleaseContentPath, subfolder, Path.GetFileNameWithoutExtension(file) + output_extension), file)) {
                    content_files.Add(new ComboItem(Path.GetFileName(file), file));
                }
            }
            return content_files;
        }

        private void CompiledListingButton_Click(object sender, EventArgs e)
        {
            // Shows the newline-joined list built at the end of compile_content.
            new ScrollableMessageBox(CompiledFilelist, "Compiled Files") {
                                                                                TopLevel = true,
                                                                                TopMost = true
                                                                         }.ShowDialog();
        }

        private void CompileContentForm_Shown(object sender, EventArgs e)
        {
            // Starting from Shown means the dialog is already visible before the worker posts its
            // first refresh.
            start_compile();
        }

        private void CompileContentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the worker is still running, Okay stays disabled and closing is refused. The
            // flag is set anyway, so the worker skips its remaining folders and its final refresh
            // enables the button.
            if (Content_Thread != null) {
                Cancel = true;
                if (!OkayButton.Enabled) {
                    e.Cancel = true;
                    return;
                }
                else {
                    // Reached only after the final refresh has enabled Okay, so the wait is only
                    // for the worker to return.
                    Content_Thread.Join();
                    Content_Thread = null;
                }
            }
        }

        private void OkayButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void refresh(string text, int progress, bool enabled, bool show_files_enabled)
        {
            // When called from the worker, the call is posted without waiting and runs again on
            // the UI thread, where the else branch applies it.
            if (ProgressLabel.InvokeRequired) {
                SetTextCallback cb = new SetTextCallback(this.refresh);
                this.BeginInvoke(cb, text, progress, enabled, show_files_enabled);
            }
            else {
                ProgressLabel.Text = text;
                // A progress of -1 leaves the bar where it is.
                if (progress != -1) {
                    progressBar1.Value = progress;
                }
                OkayButton.Enabled = enabled;

                if (Cancel) {
                    // After a cancel, the Okay button is relabelled and makes the dialog return
                    // Cancel instead of OK.
                    OkayButton.Text = "Cancel";
                    OkayButton.DialogResult = DialogResult.Cancel;
                }
                CompiledListingButton.Enabled = show_files_enabled;
            }
        }
    }
}
