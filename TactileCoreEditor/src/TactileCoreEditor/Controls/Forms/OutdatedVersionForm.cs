using System.Reflection;
using System.Windows.Forms;

namespace TactileCoreEditor.Controls.Forms
{
    /// <summary>
    /// Tells the user that a newer version of the editor has been published.
    /// </summary>
    public partial class OutdatedVersionForm : Form
    {
        public OutdatedVersionForm()
        {
            InitializeComponent();

            VersionLabel.Text = string.Format("This version: {0}\nLatest version: {1}",
                Assembly.GetExecutingAssembly().GetName().Version, VersionChecker.LatestVersion);
        }
    }
}
