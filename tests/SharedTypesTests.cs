/*
 * Checks two image helpers on two 8x6 bitmaps that start with the same three opaque pixels. The
 * silhouette is expected to give exclusive right and bottom edges, and pixel comparison is
 * expected to notice a change to one pixel.
 */
using System.Drawing;
using TactileImageEditing;
using Xunit;

namespace TactileCoreEditor.Tests
{
    public class SharedTypesTests
    {
        [Fact]
        public void Silhouette_FindsOpaqueBounds_AndComparePixelsSeesOneChangedPixel()
        {
            using (var a = new Bitmap(8, 6))
            using (var b = new Bitmap(8, 6))
            {
                // Opaque pixels at (2,1), (4,1) and (3,3): bounds x 2..4, y 1..3.
                foreach (var bmp in new[] { a, b })
                {
                    bmp.SetPixel(2, 1, Color.Red);
                    bmp.SetPixel(4, 1, Color.Blue);
                    bmp.SetPixel(3, 3, Color.Green);
                }

                // The opaque pixels span x 2..4 and y 1..3, so Left 2 and Right 5 give a Width of
                // 3: Right and Bottom are one past the last opaque column and row.
                ImageSilhouette mask = a.silhouette(new Rectangle(Point.Empty, a.Size));
                Assert.False(mask.AllPixelsTransparent);
                Assert.Equal(2, mask.Left);
                Assert.Equal(1, mask.Top);
                Assert.Equal(5, mask.Right);
                Assert.Equal(4, mask.Bottom);
                Assert.Equal(3, mask.Width);
                Assert.Equal(3, mask.Height);
                // Calls the static form on b, so the extension form and the static form must give
                // equal masks for equal pixels.
                Assert.True(mask.matching_mask(Image_Editing.silhouette(b, new Rectangle(Point.Empty, b.Size))));

                Assert.True(Image_Editing.compare_pixels(a, b, Point.Empty, Point.Empty, a.Size));
                // Only the colour changes and the pixel stays opaque, so compare_pixels has to
                // look at colour as well as opacity.
                b.SetPixel(3, 3, Color.Yellow);
                Assert.False(Image_Editing.compare_pixels(a, b, Point.Empty, Point.Empty, a.Size));
            }
        }
    }
}
