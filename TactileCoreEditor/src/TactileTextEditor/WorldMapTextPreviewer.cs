using System.IO;
using System.Drawing;
using System.Reflection;
using TactileLibrary;

namespace TactileTextEditor {
    /// <summary>
    /// Provides methods and fields to draw previews for world map text.
    /// </summary>
    internal class WorldMapTextPreviewer : TextPreviewer {
        protected override string font_filename => $"{font}_{"White"}";
        protected override Size text_offset => new(12, 8);
        internal override int visible_lines => 2;

        internal WorldMapTextPreviewer(string directory) : base(directory) { }

        internal Bitmap wmap_text_box() {
            return new Bitmap(Path.Combine(GraphicsDirectory, "Windowskins", "Worldmap_Text_Box.png"));
        }

        internal override int window_width(int speaker, int text_width) {
            // It's always the width of this box regardless of actual text width.
            return 280;
        }

        internal override void draw_message_box(Graphics g, Point loc, int speaker, int width, int height = 64) {
            Assembly assembly = Assembly.GetExecutingAssembly();
            int boxWidth = 280;
            try {
                using (Bitmap imageFile = wmap_text_box()) {

                    // Draws a custom box. Correct width is hardcoded.
                    for (int x = 0; x < boxWidth; x += 16) {
                        // 280 is not a multiple of 16, so the last column is pulled back to 264
                        // and overlaps the column before it instead of going past the edge.
                        if (x + 16 >= boxWidth) { // Stay within the box. If calculation is beyond the authentic canvas width, ignore it.
                            x = boxWidth - 16; // Set spot to draw last column to coordinates that are guaranteed to stay withing canvas width.
                        }
                        for (int y = 0; y < height; y += 16) {
                            // Tiles come from a 3x3 sheet of 16-pixel pieces, with the corners and
                            // edges at 0 and 32 and the fill at 16.
                            int sx = x == 0 ? 0 : x + 16 < boxWidth ? 16 : 32;
                            int sy = y == 0 ? 0 : y + 16 < height ? 16 : 32;
                            Rectangle source = new(sx, sy, 16, 16);
                            g.DrawImage(imageFile, new Rectangle(new Point(loc.X + x, loc.Y + y), source.Size), source, GraphicsUnit.Pixel);
                        }
                    }
                }
            } catch (System.ArgumentException) {
                // Error because bitmap not loaded
                return;
            }
        }
    }
}
