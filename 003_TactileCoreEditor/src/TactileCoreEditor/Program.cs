using System;
using System.Windows.Forms;

namespace TactileCoreEditor
{
    static class Program
    {
        /// <summary>
        /// Sets a spinner's value, clamped to its Minimum..Maximum range.
        /// </summary>
        internal static void SetSpinnerValueClamp(NumericUpDown spinner, int value)
        {
            spinner.Value = Math.Max(spinner.Minimum, Math.Min(spinner.Maximum, value));
        }

        /// <summary>
        /// Scrolls a list box back to a top index, clamped to its items.
        /// </summary>
        internal static void ClampListBoxRange(ListBox listBox, int topIndex)
        {
            if (listBox.Items.Count > 0)
                listBox.TopIndex = Math.Max(0, Math.Min(listBox.Items.Count - 1, topIndex));
        }
    }
}
