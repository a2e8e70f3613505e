/*
 * Draws a horizontal trackbar with a gradient under a themed track, showing how one RGB channel or
 * HSL/HSV component changes across the range, and draws its own thumb. The color setter stores the
 * active color. The gradient_start, gradient_mid and gradient_end properties read that color at
 * paint time. In Red, Green and Blue modes the setter also maps the channel onto Value.
 * SetupTrackBar computes the track, tick and thumb rectangles from the client area, and
 * RefreshThumbPosition places the thumb from Value within the tick span. Resizing, mouse events
 * and color changes recompute this layout. When TrackBarRenderer is unsupported, the custom
 * layout, painting and mouse handling return early.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using ColorExtension;

namespace TactileCoreEditor.Controls
{
    /// <summary>
    /// What color or color component a Color_TrackBar shows: an RGB channel, or a component of
    /// HSL (Hue, LightSat, Lightness) or HSV (ValueSat, Value).
    /// </summary>
    public enum Color_Trackbar_Modes { Red, Green, Blue, Hue, LightSat, Lightness, ValueSat, Value }

    class Color_TrackBar : TrackBar
    {
        /// <summary>
        /// Layout rectangles filled by SetupTrackBar. ticksRectangle is the span that both the
        /// gradient and the thumb position map Value onto.
        /// </summary>
        private Rectangle trackRectangle, ticksRectangle, thumbRectangle;
        /// <summary>
        /// Passed to DrawBottomPointingThumb. Mouse down on the thumb sets Pressed, mouse up after
        /// a press sets Hot, and hovering switches between Hot and Normal.
        /// </summary>
        private TrackBarThumbState thumbState = TrackBarThumbState.Normal;
        /// <summary>
        /// Set only when a mouse press lands inside the thumb, and cleared on mouse up. While it is
        /// true, mouse moves keep the Pressed state.
        /// </summary>
        private bool thumbClicked = false;
        /// <summary>
        /// Write-only. In RGB modes the 0–255 channel is scaled to 0..Maximum with integer
        /// division. With Maximum 255, R=128 gives 128*256/256 = 128. With Maximum 100, it gives
        /// 128*101/256 = 50.
        /// </summary>
        public Color color
        {
            set
            {
                int new_val = Value;
                Active_Color = value;
                switch (Color_Mode)
                {
                    case Color_Trackbar_Modes.Red:
                        new_val = value.R * (Maximum + 1) / 256;
                        break;
                    case Color_Trackbar_Modes.Green:
                        new_val = value.G * (Maximum + 1) / 256;
                        break;
                    case Color_Trackbar_Modes.Blue:
                        new_val = value.B * (Maximum + 1) / 256;
                        break;
                    // HSL and HSV modes leave Value unchanged. Only the gradient colors (through
                    // Active_Color) change, and the thumb is placed again from the current Value.
                    case Color_Trackbar_Modes.Hue:
                        RefreshThumbPosition();
                        return;
                    case Color_Trackbar_Modes.LightSat:
                        RefreshThumbPosition();
                        return;
                    case Color_Trackbar_Modes.Lightness:
                        RefreshThumbPosition();
                        return;
                    case Color_Trackbar_Modes.ValueSat:
                        RefreshThumbPosition();
                        return;
                    case Color_Trackbar_Modes.Value:
                        RefreshThumbPosition();
                        return;
                }
                // The comparison uses the unclamped value, but the clamp keeps the assignment
                // inside Minimum..Maximum, because TrackBar.Value throws outside that range.
                if (Value != new_val)
                {
                    Value = Math.Min(Maximum, Math.Max(Minimum, new_val));
                    RefreshThumbPosition();
                }
            }
        }
        /// <summary>
        /// The last color given to the color setter. Only the gradient color properties read it,
        /// during painting.
        /// </summary>
        private Color Active_Color;
        /// <summary>
        /// Left end of the gradient. RGB modes return the active color with the mode's channel at
        /// 0, so each position previews the resulting color. ValueSat starts from a zero-hue,
        /// zero-saturation HSV color at the active color's value.
        /// </summary>
        private Color gradient_start_color
        {
            get
            {
                switch (Color_Mode)
                {
                    case Color_Trackbar_Modes.Red:
                        return Color.FromArgb(0, Active_Color.G, Active_Color.B);
                    case Color_Trackbar_Modes.Green:
                        return Color.FromArgb(Active_Color.R, 0, Active_Color.B);
                    case Color_Trackbar_Modes.Blue:
                        return Color.FromArgb(Active_Color.R, Active_Color.G, 0);
                    case Color_Trackbar_Modes.LightSat:
                        return Color.Gray;
                    case Color_Trackbar_Modes.Lightness:
                        return Color.Black;
                    case Color_Trackbar_Modes.ValueSat:
                        return ColorTools.color_from_hsv(0, 0, Active_Color.GetValue());
                    case Color_Trackbar_Modes.Value:
                        return Color.Black;
                    default:
                        return Color.Black;
                }
            }
        }
        /// <summary>
        /// Used only by the Lightness branch of OnPaint, which paints black to the active color
        /// over the left half and the active color to white over the right half.
        /// </summary>
        private Color gradient_mid_color
        {
            get
            {
                if (Color_Mode == Color_Trackbar_Modes.Lightness)
                    return Active_Color;
                return Color.White;
            }
        }
        /// <summary>
        /// Right end of the gradient. RGB modes set the channel to 255. LightSat gives full
        /// saturation at lightness 0.5 with the active hue. ValueSat gives full saturation at the
        /// active value. Value keeps hue and saturation and sets value to 1.
        /// </summary>
        private Color gradient_end_color
        {
            get
            {
                switch (Color_Mode)
                {
                    case Color_Trackbar_Modes.Red:
                        return Color.FromArgb(255, Active_Color.G, Active_Color.B);
                    case Color_Trackbar_Modes.Green:
                        return Color.FromArgb(Active_Color.R, 255, Active_Color.B);
                    case Color_Trackbar_Modes.Blue:
                        return Color.FromArgb(Active_Color.R, Active_Color.G, 255);
                    case Color_Trackbar_Modes.LightSat:
                        return ColorTools.color_from_hsl(Active_Color.GetPreciseHue(), 1, 0.5);
                    case Color_Trackbar_Modes.Lightness:
                        return Color.White;
                    case Color_Trackbar_Modes.ValueSat:
                        return ColorTools.color_from_hsv(Active_Color.GetPreciseHue(), 1, Active_Color.GetValue());
                    case Color_Trackbar_Modes.Value:
                        return ColorTools.color_from_hsv(Active_Color.GetPreciseHue(), Active_Color.GetHSVSaturation(), 1);
                    default:
                        return Color.White;
                }
            }
        }
        private Color_Trackbar_Modes Color_Mode;
        /// <summary>
        /// Setting the mode only stores it. It neither repaints nor changes Value, so callers
        /// assign color or call RefreshThumb afterwards.
        /// </summary>
        [Browsable(true)]
        [Description("What color or color component this slider affects")]
        [DisplayName("Color Mode")]
        public Color_Trackbar_Modes color_mode
        {
            get
            {
                return Color_Mode;
            }
            set
            {
                Color_Mode = value;
            }
        }
        /// <summary>
        /// Maximum is set before color so the RGB scaling uses 255. Color_Mode still holds its
        /// default Red, so black gives Value 0. The thumb position computed here is 0 because the
        /// tick width is still 0 until SetupTrackBar runs.
        /// </summary>
        public Color_TrackBar()
        {
            AutoSize = false;
            Size = new Size(278, 23);
            this.Maximum = 255;
            color = Color.Black;
            color_mode = Color_Trackbar_Modes.Red;
            // Owner painting is enabled only when themed rendering exists. Otherwise OnPaint
            // returns immediately and the native trackbar draws itself.
            if (TrackBarRenderer.IsSupported)
                this.SetStyle(ControlStyles.UserPaint, true);
            this.DoubleBuffered = true;
            SetupTrackBar();
        }

        private void SetupTrackBar()
        {
            if (!TrackBarRenderer.IsSupported)
                return;
            using (Graphics g = this.CreateGraphics())
            {
                // The track is inset 7 pixels on the left, right and top and is 4 pixels high. The
                // ticks sit 4 pixels inside it and 8 pixels above it. A client width of 278 gives
                // a track width of 264 and a tick width of 256.
                this.trackRectangle = new Rectangle(this.ClientRectangle.X + 7, this.ClientRectangle.Y + 7, this.ClientRectangle.Width - (7 * 2), 4);
                ticksRectangle.X = trackRectangle.X + 4;
                ticksRectangle.Y = trackRectangle.Y - 8;
                ticksRectangle.Width = trackRectangle.Width - (4 * 2);
                ticksRectangle.Height = 4;
                this.thumbRectangle.Size = TrackBarRenderer.GetTopPointingThumbSize(g, TrackBarThumbState.Normal);
                // Narrows the themed thumb by 2 pixels.
                this.thumbRectangle.Size = Size.Add(this.thumbRectangle.Size, new Size(-2, 0));
                // X comes from Value through CurrentTickXCoordinate. Y is fixed at 7 pixels above
                // the track.
                RefreshThumbPosition();
                thumbRectangle.Y = this.trackRectangle.Y - 7;
            }
        }

        /// <summary>
        /// Maps Value linearly onto the tick span and shifts left by 4 to center the thumb. Ticks
        /// at X=11 and width 256, with Value 128 in 0..255, give 11 + (int)(32768/255 = 128.5) - 4
        /// = 135. Before layout (width 0) it returns 0.
        /// </summary>
        private int CurrentTickXCoordinate()
        {
            if (ticksRectangle.Width == 0)
                return 0;
            return (ticksRectangle.X) + (int)((float)(ticksRectangle.Width * (this.Value - Minimum)) / (float)(Maximum - Minimum)) - 4; // (- 4) is to account for thumb width (whole thickness/4 for left-right padding)
        }
        private void RefreshThumbPosition()
        {
            thumbRectangle.X = CurrentTickXCoordinate();
        }
        /*
		 * RefreshThumb
		 * 
		 * Called when the thumb only has to be refreshed
		 */
        public void RefreshThumb()
        {
            // Refresh repaints synchronously, so the moved thumb shows at once.
            RefreshThumbPosition();
            this.Refresh();
        }


        /*
         * OnPaint
         * 
         * We need to paint the TrackBar ourselves when running 
         * with themes enabled.
         */
        protected override void OnPaint(PaintEventArgs e)
        {
            // The track is drawn first, then a gradient band 8 pixels high that starts 5 pixels
            // below the track top and spans the tick width, and the thumb last so it stays on top.
            if (!TrackBarRenderer.IsSupported)
                return;
            //Let windows draw the track
            TrackBarRenderer.DrawHorizontalTrack(e.Graphics, trackRectangle);
            //Draw the change in color channel
            Rectangle _toPaint = new Rectangle(ticksRectangle.X, trackRectangle.Y + 5, ticksRectangle.Width, 8);
            // These modes need only one two-stop gradient between the start and end colors.
            switch (Color_Mode) //mono colors with single tone
            {
                case Color_Trackbar_Modes.Red:
                case Color_Trackbar_Modes.Green:
                case Color_Trackbar_Modes.Blue:
                case Color_Trackbar_Modes.LightSat:
                case Color_Trackbar_Modes.ValueSat:
                    using (System.Drawing.Brush brush = new LinearGradientBrush(new PointF(ticksRectangle.X - 0.25f, 0), new PointF(ticksRectangle.X + ticksRectangle.Width - 0.75f, 0), gradient_start_color, gradient_end_color))
                    {
                        e.Graphics.FillRectangle(brush, _toPaint);
                    }
                    break;
                case Color_Trackbar_Modes.Hue:
                    // Six equal segments, each blending between fully saturated hues 60 degrees
                    // apart at lightness 0.5. For example, segment 1 covers Width/6 to 2*Width/6
                    // and runs from 60 to 120 degrees. The last segment ends at 360.
                    for (int i = 0; i < 6; i++)
                    {
                        float _start = ticksRectangle.Width * (i / 6f),
                              _width = ticksRectangle.Width / 6f;
                        Color _c1 = ColorTools.color_from_hsl(i * 360.0 / 6, 1, 0.5),
                              _c2 = ColorTools.color_from_hsl((i + 1) * 360.0 / 6, 1, 0.5);
                        using (System.Drawing.Brush brush = new LinearGradientBrush(new PointF(ticksRectangle.X + _start, 0), new PointF(ticksRectangle.X + _start + _width,0), _c1, _c2))
                        {
                            e.Graphics.FillRectangle(brush, new RectangleF(_toPaint.X + _start, _toPaint.Y, _width, _toPaint.Height));
                        }
                    }
                    break;
                // Two half-width gradients, from start to mid and from mid to end, each with its
                // own brush coordinates.
                case Color_Trackbar_Modes.Lightness:
                    using (System.Drawing.Brush brush = new LinearGradientBrush(new PointF(ticksRectangle.X - 0.25f, 0), new PointF(ticksRectangle.X + ticksRectangle.Width / 2f - 0.75f, 0), gradient_start_color, gradient_mid_color))
                    {
                        e.Graphics.FillRectangle(brush, new RectangleF(_toPaint.X, _toPaint.Y, _toPaint.Width / 2f, _toPaint.Height));
                    }
                    using (System.Drawing.Brush brush = new LinearGradientBrush(new PointF(ticksRectangle.X + ticksRectangle.Width / 2f - 0.25f, 0), new PointF(ticksRectangle.X + ticksRectangle.Width - 0.75f,0), gradient_mid_color, gradient_end_color))
                    {
                        e.Graphics.FillRectangle(brush, new RectangleF(_toPaint.X + ticksRectangle.Width / 2f, _toPaint.Y, _toPaint.Width / 2f, _toPaint.Height));
                    }
                    break;
                // Value and any unlisted mode share the plain two-stop gradient.
                case Color_Trackbar_Modes.Value:
                default:
                    using (System.Drawing.Brush brush = new LinearGradientBrush(new PointF(ticksRectangle.X - 0.25f, 0), new PointF(ticksRectangle.X + ticksRectangle.Width - 0.75f, 0), gradient_start_color, gradient_end_color))
                    {
                        e.Graphics.FillRectangle(brush, _toPaint);
                    }
                    break;
            }
            //Let windows draw the thumb
            TrackBarRenderer.DrawBottomPointingThumb(e.Graphics, thumbRectangle, thumbState);
        }

        /*
         * OnResize
         * 
         * Recalculate rectangles and repaint
         */
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The rectangles depend on ClientRectangle, so they are rebuilt after the base resize
            // handling.
            SetupTrackBar();
        }

        /*
         * OnMouseDown
         * 
         * Check if thumb was clicked, and redraw if needed
         */
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!TrackBarRenderer.IsSupported)
                return;
            // The thumb is placed again from the current Value before the hit test, so the test
            // uses where the thumb is now.
            RefreshThumbPosition();
            if (thumbRectangle.Contains(e.Location))
            {
                thumbClicked = true;
                thumbState = TrackBarThumbState.Pressed;
            }
            this.Invalidate();
        }

        /*
         * OnMouseUp
         * 
         * Check if thumb was released, and redraw if needed
         */
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!TrackBarRenderer.IsSupported)
                return;
            // Only a release that follows a press on the thumb changes state. It goes to Hot, and
            // a later mouse move outside the thumb sets Normal.
            if (thumbClicked)
            {
                thumbClicked = false;
                thumbState = TrackBarThumbState.Hot;
                this.Invalidate();
            }
        }

        /*
         * OnMouseMove
         * 
         * Check if thumb was dragged, and redraw if needed
         */
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!TrackBarRenderer.IsSupported)
                return;
            // While dragging, the thumb follows Value. Otherwise the hover state comes from
            // whether the pointer lies inside the thumb.
            RefreshThumbPosition();
            if (thumbClicked)
            {
                RefreshThumbPosition();
            }
            else
            {
                thumbState = (thumbRectangle.Contains(e.Location)) ? TrackBarThumbState.Hot : TrackBarThumbState.Normal;
            }
            this.Invalidate();
        }

        /*
		 * IsInputKey (Override)
		 * 
		 * No key is treated as an input key by this control.
		 */
        protected override bool IsInputKey(Keys keyData)
        {
            return false;
        }
    }
}
