/*
 * Edits a gold-change event in a dialog. set_event_control clamps the translator's gold and binds
 * the spinner to it. Pressing Return commits any typed text from a focused spinner.
 */
using System.Windows.Forms;
using TactileLibrary;

namespace TactileEventEditor
{
    internal partial class ChangeGoldEventControlEditor : EventControlEditor
    {
        public ChangeGoldEventControlEditor()
        {
            InitializeComponent();
        }

        internal override void set_event_control(EventControlTranslator translator)
        {
            // The caller must pass a ChangeGoldEventTranslator, or t is null here.
            ChangeGoldEventTranslator t = translator as ChangeGoldEventTranslator;
            Translator = t;
            // Binding assigns gold to Value, and NumericUpDown rejects out-of-range values, so
            // gold is clamped first: 12000000 becomes 9999999.
            t.gold = (int)System.Math.Min(System.Math.Max((decimal)t.gold, GoldSpinner.Minimum), GoldSpinner.Maximum);
            GoldSpinner.DataBindings.Add("Value", t, "gold");
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // The binding reads Value, which parses the spinner's typed text, and writes it to
                // gold before Okay closes.
                if (GoldSpinner.Focused)
                    GoldSpinner.DataBindings["Value"].WriteValue();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
