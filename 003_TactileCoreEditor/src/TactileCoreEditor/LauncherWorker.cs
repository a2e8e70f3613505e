using System;
using System.Threading;
using System.Windows.Forms;

namespace TactileCoreEditor
{
    /// <summary>
    /// The launcher's end of the link to the project's AppDomain. The EditorWorker there calls it
    /// through a proxy from the editor's thread; FormClosed is raised on the launcher's UI thread.
    /// </summary>
    public class LauncherWorker : MarshalByRefObject
    {
        private SynchronizationContext UiContext;

        /// <summary>
        /// Raised when the editor window in the project's domain has closed.
        /// </summary>
        public event EventHandler FormClosed;

        /// <summary>
        /// Must be created on the launcher's UI thread.
        /// </summary>
        public LauncherWorker()
        {
            UiContext = SynchronizationContext.Current as WindowsFormsSynchronizationContext ??
                new WindowsFormsSynchronizationContext();
        }

        /// <summary>
        /// Called by the EditorWorker when its editor window has closed.
        /// </summary>
        public void editor_closed()
        {
            UiContext.Post(state => FormClosed?.Invoke(this, EventArgs.Empty), null);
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
