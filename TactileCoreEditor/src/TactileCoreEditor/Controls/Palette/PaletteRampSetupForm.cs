/*
 * Lets the user tune how a SpriteRamp generates colors from a base color, with side-by-side sprite
 * previews. The constructor copies the source sprite and recolors the copy with the ramp's own
 * colors; RefreshPalette then does all recomputation. It rebuilds both generated palettes, syncs
 * the advanced controls, rebuilds the recolored sprite, updates the error label and invalidates
 * the previews. Every input handler first changes the Ramp (base index, generator values, dragged
 * gradient stops) and then calls RefreshPalette. The Updating flag stops ValueChanged and
 * CheckedChanged handlers from writing back while code sets control values, and the form disposes
 * its two bitmaps when it closes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using TactileCoreEditor.TactileBattleSpriteEditor;
using TactileImageEditing;
using TactileLibrary.Palette;
using Color = Microsoft.Xna.Framework.Color;
using MathHelper = Microsoft.Xna.Framework.MathHelper;

namespace TactileCoreEditor.Controls.Palette
{
    public partial class PaletteRampSetupForm : Form
    {
        /// <summary>
        /// PALETTE_SIZE is the pixel side of each swatch. STOP_SIZE is the side of an active
        /// gradient-stop marker and the height of the strip at the gradient's bottom where clicks
        /// can pick up a stop.
        /// </summary>
        const int
            PALETTE_SIZE = 16,
            STOP_SIZE = 11;

        /// <summary>
        /// DefaultColorBmp and RecoloredBmp are owned and disposed by this form. SourceBmp belongs
        /// to the caller and is only read.
        /// </summary>
        Bitmap SourceBmp, DefaultColorBmp = null, RecoloredBmp = null;
        /// <summary>
        /// Every edit is written straight into this object while the form is open.
        /// </summary>
        readonly SpriteRamp Ramp = null;
        readonly Color DarkestColor;
        /// <summary>
        /// Both palettes are null until the constructor's first RefreshPalette, and the paint
        /// handlers dereference them, so that call must come before any paint.
        /// </summary>
        GeneratedColorPalette ColorPalette = null;
        IndexedGeneratedPalette IndexedPalette = null;
        /// <summary>
        /// Set while code assigns control values so their change handlers return early. Without it,
        /// those handlers would push values back into the Ramp and re-enter RefreshPalette.
        /// </summary>
        bool Updating = false;

        public PaletteRampSetupForm(Bitmap bmp, SpriteRamp ramp, Color darkestColor)
        {
            InitializeComponent();

            this.SourceBmp = bmp;
            this.Ramp = ramp;
            this.DarkestColor = darkestColor;

            // Guarded so the CheckedChanged handler does not call RefreshPalette before the
            // palettes and bitmaps exist.
            Updating = true;
            this.BlueYellowAdjustmentsCheckBox.Checked = this.Ramp.BlueYellowAdjustments;
            Updating = false;

            string ramp_name = ramp.Name;
            if (string.IsNullOrEmpty(ramp_name))
                ramp_name = "[...]";
            this.Text = $"{this.Text} - {ramp_name}";

            // The original and generated rows hold Count + 2 slots: a black slot before the
            // entries and a white slot after them. With Count 6 that is 8 * 16 = 128 px. The
            // adjustments row has only the Count entries.
            this.PalettePictureBox.Size = new Size((this.Ramp.Count + 2) * PALETTE_SIZE, PALETTE_SIZE);
            this.OutputPalettePictureBox.Size = new Size((this.Ramp.Count + 2) * PALETTE_SIZE, PALETTE_SIZE);
            this.PaletteAdjustmentsPictureBox.Size = new Size(this.Ramp.Count * PALETTE_SIZE, PALETTE_SIZE);

            // Changing Minimum or Maximum can clamp a control's value and raise ValueChanged,
            // which is why this whole block runs under Updating.
            Updating = true;
            this.BaseIndexSpinner.Maximum = Ramp.Count;
            this.BaseIndexSpinner.Value = (decimal)BaseColorIndex;

            // The generator ranges are fractions, scaled by 255 and truncated into integer control
            // units; a minimum of 0.25 becomes (int)63.75 = 63. Each spinner and its trackbar get
            // identical bounds, so the Scroll handlers can copy values across without going out of
            // range.
            this.SpecularitySpinner.Minimum = SpecularityTrackBar.Minimum = (int)(PaletteGenerator.SpecularityRange().Minimum * 255);
            this.SpecularitySpinner.Maximum = SpecularityTrackBar.Maximum = (int)(PaletteGenerator.SpecularityRange().Maximum * 255);

            this.ShadowSpinner.Minimum = ShadowTrackBar.Minimum = (int)(PaletteGenerator.ShadowRange().Minimum * 255);
            this.ShadowSpinner.Maximum = ShadowTrackBar.Maximum = (int)(PaletteGenerator.ShadowRange().Maximum * 255);

            this.BlackLevelSpinner.Minimum = BlackLevelTrackBar.Minimum = (int)(PaletteGenerator.BlackRange().Minimum * 255);
            this.BlackLevelSpinner.Maximum = BlackLevelTrackBar.Maximum = (int)(PaletteGenerator.BlackRange().Maximum * 255);
            Updating = false;

            // The copy is drawn at the source size and then recolored so that each sprite entry's
            // Value color becomes its ramp Color. The left preview therefore shows the ramp's own
            // colors. ToDictionary throws if two entries share a Value color.
            DefaultColorBmp = new Bitmap(SourceBmp.Width, SourceBmp.Height);
            using (var g = Graphics.FromImage(DefaultColorBmp))
                g.DrawImage(SourceBmp, new Rectangle(Point.Empty, DefaultColorBmp.Size), new Rectangle(Point.Empty, DefaultColorBmp.Size), GraphicsUnit.Pixel);
            Image_Editing.recolor(DefaultColorBmp, Ramp.SpriteEntries().ToDictionary(x => Image_Editing.FromXnaColor(x.Value), x => Image_Editing.FromXnaColor(x.Color)));

            RefreshPalette();
        }

        /// <summary>
        /// The index is a float, so the base color can sit between two entries. The Ramp stores it;
        /// the setter reads it back into the spinner so the spinner shows what the Ramp actually
        /// kept.
        /// </summary>
        private float BaseColorIndex
        {
            get
            {
                return Ramp.BaseColorIndex;
            }
            set
            {
                Ramp.SetBaseColor(value);

                // The previous flag is restored rather than cleared, so a caller that is already
                // inside an update stays guarded.
                bool prev_updating = this.Updating;
                this.Updating = true;
                this.BaseIndexSpinner.Value = (decimal)BaseColorIndex;
                this.Updating = prev_updating;

                PalettePictureBox.Invalidate();
            }
        }

        /// <summary>
        /// On the Setup tab, parameters come from the ramp's defaults, adjustments are recomputed,
        /// and the preview editor is reset to them. Switching to Preview therefore starts from
        /// current defaults. On the Preview tab, the user's edited parameters are used and the
        /// adjustments are left alone.
        /// </summary>
        private void RefreshPalette()
        {
            if (this.RampEditorTabControl.SelectedTab == this.RampSetupTapPage)
            {
                var parameters = Ramp.DefaultParameters();
                Ramp.RefreshAdjustments();

                PreviewParametersEditor.SetDefaultParameters(parameters);
                PreviewParametersEditor.Parameters = parameters;
                ColorPalette = Ramp.GetColorPalette(parameters);
                IndexedPalette = Ramp.GetIndexedPalette(parameters);
            }
            else
            {
                var parameters = PreviewParametersEditor.Parameters;
                ColorPalette = Ramp.GetColorPalette(parameters);
                IndexedPalette = Ramp.GetIndexedPalette(parameters);
            }

            RefreshAdvanced();
            RefreshRecoloredBmp();

            // The error is scaled by 100 and shown with three decimals; 0.01234 displays as
            // "Error: 1.234".
            float error = Ramp.GetError(ColorPalette);
            ErrorLabel.Text = string.Format("Error: {0:0.000}", error * 100);

            // PalettePictureBox is not invalidated here; the BaseColorIndex setter does that.
            this.GradientPictureBox.Invalidate();
            this.OutputPalettePictureBox.Invalidate();
            this.PaletteAdjustmentsPictureBox.Invalidate();
            this.RecoloredSpritePictureBox.Invalidate();
        }

        /// <summary>
        /// Each generator value (a fraction) is scaled by 255, truncated, and clamped into its
        /// spinner's range; a specularity of 0.1 gives 25, which is raised to the spinner minimum.
        /// The spinners are written under Updating so their handlers don't send the values back to
        /// the generator.
        /// </summary>
        private void RefreshAdvanced()
        {
            this.Updating = true;
            var generator = Ramp.GetGenerator();
            this.SpecularitySpinner.Value = Math.Max(SpecularitySpinner.Minimum, Math.Min(SpecularitySpinner.Maximum, (decimal)(int)(generator.Specularity * 255)));
            this.ShadowSpinner.Value = Math.Max(ShadowSpinner.Minimum, Math.Min(ShadowSpinner.Maximum, (decimal)(int)(generator.ShadowAmount * 255)));
            this.BlackLevelSpinner.Value = Math.Max(BlackLevelSpinner.Minimum, Math.Min(BlackLevelSpinner.Maximum, (decimal)(int)(generator.BlackLevel * 255)));
            this.BaseLightnessSpinner.Value = Math.Max(BaseLightnessSpinner.Minimum, Math.Min(BaseLightnessSpinner.Maximum, (decimal)(int)(generator.BaseLightness * 255)));

            this.Updating = false;

            // The trackbars are wired only to Scroll and MouseUp, and neither fires when Value is
            // set from code. The trackbar bounds match their spinners, so these assignments stay
            // in range. Each bar is colored with HSV (0, 0, 1), which is white.
            this.SpecularityTrackBar.Value = (int)this.SpecularitySpinner.Value;
            this.SpecularityTrackBar.color = ColorExtension.ColorTools.color_from_hsv(0, 0, 1, ColorExtension.Color_Bit_Depth.R8G8B8);
            this.SpecularityTrackBar.Invalidate();

            this.ShadowTrackBar.Value = (int)this.ShadowSpinner.Value;
            this.ShadowTrackBar.color = ColorExtension.ColorTools.color_from_hsv(0, 0, 1, ColorExtension.Color_Bit_Depth.R8G8B8);
            this.ShadowTrackBar.Invalidate();

            this.BaseLightnessTrackBar.Value = (int)this.BaseLightnessSpinner.Value;
            this.BaseLightnessTrackBar.color = ColorExtension.ColorTools.color_from_hsv(0, 0, 1, ColorExtension.Color_Bit_Depth.R8G8B8);
            this.BaseLightnessTrackBar.Invalidate();

            this.BlackLevelTrackBar.Value = (int)this.BlackLevelSpinner.Value;
            this.BlackLevelTrackBar.color = ColorExtension.ColorTools.color_from_hsv(0, 0, 1, ColorExtension.Color_Bit_Depth.R8G8B8);
            this.BlackLevelTrackBar.Invalidate();
        }

        /// <summary>
        /// Builds the right-hand preview. The map starts as entry Value to ramp Color, and then
        /// every ramp index is overridden with a generated color. On Preview that color comes from
        /// IndexedPalette by index; on Setup it is sampled from ColorPalette at the entry's
        /// position values[i]. Sprite entries not reached by the loop keep their ramp color.
        /// </summary>
        private void RefreshRecoloredBmp()
        {
            if (RecoloredBmp != null)
            {
                RecoloredBmp.Dispose();
                RecoloredBmp = null;
            }

            var conversion_pairs = Ramp.SpriteEntries().ToDictionary(x => Image_Editing.FromXnaColor(x.Value), x => Image_Editing.FromXnaColor(x.Color));
            var values = Ramp.ColorValues;
            for (int i = 0; i < Ramp.Count; ++i)
            {
                Color output_color;
                if (this.RampEditorTabControl.SelectedTab == this.RampPreviewTabPage)
                    output_color = IndexedPalette.GetColor(i);
                else
                    output_color = ColorPalette.GetColor(values[i]);
                conversion_pairs[Image_Editing.FromXnaColor(Ramp.GetEntry(i).Value)] = Image_Editing.FromXnaColor(output_color);
            }

            RecoloredBmp = new Bitmap(SourceBmp.Width, SourceBmp.Height);
            using (var g = Graphics.FromImage(RecoloredBmp))
                g.DrawImage(SourceBmp, new Rectangle(Point.Empty, RecoloredBmp.Size), new Rectangle(Point.Empty, RecoloredBmp.Size), GraphicsUnit.Pixel);
            Image_Editing.recolor(RecoloredBmp, conversion_pairs);
        }

        /// <summary>
        /// The base entry is skipped because its position is fixed by the base index. The
        /// comparison is int against float, so only an integral base index excludes an entry; with
        /// a base of 2.5, none is skipped.
        /// </summary>
        private void SetValue(int index, float value)
        {
            if (index == BaseColorIndex)
                return;

            var color = Ramp.GetEntry(index).Color;
            Ramp.AdjustGeneratorValue(color, value);
        }

        /// <summary>
        /// Maps a 0..1 position to a pixel x; at width 463, 0.5 gives 231.
        /// </summary>
        private int GradientStopPosition(PictureBox box, float percent)
        {
            return (int)(box.Width * percent);
        }

        /// <summary>
        /// Stops are draggable unless they are the base entry; this uses the same int-to-float rule
        /// as SetValue.
        /// </summary>
        private bool GradientStopActive(int index)
        {
            return index != BaseColorIndex;
        }

        private float GradientStopDistance(int index, float value)
        {
            var values = Ramp.ColorValues;
            return Math.Abs(value - values[index]);
        }

        /// <summary>
        /// -1 means no stop is being dragged.
        /// </summary>
        int SelectedStop = -1;
        private void CancelStopSelection()
        {
            SelectedStop = -1;
        }

        /// <summary>
        /// Tries each integer base index from 0 to Count - 1 with a full RefreshPalette and keeps
        /// the lowest error; on a tie, the earliest index wins. -2 marks "nothing tried yet", so
        /// with Count 0 the loop is skipped and nothing is applied. The form is disabled for the
        /// duration of the loop.
        /// </summary>
        private void MinimizeErrorButton_Click(object sender, EventArgs e)
        {
            Enabled = false;
            float min_error = 0;
            int min_index = -2;

            for (int i = 0; i < Ramp.Count; ++i)
            {
                Ramp.SetBaseColor(i);
                RefreshPalette();
                float error = Ramp.GetError(ColorPalette);
                if (min_index == -2 || error < min_error)
                {
                    min_error = error;
                    min_index = i;
                }
            }

            // The winner is assigned through the property rather than SetBaseColor, so the spinner
            // and palette swatches are synced. The final refresh then restores that winner's
            // palette over the last one tried.
            if (min_index >= -1)
            {
                BaseColorIndex = min_index;
                RefreshPalette();
            }

            Enabled = true;

            return;
        }

        private void BlueYellowAdjustmentsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Updating)
                return;

            Ramp.BlueYellowAdjustments = BlueYellowAdjustmentsCheckBox.Checked;
            RefreshPalette();
        }

        /// <summary>
        /// The slot is x / 16 - 1: x = 5 gives -1 (the black slot), x = 40 gives 1. The white slot
        /// gives Count, so clicks set whole indices from -1 to Count.
        /// </summary>
        private void PalettePictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int index = e.Location.X / PALETTE_SIZE - 1;
                BaseColorIndex = index;
                RefreshPalette();
            }
        }

        private void BaseIndexSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (Updating)
                return;

            // The spinner allows fractional values, unlike clicks on the palette.
            BaseColorIndex = (float)this.BaseIndexSpinner.Value;
            RefreshPalette();
        }

        /// <summary>
        /// Converts x to a fraction of the width. Only presses in the bottom STOP_SIZE pixels can
        /// grab a stop.
        /// </summary>
        private void GradientPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point location = e.Location;
                float value = (float)location.X / GradientPictureBox.Width;

                if (location.Y > GradientPictureBox.Height - STOP_SIZE)
                {
                    var active_indicies = Enumerable.Range(0, Ramp.Count).Where(x => GradientStopActive(x));
                    var values = Ramp.ColorValues;
                    if (active_indicies.Any())
                    {
                        // OrderBy followed by GroupBy keeps the nearest distance group first, so
                        // all stops tied at the nearest spot are kept together. If the press is
                        // left of them, the first index is taken; otherwise the last. Stacked
                        // stops can therefore be pulled apart in either direction.
                        var closests = active_indicies.OrderBy(x => GradientStopDistance(x, value)).GroupBy(x => GradientStopDistance(x, value)).First().ToList();
                        int closest_index;
                        if (value < values[closests.First()])
                            closest_index = closests.First();
                        else
                            closest_index = closests.Last();
                        int closest_position = GradientStopPosition(GradientPictureBox, values[closest_index]);

                        // The press must land within 5 px of that stop; otherwise the selection is
                        // cancelled below.
                        if (Math.Abs(location.X - closest_position) <= 5)
                        {
                            SelectedStop = closest_index;
                            return;
                        }
                    }
                }
            }

            CancelStopSelection();
        }

        /// <summary>
        /// A drag writes the clamped 0..1 position into the ramp on every move. Any move without
        /// the left button held drops the selection.
        /// </summary>
        private void GradientPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (SelectedStop != -1 && e.Button == MouseButtons.Left)
            {
                Point location = e.Location;
                float value = (float)location.X / GradientPictureBox.Width;
                SetValue(SelectedStop, MathHelper.Clamp(value, 0, 1));
                RefreshPalette();
            }
            else
                CancelStopSelection();
        }

        private void GradientPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            CancelStopSelection();
        }

        private void SpecularitySpinner_ValueChanged(object sender, EventArgs e)
        {
            if (Updating)
                return;

            // Converts spinner units back to a fraction (128 gives about 0.502). RefreshPalette
            // then re-reads the generator through RefreshAdvanced, so the spinner shows the value
            // that was actually stored.
            float value = (int)(sender as NumericUpDown).Value / 255.0f;
            Ramp.SetGeneratorSpecularity(value);
            RefreshPalette();
        }

        /// <summary>
        /// Setting the spinner raises its ValueChanged, which does the real work; NumericUpDown
        /// raises nothing when the value is unchanged. The MouseUp handlers repeat this to catch
        /// the bar's final position.
        /// </summary>
        private void SpecularityTrackBar_Scroll(object sender, EventArgs e)
        {
            this.SpecularitySpinner.Value = (sender as TrackBar).Value;
        }

        private void SpecularityTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.SpecularitySpinner.Value = (sender as TrackBar).Value;
        }

        private void ShadowSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (Updating)
                return;

            float value = (int)(sender as NumericUpDown).Value / 255.0f;
            Ramp.SetGeneratorShadow(value);
            RefreshPalette();
        }

        private void ShadowTrackBar_Scroll(object sender, EventArgs e)
        {
            this.ShadowSpinner.Value = (sender as TrackBar).Value;
        }

        private void ShadowTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.ShadowSpinner.Value = (sender as TrackBar).Value;
        }

        private void BlackLevelSpinner_ValueChanged(object sender, EventArgs e)
        {
            if (Updating)
                return;

            float value = (int)(sender as NumericUpDown).Value / 255.0f;
            Ramp.SetGeneratorBlack(value);
            RefreshPalette();
        }

        private void BlackLevelTrackBar_Scroll(object sender, EventArgs e)
        {
            this.BlackLevelSpinner.Value = (sender as TrackBar).Value;
        }

        private void BlackLevelTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.BlackLevelSpinner.Value = (sender as TrackBar).Value;
        }

        /// <summary>
        /// The selected tab decides both where the parameters come from and which palette recolors
        /// the sprite, so a switch needs a full refresh.
        /// </summary>
        private void RampEditorTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshPalette();
        }

        private void PreviewParametersEditor_ParametersChanged(object sender, EventArgs e)
        {
            RefreshPalette();
        }

        private void DarknessPictureBox_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(Image_Editing.FromXnaColor(DarkestColor));
        }

        /// <summary>
        /// Draws slots -1 through Count. The two end slots are inset by 1 px and are black and
        /// white; the rest are entry colors.
        /// </summary>
        private void PalettePictureBox_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(System.Drawing.Color.Gray);
            for (int i = -1; i <= Ramp.Count; ++i)
            {
                var rect = new Rectangle((i + 1) * PALETTE_SIZE, 0, PALETTE_SIZE, PALETTE_SIZE);
                Color converted;
                if (i >= 0 && i < Ramp.Count)
                    converted = Ramp.GetEntry(i).Color;
                else
                {
                    rect = new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 2, rect.Height - 2);
                    if (i <= -1)
                        converted = Color.Black;
                    else
                        converted = Color.White;
                }

                using (var brush = new SolidBrush(Image_Editing.FromXnaColor(converted)))
                    e.Graphics.FillRectangle(brush, rect);
            }

            // The cursor's x follows the float base index, so 1.5 gives 2.5 * 16 + 2 = 42, between
            // two swatches. A 4 px black outline under a 2 px white one keeps it visible on any
            // color.
            using (var cursor_pen = new Pen(System.Drawing.Color.Black, 4))
                e.Graphics.DrawRectangle(cursor_pen, new Rectangle((int)((BaseColorIndex + 1) * PALETTE_SIZE) + 2, 2, PALETTE_SIZE - 4, PALETTE_SIZE - 4));
            using (var cursor_pen = new Pen(System.Drawing.Color.White, 2))
                e.Graphics.DrawRectangle(cursor_pen, new Rectangle((int)((BaseColorIndex + 1) * PALETTE_SIZE) + 2, 2, PALETTE_SIZE - 4, PALETTE_SIZE - 4));
        }

        /// <summary>
        /// Entries start one slot in, so they line up with the original row beneath its black slot.
        /// The end slots are left unpainted.
        /// </summary>
        private void OutputPalettePictureBox_Paint(object sender, PaintEventArgs e)
        {
            var values = Ramp.ColorValues;
            for (int i = 0; i < Ramp.Count; ++i)
            {
                using (var brush = new SolidBrush(Image_Editing.FromXnaColor(ColorPalette.GetColor(values[i]))))
                    e.Graphics.FillRectangle(brush, new Rectangle((i + 1) * PALETTE_SIZE, 0, PALETTE_SIZE, PALETTE_SIZE));
            }
        }

        /// <summary>
        /// The background is the palette's base color at lightness 0.5. Each entry shows that color
        /// plus its ramp adjustment, inside a 1 px black frame.
        /// </summary>
        private void PaletteAdjustmentsPictureBox_Paint(object sender, PaintEventArgs e)
        {
            var base_color = ColorPalette.BaseColor;
            base_color = base_color.SetLightness(0.5f);
            var base_color_rgb = base_color.GetColor();
            e.Graphics.Clear(Image_Editing.FromXnaColor(base_color_rgb));
            for (int i = 0; i < Ramp.Count; ++i)
            {
                var adjusted_color = Image_Editing.FromXnaColor(base_color_rgb + Ramp.Adjustments[i]);
                using (var brush = new SolidBrush(System.Drawing.Color.Black))
                    e.Graphics.FillRectangle(brush, new Rectangle(i * PALETTE_SIZE + 2, 2, PALETTE_SIZE - 4, PALETTE_SIZE - 4));
                using (var brush = new SolidBrush(adjusted_color))
                    e.Graphics.FillRectangle(brush, new Rectangle(i * PALETTE_SIZE + 3, 3, PALETTE_SIZE - 6, PALETTE_SIZE - 6));
            }
        }

        private void GradientPictureBox_Paint(object sender, PaintEventArgs e)
        {
            DrawGradient(e, sender as PictureBox, ColorPalette);

            // A fractional base index has no matching entry, so the base color is drawn as an
            // extra larger, inactive stop at 0.6.
            if (BaseColorIndex != (int)BaseColorIndex)
                DrawGradientStop(e, sender as PictureBox, Image_Editing.FromXnaColor(Ramp.BaseColor), 0.6f, false);

            var values = Ramp.ColorValues;
            for (int i = 0; i < Ramp.Count; ++i)
                DrawGradientStop(e, sender as PictureBox, Image_Editing.FromXnaColor(Ramp.GetEntry(i).Color), values[i], GradientStopActive(i));
        }

        /// <summary>
        /// Builds the blend positions from the anchors plus one midpoint between each pair, because
        /// the inner loop only runs for j = 1. Anchors [0, 0.5, 1] become [0, 0.25, 0.5, 0.75, 1].
        /// GDI+ requires the first position to be 0 and the last to be 1, so AnchorValues must
        /// begin at 0 and end at 1.
        /// </summary>
        public static void DrawGradient(PaintEventArgs e, PictureBox box, GeneratedColorPalette palette)
        {
            float[] anchor_percents = GeneratedColorPalette.AnchorValues().ToArray();
            float[] percents = new float[(anchor_percents.Length - 1) * 2 + 1];
            for (int i = 0; i < anchor_percents.Length - 1; ++i)
            {
                percents[i * 2] = anchor_percents[i];
                for (int j = 1; j < 2; ++j)
                    percents[i * 2 + j] = MathHelper.Lerp(anchor_percents[i], anchor_percents[i + 1], j / 2f);
            }
            percents[percents.Length - 1] = anchor_percents[anchor_percents.Length - 1];

            // The white and black end colors are placeholders; InterpolationColors replaces them.
            // The bottom 5 px are left unfilled.
            using (var gradient = new LinearGradientBrush(new Point(0, 0), new Point(box.Width, 0), System.Drawing.Color.White, System.Drawing.Color.Black))
            {
                var color_blend = new ColorBlend(percents.Length);
                color_blend.Colors = percents.Select(x => Image_Editing.FromXnaColor(palette.GetColor(x))).ToArray();
                color_blend.Positions = percents;
                gradient.InterpolationColors = color_blend;
                e.Graphics.FillRectangle(gradient, new Rectangle(0, 0, box.Width, box.Height - 5));
            }
        }

        /// <summary>
        /// Draws three nested squares (dark border, light ring, color center) sitting on the box
        /// bottom. Active stops are 11 px with an upward triangle cap; inactive ones are 13 px with
        /// no cap. At position 100, size 11, the square spans x 95 to 105.
        /// </summary>
        private void DrawGradientStop(PaintEventArgs e, PictureBox box, System.Drawing.Color color, float percent, bool active)
        {
            int stop_position = GradientStopPosition(box, percent);
            int stop_size = active ? STOP_SIZE : 13;

            using (var brush = new SolidBrush(SystemColors.ControlDarkDark))
                e.Graphics.FillRectangle(brush, new Rectangle(stop_position - (stop_size / 2), box.Height - stop_size, stop_size, stop_size));
            using (var brush = new SolidBrush(SystemColors.Control))
                e.Graphics.FillRectangle(brush, new Rectangle(stop_position + 1 - (stop_size / 2), box.Height + 1 - stop_size, stop_size - 2, stop_size - 2));
            using (var brush = new SolidBrush(color))
                e.Graphics.FillRectangle(brush, new Rectangle(stop_position + 2 - (stop_size / 2), box.Height + 2 - stop_size, stop_size - 4, stop_size - 4));

            if (active)
            {
                using (var brush = new SolidBrush(SystemColors.ControlDarkDark))
                    e.Graphics.FillPolygon(brush, new[]
                    {
                        new Point(stop_position - stop_size / 2, box.Height - stop_size),
                        new Point(stop_position, box.Height - (int)Math.Ceiling(stop_size * 1.5f)),
                        new Point(stop_position + 1 + stop_size / 2, box.Height - stop_size),
                    });
                using (var brush = new SolidBrush(SystemColors.Control))
                    e.Graphics.FillPolygon(brush, new[]
                    {
                        new Point(stop_position + 1 - stop_size / 2, box.Height - stop_size),
                        new Point(stop_position, box.Height + 1 - (int)Math.Ceiling(stop_size * 1.5f)),
                        new Point(stop_position + stop_size / 2, box.Height - stop_size),
                    });
            }
        }

        /// <summary>
        /// Tiles a checkerboard over the box, then centers the sprite. A sprite larger than the box
        /// gets a negative offset and is clipped.
        /// </summary>
        private void SpritePictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (DefaultColorBmp != null)
            {
                var cell_size = TactileBattleSpriteEditor.TactileBattleSpriteEditor.CELL_SIZE;
                using (var checkerboard = TactileBattleSpriteEditor.TactileBattleSpriteEditor.checkerboard(cell_size))
                {
                    for (int x = 0; x < SpritePictureBox.Size.Width; x += cell_size.Width)
                        for (int y = 0; y < SpritePictureBox.Size.Height; y += cell_size.Height)
                            e.Graphics.DrawImage(checkerboard, new Rectangle(new Point(x, y), cell_size), new Rectangle(Point.Empty, cell_size), GraphicsUnit.Pixel);
                }

                var sprite_location = new System.Drawing.Rectangle((SpritePictureBox.Width - DefaultColorBmp.Width) / 2, (SpritePictureBox.Height - DefaultColorBmp.Height) / 2, DefaultColorBmp.Width, DefaultColorBmp.Height);
                e.Graphics.DrawImage(DefaultColorBmp, sprite_location, new Rectangle(Point.Empty, DefaultColorBmp.Size), GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// The checkerboard is drawn whenever a source exists; the sprite is drawn only once
        /// RefreshRecoloredBmp has built its bitmap.
        /// </summary>
        private void RecoloredSpritePictureBox_Paint(object sender, PaintEventArgs e)
        {
            if (SourceBmp != null)
            {
                var cell_size = TactileBattleSpriteEditor.TactileBattleSpriteEditor.CELL_SIZE;
                using (var checkerboard = TactileBattleSpriteEditor.TactileBattleSpriteEditor.checkerboard(cell_size))
                {
                    for (int x = 0; x < RecoloredSpritePictureBox.Size.Width; x += cell_size.Width)
                        for (int y = 0; y < RecoloredSpritePictureBox.Size.Height; y += cell_size.Height)
                            e.Graphics.DrawImage(checkerboard, new Rectangle(new Point(x, y), cell_size), new Rectangle(Point.Empty, cell_size), GraphicsUnit.Pixel);
                }

                if (RecoloredBmp != null)
                {
                    var sprite_location = new System.Drawing.Rectangle((RecoloredSpritePictureBox.Width - RecoloredBmp.Width) / 2, (RecoloredSpritePictureBox.Height - RecoloredBmp.Height) / 2, RecoloredBmp.Width, RecoloredBmp.Height);
                    e.Graphics.DrawImage(RecoloredBmp, sprite_location, new Rectangle(Point.Empty, RecoloredBmp.Size), GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// Only the form's own bitmaps are disposed; SourceBmp is left to the caller.
        /// </summary>
        private void PaletteRampSetupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DefaultColorBmp != null)
            {
                DefaultColorBmp.Dispose();
                DefaultColorBmp = null;
            }

            if (RecoloredBmp != null)
            {
                RecoloredBmp.Dispose();
                RecoloredBmp = null;
            }
        }
    }
}
