using System.Windows.Input;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;
using Cursors = System.Windows.Forms.Cursors;
using Keys = System.Windows.Forms.Keys;
using ListBox = System.Windows.Forms.ListBox;
using ListViewItem = System.Windows.Forms.ListViewItem;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using UserControl = System.Windows.Forms.UserControl;
using Panel = System.Windows.Forms.Panel;
using TactileCoreEditor.Framework.DataBindings;
using TactileCoreEditor.Interfaces;
using TactileLibrary.Battler;
using TactileLibrary;
using TextBox = System.Windows.Forms.TextBox;
using CheckBox = System.Windows.Forms.CheckBox;
using NumericUpDown = System.Windows.Forms.NumericUpDown;

namespace TactileCoreEditor.TactileBattlerEditor
{
    internal partial class TactileBattlerEditor : UserControl, IClassNameEditor, ITactileEditor
    {
    }
}
