/*
 * Shows the base message box between two red width markers: a faint one at 96 drawn before the
 * box, so the box covers it, and a stronger one at 192 drawn on top. Speaker -3 moves both markers
 * to 208.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TactileTextEditor {
    internal class TextTargetPreviewer : TextPreviewer {
        private const int MINIMUM_TEXT_WIDTH = 88;
        private const int TARGET_TEXT_WIDTH = 192;

        internal TextTargetPreviewer(string directory) : base(directory) { }

        internal override int bitmap_width(int speaker, int textWidth) {
            // At least 200 wide, so a marker at 192 still fits in a narrow bitmap.
            return System.Math.Max(window_width(speaker, textWidth), 200);
        }

        internal override void draw_message_box(Graphics g, Point loc, int speaker, int width, int height = 64) {
            var mode = g.PixelOffsetMode;
            int leftBarrier = 96;
            int rightBarrier = TARGET_TEXT_WIDTH;
            if (speaker == -3) {
                leftBarrier = 208;
                rightBarrier = 208;
            }

            // Half pixel offset is set only for the markers and then restored, so the box tiles
            // draw in the caller's mode.
            g.PixelOffsetMode = PixelOffsetMode.Half;
            draw_width_indicator(g, leftBarrier, loc.Y, height, Color.FromArgb(24, 80, 0, 0), Color.Red, leftArrow: true, rightArrow: false);
            g.PixelOffsetMode = mode;

            base.draw_message_box(g, loc, speaker, width, height);

            g.PixelOffsetMode = PixelOffsetMode.Half;
            draw_width_indicator(g, rightBarrier, loc.Y, height, Color.FromArgb(80, 128, 0, 0), Color.Red, leftArrow: false, rightArrow: true);
            g.PixelOffsetMode = mode;
        }
    }
}
