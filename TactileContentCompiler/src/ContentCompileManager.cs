using System;
using System.Threading;
using System.Windows.Forms;
using TactileContentCompiler;
using TactileCoreEditor;

namespace XNAContentCompiler
{
    /// <summary>
    /// Shows the compile dialog on its own thread; Wait blocks the caller until it closes.
    /// </summary>
    class ContentCompileManager : IDisposable
    {
        private ProjectString ProjectStrings;
        private bool HiDef;
        private bool RecompileAll;

        private Thread Form_Thread;
        private DialogResult Result = DialogResult.None;

        public ContentCompileManager(ProjectString projectString, bool hidef, bool recompileAll)
        {
            this.ProjectStrings = projectString;
            this.HiDef = hidef;
            this.RecompileAll = recompileAll;
        }

        public void CompileContent()
        {
            Form_Thread = new Thread(new ThreadStart(this.show_form));
            Form_Thread.Name = "Compile Form Thread";
            Form_Thread.SetApartmentState(ApartmentState.STA);
            Form_Thread.Start();
        }

        private void show_form()
        {
            // The form is made, shown and disposed on this thread, which owns its handle.
            using (CompileContentForm form = new CompileContentForm(ProjectStrings, HiDef, RecompileAll))
            {
                Result = form.ShowDialog();
            }
        }

        /// <summary>
        /// Returns true when the dialog was closed with Okay after a compile that was not canceled.
        /// </summary>
        public bool Wait()
        {
            if (Form_Thread != null)
            {
                Form_Thread.Join();
            }
            return Result == DialogResult.OK;
        }

        public void Dispose()
        {
            Wait();
            Form_Thread = null;
        }
    }
}
