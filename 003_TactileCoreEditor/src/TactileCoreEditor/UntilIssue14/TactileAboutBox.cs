using System.Windows.Forms;

namespace TactileCoreEditor.Controls.Forms
{
    // Temporary (issue 15): Help > About... opens TactileAboutBox, which issue 14 writes in
    // src/TactileCoreEditor/Controls/Forms/TactileAboutBox.cs. The csproj drops this file once
    // that one exists.
    class TactileAboutBox : Form
    {
        public TactileAboutBox()
        {
            Text = "About";
        }
    }
}
