using System.Drawing;
using System.Windows.Forms;

namespace TactileEventEditor {
    /// <summary>
    /// A thin wrapper around EventMaplocControl that exposes wrapped properties.
    /// </summary>
    public partial class SelectMapLocationForm : Form {
        /// <summary>
        /// Get or set the map grid location.
        /// </summary>
        internal Point MapLoc {
            get { return eventMapLocControl1.MapLoc; }
            set { eventMapLocControl1.set_map_loc(value); }
        }

        public SelectMapLocationForm(string contentDirectory, string eventChapterKey) {
            InitializeComponent();
            // The map control gets its content directory and chapter key only after
            // InitializeComponent has created it.
            eventMapLocControl1.set_event_control(contentDirectory,eventChapterKey);
        }
    }
}
