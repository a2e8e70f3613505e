/*
 * Keeps a newest-first list of recently used file paths and mirrors it into a per-user registry
 * subkey and a menu's dropdown. Initialize loads the stored list and builds the menu; each Add
 * then reorders and trims the list, writes it back and rebuilds the menu. Clicking an item passes
 * its full path to the owner's OpenMRUFile, and right-clicking raises ItemRightClicked. Registry
 * failures are only traced, so the menu keeps working from memory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TactileCoreEditor.MRU
{
    /// <summary>
    /// Keeps the most recently used files in a menu item's submenu, newest first, and stores them
    /// as the values File1..FileN of the subkey "MRU" under a registry key of the current user.
    /// </summary>
    public class MRUManager
    {
        private const string MRU_KEY = "MRU";
        private const int MAX_FILES = 10;

        private IMRUClient Owner;
        private ToolStripMenuItem RecentItem;
        private string RegistryPath;
        /// <summary>
        /// Newest first, never more than MAX_FILES entries after Add.
        /// </summary>
        private List<string> Files = new List<string>();

        /// <summary>
        /// Longer paths are shortened in the menu; 0 shows them whole.
        /// </summary>
        public int MaxDisplayNameLength { get; set; }

        /// <summary>
        /// Raised when a recent file item is right-clicked.
        /// </summary>
        public event EventHandler ItemRightClicked;

        /// <summary>
        /// Must run before Add, since RefreshMenu uses RecentItem and Item_Click uses Owner.
        /// </summary>
        public void Initialize(IMRUClient owner, ToolStripMenuItem recentItem, string registryPath)
        {
            Owner = owner;
            RecentItem = recentItem;
            RegistryPath = registryPath + @"\" + MRU_KEY;

            LoadFromRegistry();
            RefreshMenu();
        }

        /// <summary>
        /// Puts a file at the top of the list.
        /// </summary>
        public void Add(string file)
        {
            // A path already listed under any letter case is removed first, so re-adding moves it
            // to the top instead of duplicating it.
            Files.RemoveAll(x => string.Equals(x, file, StringComparison.OrdinalIgnoreCase));
            Files.Insert(0, file);
            if (Files.Count > MAX_FILES)
                Files.RemoveRange(MAX_FILES, Files.Count - MAX_FILES);

            SaveToRegistry();
            RefreshMenu();
        }

        private void LoadFromRegistry()
        {
            // If reading throws partway, the entries read so far are kept.
            Files.Clear();
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryPath))
                {
                    if (key == null)
                        return;
                    for (int i = 1; i <= MAX_FILES; i++)
                    {
                        // Missing or empty values are skipped, so a gap such as File2 absent pulls
                        // File3 up to second place.
                        string file = key.GetValue("File" + i) as string;
                        if (!string.IsNullOrEmpty(file))
                            Files.Add(file);
                    }
                }
            }
            catch
            {
                Trace.WriteLine("MRU LoadFromRegistry failed");
            }
        }

        private void SaveToRegistry()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryPath))
                {
                    // Values past the list's count are deleted so that a shorter list does not
                    // bring back stale entries on the next load.
                    for (int i = 1; i <= MAX_FILES; i++)
                    {
                        if (i <= Files.Count)
                            key.SetValue("File" + i, Files[i - 1]);
                        else
                            key.DeleteValue("File" + i, false);
                    }
                }
            }
            catch
            {
                Trace.WriteLine("MRU SaveToRegistry failed");
            }
        }

        private void RefreshMenu()
        {
            RecentItem.DropDownItems.Clear();
            foreach (string file in Files)
            {
                var item = new ToolStripMenuItem(DisplayName(file));
                // The menu text may be shortened, so the full path is kept in Tag for Item_Click.
                item.Tag = file;
                item.ToolTipText = file;
                item.Click += Item_Click;
                item.MouseUp += Item_MouseUp;
                RecentItem.DropDownItems.Add(item);
            }
            // An empty list leaves the submenu disabled.
            RecentItem.Enabled = Files.Any();
        }

        /// <summary>
        /// Keeps the start of the path and as many whole folders from its end as fit, e.g.
        /// "C:\Games\...\MyGame\MyGame.sln".
        /// </summary>
        private string DisplayName(string file)
        {
            if (MaxDisplayNameLength <= 0 || file.Length <= MaxDisplayNameLength)
                return file;

            const string ELLIPSIS = "...";
            string root = Path.GetPathRoot(file) ?? "";
            string tail = Path.GetFileName(file);
            string folder = Path.GetDirectoryName(file);
            // Example with a 25-character limit: "C:\Games\Tactile\MyGame\MyGame.sln" first takes
            // "MyGame\MyGame.sln" (3+3+1+17=24 fits), then "Tactile\..." would need 32, so the
            // result is "C:\...\MyGame\MyGame.sln".
            while (!string.IsNullOrEmpty(folder) && folder.Length > root.Length)
            {
                string next = Path.Combine(Path.GetFileName(folder), tail);
                if (root.Length + ELLIPSIS.Length + 1 + next.Length > MaxDisplayNameLength)
                    break;
                tail = next;
                folder = Path.GetDirectoryName(folder);
            }
            return root + ELLIPSIS + Path.DirectorySeparatorChar + tail;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            Owner.OpenMRUFile((string)((ToolStripItem)sender).Tag);
        }

        private void Item_MouseUp(object sender, MouseEventArgs e)
        {
            // The clicked menu item is passed as sender, so a handler can read its Tag.
            if (e.Button == MouseButtons.Right)
                ItemRightClicked?.Invoke(sender, EventArgs.Empty);
        }
    }
}
