using System.Windows.Forms;

namespace TactileCoreEditor
{
	/// <summary>
	/// A message box shown over its owner window.
	/// </summary>
	static class MessageBoxEx
	{
		internal static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show(owner, text, caption, buttons, icon);
		}
	}
}
