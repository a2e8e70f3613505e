// Stands in for Microsoft.WindowsAPICodePack.Dialogs (the Windows API Code Pack's shell dialogs),
// which no registry serves and which needs Windows' COM file dialogs. Only the members
// NewProjectForm calls, as a folder picker over WinForms' FolderBrowserDialog.
using System;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    public class CommonOpenFileDialog : IDisposable
    {
        private readonly FolderBrowserDialog Dialog = new FolderBrowserDialog();

        /// <summary>Only folder picking is supported.</summary>
        public bool IsFolderPicker { get; set; }

        public string InitialDirectory { get; set; }

        public string DefaultFileName { get; set; }

        public string FileName { get; private set; }

        /// <summary>
        /// Opens the picker on InitialDirectory/DefaultFileName; FileName is the chosen folder.
        /// </summary>
        public CommonFileDialogResult ShowDialog(IntPtr ownerWindowHandle)
        {
            string start = InitialDirectory ?? "";
            if (!string.IsNullOrEmpty(DefaultFileName))
                start = Path.Combine(start, DefaultFileName);
            Dialog.SelectedPath = start;

            if (Dialog.ShowDialog(Control.FromHandle(ownerWindowHandle)) != DialogResult.OK)
                return CommonFileDialogResult.Cancel;

            FileName = Dialog.SelectedPath;
            return CommonFileDialogResult.Ok;
        }

        public void Dispose()
        {
            Dialog.Dispose();
        }
    }
}
