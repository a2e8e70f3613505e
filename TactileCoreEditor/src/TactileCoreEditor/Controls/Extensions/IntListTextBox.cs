using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TactileCoreEditor.Controls.Extensions
{
    /// <summary>
    /// A text box holding a list of whole numbers, written "1, 2, 5". Text that isn't a number is
    /// skipped when the list is read; a null list shows as empty.
    /// </summary>
    public class IntListTextBox : TextBox
    {
        public List<int> List
        {
            get
            {
                var list = new List<int>();
                foreach (string entry in Text.Split(new[] { ',', ' ', '\r', '\n', '\t' }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    int value;
                    if (int.TryParse(entry, out value))
                        list.Add(value);
                }
                return list;
            }
            set { Text = value == null ? "" : string.Join(", ", value.Select(x => x.ToString())); }
        }
    }
}
