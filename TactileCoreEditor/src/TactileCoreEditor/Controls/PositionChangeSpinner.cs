/*
 * Turns a bare arrow spinner into up/down position commands. The NumericUpDown rests at 1 within 0
 * to 2, so each arrow click moves it to 2 or 0. That raises PositionChangedUp or
 * PositionChangedDown, and the handler then snaps the value back to 1.
 */
using System;

namespace TactileCoreEditor.Controls
{
    using System.Windows.Forms;

    public partial class PositionChangeSpinner : UserControl
    {
        [System.ComponentModel.Browsable(true)]
        public event EventHandler PositionChangedUp;

        private void OnPositionChangedUp(EventArgs e)
        {
            PositionChangedUp?.Invoke(this, e);
        }

        [System.ComponentModel.Browsable(true)]
        public event EventHandler PositionChangedDown;

        private void OnPositionChangedDown(EventArgs e)
        {
            PositionChangedDown?.Invoke(this, e);
        }

        private bool Updating = false;

        public PositionChangeSpinner()
        {
            InitializeComponent();
        }

        private void DataPositionSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                // Resetting Value to 1 raises ValueChanged again. The flag turns that nested call
                // into a no-op, so no second event fires.
                Updating = true;
                if (((NumericUpDown)sender).Value == 2)
                {
                    OnPositionChangedUp(new EventArgs());
                }

                if (((NumericUpDown)sender).Value == 0)
                {
                    OnPositionChangedDown(new EventArgs());
                }
                ((NumericUpDown)sender).Value = 1;
                Updating = false;
            }
        }
    }
}
