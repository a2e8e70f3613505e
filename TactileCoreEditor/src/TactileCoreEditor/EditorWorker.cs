using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Threading;
using System.Windows.Forms;
using VersionExtension;

namespace TactileCoreEditor
{
    /// <summary>
    /// Lives in the project's AppDomain ("Project Tactile"), created there by the launcher. It
    /// loads the project's own TactileLibrary and TactileConfig builds, hands them out by name
    /// when the editor's code asks for them, and runs the editor window on its own STA thread.
    /// When the window closes it tells the launcher through the LauncherWorker proxy.
    /// </summary>
    public class EditorWorker : MarshalByRefObject
    {
        private LauncherWorker Proxy;
        private List<Assembly> LoadedAssemblies = new List<Assembly>();

        private Thread EditorThread;
        private volatile TactileCoreEditorForm Editor;
        private volatile bool EditorOpen;

        /// <summary>
        /// True from StartTactileEditor until the editor window has closed.
        /// </summary>
        public bool editor_exists { get { return EditorOpen; } }

        public void set_proxy(LauncherWorker proxy)
        {
            Proxy = proxy;
        }

        /// <summary>
        /// Assemblies this domain cannot find are matched by simple name against the project's
        /// loaded assemblies, then looked for beside them.
        /// </summary>
        public void setup_assembly_resolution()
        {
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string name = new AssemblyName(args.Name).Name;

            Assembly loaded = LoadedAssemblies.FirstOrDefault(x => x.GetName().Name == name);
            if (loaded != null)
                return loaded;

            foreach (string folder in LoadedAssemblies.Select(x => Path.GetDirectoryName(x.Location)).Distinct().ToList())
            {
                string path = Path.Combine(folder, name + ".dll");
                if (File.Exists(path))
                {
                    load_asm(Path.Combine(folder, name));
                    return LoadedAssemblies.Last();
                }
            }
            return null;
        }

        /// <summary>
        /// Loads a project assembly, given its path without ".dll".
        /// </summary>
        public void load_asm(string path)
        {
            LoadedAssemblies.Add(Assembly.LoadFrom(path + ".dll"));
        }

        /// <summary>
        /// Compares the project's libraries with the versions the editor was built against. If the
        /// project's are older, asks whether to open the editor anyway; false means no.
        /// </summary>
        public bool CheckOutdatedDlls()
        {
            var editorReferences = typeof(EditorWorker).Assembly.GetReferencedAssemblies();
            var outdated = new List<string>();
            foreach (Assembly assembly in LoadedAssemblies)
            {
                AssemblyName projectName = assembly.GetName();
                AssemblyName editorName = editorReferences.FirstOrDefault(x => x.Name == projectName.Name);
                if (editorName != null && projectName.Version.OlderThan(editorName.Version))
                    outdated.Add($"{projectName.Name} {projectName.Version} (editor: {editorName.Version})");
            }

            if (outdated.Any())
            {
                return MessageBox.Show(
                    "The project's libraries are older than the editor's:\r\n" +
                    string.Join("\r\n", outdated) + "\r\n\r\n" +
                    "Update them in the project and use \"Build Code\".\r\n" +
                    "Open the editor anyway?",
                    "Outdated Libraries",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK;
            }
            return true;
        }

        /// <summary>
        /// The content's XML files carry no format version to compare with the editor's, so none
        /// counts as outdated.
        /// </summary>
        public bool check_outdated_xml(string contentDirectory)
        {
            return true;
        }

        /// <summary>
        /// Opens the editor window on a new STA thread of this domain, at the launcher's position.
        /// </summary>
        public void StartTactileEditor(Point launcherLocation, ProjectString projectString, bool openingProject)
        {
            EditorOpen = true;
            EditorThread = new Thread(() =>
            {
                try
                {
                    Editor = new TactileCoreEditorForm(this, projectString);
                    Editor.StartPosition = FormStartPosition.Manual;
                    Editor.Location = launcherLocation;
                    Editor.FormClosed += Editor_FormClosed;
                    Application.Run(Editor);
                    // Under Mono this domain has an X connection of its own, which sends the closed
                    // window's removal only when it is read from again.
                    Application.DoEvents();
                }
                finally
                {
                    Editor = null;
                    EditorOpen = false;
                }
            });
            EditorThread.Name = "Tactile editor";
            EditorThread.SetApartmentState(ApartmentState.STA);
            EditorThread.Start();
        }

        private void Editor_FormClosed(object sender, FormClosedEventArgs e)
        {
            Editor = null;
            EditorOpen = false;
            if (Proxy != null)
                Proxy.editor_closed();
        }

        /// <summary>
        /// Closes the editor window, if open, and waits for its thread to end.
        /// </summary>
        public void close_editor()
        {
            TactileCoreEditorForm editor = Editor;
            if (editor != null && editor.IsHandleCreated)
                editor.Invoke((Action)editor.Close);

            if (EditorThread != null)
                EditorThread.Join();
            EditorThread = null;
        }

        /// <summary>
        /// Drops the link to the launcher before the domain is unloaded.
        /// </summary>
        public void disconnect()
        {
            Proxy = null;
            RemotingServices.Disconnect(this);
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
