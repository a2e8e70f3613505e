using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TactileContentData;

namespace TactileCoreEditor
{
	/// <summary>
	/// Picks the content folder that dropped files are copied into. Only the folders that hold the
	/// dropped type are offered, and the one named like the folder the files came from is chosen
	/// first.
	/// </summary>
	public partial class Content_Import_Form : Form
	{
		private List<string> Folders;

		/// <summary>
		/// The chosen folder, relative to the content directory as in ContentFolderData
		/// ("Graphics\Faces"; "" is the content root).
		/// </summary>
		internal string folder
		{
			get { return Folders[FolderListBox.SelectedIndex]; }
		}

		public Content_Import_Form(Form owner, TactileFileTypes type, string sourceDir)
		{
			InitializeComponent();
			Owner = owner;

			string pattern = "*." + type.ToString().ToLowerInvariant();
			Folders = ContentFolderData.CONTENT_FOLDERS
				.Where(x => x.Extension == pattern)
				.Select(x => x.Directory)
				.ToList();

			foreach (string f in Folders)
				FolderListBox.Items.Add(f == "" ? "Content root" : f);

			// The longest folder name the source path ends with, e.g. ".../Graphics/Faces" picks
			// "Graphics\Faces" over "Graphics".
			string source = sourceDir.Replace('\\', '/').TrimEnd('/');
			int match = -1;
			for (int i = 0; i < Folders.Count; i++)
				if (Folders[i] != "" && source.EndsWith("/" + Folders[i].Replace('\\', '/')) &&
						(match == -1 || Folders[i].Length > Folders[match].Length))
					match = i;
			FolderListBox.SelectedIndex = Math.Max(0, match);
		}

		private void FolderListBox_DoubleClick(object sender, EventArgs e)
		{
			if (FolderListBox.SelectedIndex >= 0)
			{
				DialogResult = DialogResult.OK;
			}
		}
	}
}
