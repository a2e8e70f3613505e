using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ColorExtension;

namespace TactileCoreEditor.Controls.Extensions
{
    /// <summary>
    /// Picks a 32-bit color: an RGB tab and an HSL tab of sliders with spinners, and an alpha row
    /// below them. ColorEdited is raised only for edits made through the controls.
    /// </summary>
    public partial class ColorSelector32 : UserControl
    {
        /// <summary>
        /// Set while the controls are refreshed from the color, so their change handlers do nothing.
        /// </summary>
        private bool Updating;
        private Color ActiveColor = Color.Black;
        private Dictionary<TrackBar, NumericUpDown> TrackBarSpinners;

        public ColorSelector32()
        {
            InitializeComponent();
            TrackBarSpinners = new Dictionary<TrackBar, NumericUpDown>
            {
                { RedTrackBar, RedSpinner }, { GreenTrackBar, GreenSpinner }, { BlueTrackBar, BlueSpinner },
                { HueTrackBar, HueSpinner }, { SaturationTrackBar, SaturationSpinner }, { LightnessTrackBar, LightnessSpinner },
                { AlphaTrackBar, AlphaSpinner }
            };
            RefreshControls(true);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color active_color
        {
            get { return ActiveColor; }
            set
            {
                ActiveColor = value;
                RefreshControls(true);
            }
        }

        public Microsoft.Xna.Framework.Color XnaColor
        {
            get { return new Microsoft.Xna.Framework.Color(ActiveColor.R, ActiveColor.G, ActiveColor.B, ActiveColor.A); }
            set { active_color = TactileImageEditing.Image_Editing.FromXnaColor(value); }
        }

        [DefaultValue(0)]
        public int SelectedTabIndex
        {
            get { return ColorTabControl.SelectedIndex; }
            set { ColorTabControl.SelectedIndex = value; }
        }

        [Browsable(true)]
        public event EventHandler ColorEdited;
        private void OnColorEdited(EventArgs e)
        {
            ColorEdited?.Invoke(this, e);
        }

        /// <summary>
        /// Shows the active color in the controls. The HSL spinners are left alone when the edit
        /// came from them, since converting back through RGB would move them.
        /// </summary>
        private void RefreshControls(bool refreshHsl)
        {
            Updating = true;
            RedSpinner.Value = ActiveColor.R;
            GreenSpinner.Value = ActiveColor.G;
            BlueSpinner.Value = ActiveColor.B;
            AlphaSpinner.Value = ActiveColor.A;
            if (refreshHsl)
            {
                double hue = ActiveColor.GetPreciseHue();
                // A grey has no hue; the slider keeps the one it had.
                if (!double.IsNaN(hue))
                    HueSpinner.Value = (decimal)Math.Min(360, Math.Round(hue));
                SaturationSpinner.Value = (decimal)Math.Min(100, Math.Round(ActiveColor.GetHSLSaturation() * 100));
                LightnessSpinner.Value = (decimal)Math.Min(100, Math.Round(ActiveColor.GetBrightness() * 100));
            }

            foreach (var pair in TrackBarSpinners)
            {
                pair.Key.Value = (int)pair.Value.Value;
                ((Color_TrackBar)pair.Key).color = Color.FromArgb(255, ActiveColor);
                pair.Key.Invalidate();
            }
            Updating = false;
        }

        private void RgbSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (Updating)
                return;
            ActiveColor = Color.FromArgb(ActiveColor.A, (int)RedSpinner.Value, (int)GreenSpinner.Value, (int)BlueSpinner.Value);
            RefreshControls(true);
            OnColorEdited(new EventArgs());
        }

        private void HslSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (Updating)
                return;
            Color color = ColorTools.color_from_hsl((double)HueSpinner.Value,
                (double)SaturationSpinner.Value / 100, (double)LightnessSpinner.Value / 100);
            ActiveColor = Color.FromArgb(ActiveColor.A, color);
            RefreshControls(false);
            OnColorEdited(new EventArgs());
        }

        private void AlphaSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (Updating)
                return;
            ActiveColor = Color.FromArgb((int)AlphaSpinner.Value, ActiveColor);
            RefreshControls(false);
            OnColorEdited(new EventArgs());
        }

        /// <summary>
        /// A slider only writes its spinner; the spinner's ValueChanged applies the edit.
        /// </summary>
        private void TrackBar_Scroll(object sender, EventArgs e)
        {
            TrackBar trackBar = (TrackBar)sender;
            TrackBarSpinners[trackBar].Value = trackBar.Value;
        }
    }
}
