using System.Drawing;

namespace TactileCoreEditor.TactileBattleSpriteEditor
{
    /// <summary>
    /// The statics that the animation and palette forms share.
    /// </summary>
    internal partial class TactileBattleSpriteEditor
    {
        /// <summary>
        /// Default size of one cell in a battler sprite sheet.
        /// </summary>
        internal static Size CELL_SIZE = new Size(64, 64);

        /// <summary>
        /// A background of light and dark 8x8 squares, drawn behind transparent pixels.
        /// </summary>
        internal static Bitmap checkerboard(Size size)
        {
            var result = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.White);
                for (int y = 0; y < size.Height; y += 8)
                    for (int x = 0; x < size.Width; x += 8)
                        if ((x / 8 + y / 8) % 2 == 1)
                            g.FillRectangle(Brushes.LightGray, x, y, 8, 8);
            }
            return result;
        }

        /// <summary>
        /// A colour that stands out against the given one: black or white by brightness when
        /// blackAndWhite is set, otherwise the inverted colour.
        /// </summary>
        internal static Color contrasting_color(Color color, bool blackAndWhite)
        {
            if (blackAndWhite)
            {
                int brightness = (color.R * 299 + color.G * 587 + color.B * 114) / 1000;
                return brightness >= 128 ? Color.Black : Color.White;
            }
            return Color.FromArgb(255, 255 - color.R, 255 - color.G, 255 - color.B);
        }
    }
}
