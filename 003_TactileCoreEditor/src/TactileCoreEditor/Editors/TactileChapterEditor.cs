using System.Windows.Forms;
using TactileLibrary;
using TactileLibrary.Controls;
using TactileCoreEditor;
using TactileCoreEditor.Renaming;
using TactileCoreEditor.Forms;

namespace TactileCoreEditor.Editors {
    internal partial class TactileChapterEditor : TactileDataEditor<Data_Chapter> {
    }
}
