/*
 * A WinForms user control that edits a palette parameter set: a base color, chosen through a color
 * selector or a color dialog, and three levels that are edited as integers 0 to 255 on paired
 * spinner and trackbar controls but stored as fractions from 0 to 1. Moving a trackbar writes its
 * value into the matching spinner. Spinner changes and color edits run RefreshParameters, which
 * rebuilds the parameters from the defaults and the controls, repaints both previews and raises
 * ParametersChanged. The Updating flag is set while the Parameters setter loads values, so spinner
 * handlers skip refreshing and the event is not raised.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TactileLibrary;
using TactileLibrary.Palette;

using TactileImageEditing;
using TactileCoreEditor.TactileBattleSpriteEditor;

namespace TactileCoreEditor.Controls.Palette
{
    public partial class PaletteParametersEditor : UserControl
    {
        /// <summary>
        /// True only inside the Parameters setter; it stops spinner ValueChanged handlers from
        /// refreshing and stops RefreshParameters from raising ParametersChanged.
        /// </summary>
        private bool Updating;

        /// <summary>
        /// Every refresh starts from a clone of this template, so any field other than the base
        /// color and the three levels comes from here and not from the last value assigned to
        /// Parameters.
        /// </summary>
        private PaletteParameters DefaultParameters;
        public PaletteParameters Parameters
        {
            // A clone is returned so that callers cannot change the editor's internal instance.
            get
            {
                return _Parameters.Clone() as PaletteParameters;
            }
            set
            {
                // Each level becomes an integer 0 to 255 by scaling and truncating. For example,
                // YellowLight 0.5 gives (int)127.5 = 127, and the refresh below stores it back as
                // 127/255 ≈ 0.498, so a round trip can shift values slightly.
                _Parameters = value.Clone() as PaletteParameters;
                Updating = true;

                PreviewColorSelector.active_color = Image_Editing.FromXnaColor(_Parameters.BaseColor);

                YellowLightTrackBar.Value = (int)( _Parameters.YellowLight * ( (float)byte.MaxValue ) );
                YellowLightSpinner.Value = (decimal)YellowLightTrackBar.Value;

                BlueShadowTrackBar.Value = (int)( _Parameters.BlueShadow * ( (float)byte.MaxValue ) );
                BlueShadowSpinner.Value = (decimal)BlueShadowTrackBar.Value;

                OriginalLightnessTrackBar.Value = (int)( _Parameters.OriginalLightness * ( (float)byte.MaxValue ) );
                OriginalLightnessSpinner.Value = (decimal)OriginalLightnessTrackBar.Value;

                // This runs once after all three controls are set. Because Updating is still true,
                // it rebuilds _Parameters without raising the event.
                RefreshParameters();

                Updating = false;
                SwatchPictureBox.Invalidate();
            }
        }
        private PaletteParameters _Parameters;

        public PaletteParametersEditor ()
        {
            InitializeComponent();
            SetDefaultParameters(new PaletteParameters(Microsoft.Xna.Framework.Color.Gray));
        }

        public void SetDefaultParameters(PaletteParameters parameters)
        {
            // The defaults and the current parameters each get their own clone of the argument.
            DefaultParameters = parameters.Clone() as PaletteParameters;
            _Parameters = parameters.Clone() as PaletteParameters;
        }

        private void RefreshParameters()
        {
            // Trackbar positions are first set from the spinners, which hold the authoritative
            // values.
            RefreshTrackbars();

            _Parameters = DefaultParameters.Clone() as PaletteParameters;

            _Parameters.BaseColor = PreviewColorSelector.XnaColor;

            // The spinners are limited to 0 to 255, so each fraction falls in 0 to 1; for example,
            // a spinner value of 200 gives 200/255 ≈ 0.784.
            _Parameters.YellowLight = (int)YellowLightSpinner.Value / ( (float)byte.MaxValue );
            _Parameters.BlueShadow = (int)BlueShadowSpinner.Value / ( (float)byte.MaxValue );
            _Parameters.OriginalLightness = (int)OriginalLightnessSpinner.Value / ( (float)byte.MaxValue );

            SwatchPictureBox.Invalidate();
            GradientPictureBox.Invalidate();

            if ( !Updating )
            {
                OnParametersChanged(this, new EventArgs());
            }
        }

        [Browsable( true )]
        public event EventHandler ParametersChanged;
        /// <summary>
        /// The null check covers the case where no handler is subscribed.
        /// </summary>
        private void OnParametersChanged ( object sender, EventArgs e )
        {
            if ( ParametersChanged != null )
            {
                ParametersChanged(sender, e);
            }
        }

        private void RefreshTrackbars ()
        {
            this.YellowLightTrackBar.Value = (int)YellowLightSpinner.Value;
            // The trackbars are tinted with pure hues at full saturation and half lightness: hue
            // 60 (yellow) here and hue 240 (blue) below. The lightness bar uses white.
            this.YellowLightTrackBar.color = ColorExtension.ColorTools.color_from_hsl(
                60.0, 1.0, 0.5, ColorExtension.Color_Bit_Depth.R8G8B8
            );
            this.YellowLightTrackBar.Invalidate();

            this.BlueShadowTrackBar.Value = (int)BlueShadowSpinner.Value;
            this.BlueShadowTrackBar.color = ColorExtension.ColorTools.color_from_hsl(
                240.0, 1.0, 0.5, ColorExtension.Color_Bit_Depth.R8G8B8
            );
            this.BlueShadowTrackBar.Invalidate();

            this.OriginalLightnessTrackBar.Value = (int)OriginalLightnessSpinner.Value;
            this.OriginalLightnessTrackBar.color = System.Drawing.Color.White;
            this.OriginalLightnessTrackBar.Invalidate();
        }

        private void PreviewColorSelector_ColorEdited ( object sender, EventArgs e )
        {
            RefreshParameters();
        }

        private void SwatchPictureBox_Click ( object sender, EventArgs e )
        {
            // The dialog opens with the selector's current color. If the user cancels, the color
            // and the parameters stay unchanged.
            PreviewColorDialog.Color = PreviewColorSelector.active_color;
            if ( PreviewColorDialog.ShowDialog() == DialogResult.OK )
            {
                PreviewColorSelector.active_color = PreviewColorDialog.Color;
                RefreshParameters();
            }
        }

        /// <summary>
        /// This is skipped during the setter, which calls RefreshParameters itself once all three
        /// spinners are set.
        /// </summary>
        private void YellowLightSpinner_ValueChanged ( object sender, EventArgs e )
        {
            if ( !Updating )
            {
                RefreshParameters();
            }
        }

        /// <summary>
        /// Scroll and MouseUp both copy the trackbar position into the spinner. NumericUpDown
        /// raises ValueChanged only when the value actually differs, so a repeated value does not
        /// refresh again.
        /// </summary>
        private void YellowLightTrackBar_Scroll ( object sender, EventArgs e )
        {
            YellowLightSpinner.Value = ( sender as TrackBar ).Value;
        }

        private void YellowLightTrackBar_MouseUp ( object sender, MouseEventArgs e )
        {
            YellowLightSpinner.Value = ( sender as TrackBar ).Value;
        }

        private void BlueShadowSpinner_ValueChanged ( object sender, EventArgs e )
        {
            if ( !Updating )
            {
                RefreshParameters();
            }
        }

        private void BlueShadowTrackBar_Scroll ( object sender, EventArgs e )
        {
            BlueShadowSpinner.Value = ( sender as TrackBar ).Value;
        }

        private void BlueShadowTrackBar_MouseUp ( object sender, MouseEventArgs e )
        {
            BlueShadowSpinner.Value = ( sender as TrackBar ).Value;
        }

        private void OriginalLightnessSpinner_ValueChanged ( object sender, EventArgs e )
        {
            if ( !Updating )
            {
                RefreshParameters();
            }
        }

        private void OriginalLightnessTrackBar_Scroll ( object sender, EventArgs e )
        {
            OriginalLightnessSpinner.Value = ( sender as TrackBar ).Value;
        }

        private void OriginalLightnessTrackBar_MouseUp ( object sender, MouseEventArgs e )
        {
            OriginalLightnessSpinner.Value = ( sender as TrackBar ).Value;
        }

        private void SwatchPictureBox_Paint ( object sender, PaintEventArgs e )
        {
            // Checkerboard tiles are drawn across the swatch in cell-size steps, and then the
            // selected color is filled over them, so any transparency in the color shows the
            // pattern beneath.
            Size cell_size = TactileBattleSpriteEditor.TactileBattleSpriteEditor.CELL_SIZE;
            using ( var b = TactileBattleSpriteEditor.TactileBattleSpriteEditor.checkerboard(cell_size) )
            {
                for ( int x = 0; x < SwatchPictureBox.Size.Width; x += cell_size.Width )
                {
                    for ( int y = 0; y < SwatchPictureBox.Size.Height; y += cell_size.Height )
                    {
                        e.Graphics.DrawImage(
                            image: b,
                            destRect: new Rectangle(new Point(x, y), cell_size),
                            srcRect: new Rectangle(Point.Empty, cell_size),
                            srcUnit: GraphicsUnit.Pixel
                        );
                    }
                }
            }

            using ( Brush brush = new SolidBrush(PreviewColorSelector.active_color) )
            {
                e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, SwatchPictureBox.Size));
            }
        }

        private void GradientPictureBox_Paint ( object sender, PaintEventArgs e )
        {
            // A new generator and palette are built from the current parameters on every repaint,
            // so the gradient always matches the latest refresh.
            PaletteGenerator palette_generator = new PaletteGenerator();
            GeneratedColorPalette palette = new GeneratedColorPalette(palette_generator, this._Parameters);

            PaletteRampSetupForm.DrawGradient(e, sender as PictureBox, palette);
        }
    }
}
