using System;
using System.Windows.Forms;

namespace TactileCoreEditor
{
    /// <summary>
    /// The launcher's end of the link to the project's AppDomain. The EditorWorker there calls it
    /// through a proxy from the editor's thread; FormClosed is raised on the launcher's UI thread.
    /// </summary>
    public class LauncherWorker : MarshalByRefObject
    {
        private Control UiControl;

        /// <summary>
        /// Raised when the editor window in the project's domain has closed.
        /// </summary>
        public event EventHandler FormClosed;

        /// <summary>
        /// Must be created on the launcher's UI thread.
        /// </summary>
        public LauncherWorker()
        {
            // A window handle made on this thread: BeginInvoke on it runs on this thread.
            UiControl = new Control();
            IntPtr handle = UiControl.Handle;
        }

        /// <summary>
        /// Called by the EditorWorker when its editor window has closed.
        /// </summary>
        public void editor_closed()
        {
            UiControl.BeginInvoke((Action)(() => FormClosed?.Invoke(this, EventArgs.Empty)));
        }

        /// <summary>
        /// The link lives as long as the launcher, never as long as a remoting lease.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
