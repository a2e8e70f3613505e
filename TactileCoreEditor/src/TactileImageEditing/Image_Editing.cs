using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using XnaColor = Microsoft.Xna.Framework.Color;

namespace TactileImageEditing
{
    /// <summary>
    /// Pixel operations on bitmaps. Every method works on 32-bit ARGB values, whatever the
    /// bitmap's own format; a pixel counts as transparent when its alpha is 0. They can be called
    /// either as extension methods or statically.
    /// </summary>
    public static class Image_Editing
    {
        #region Colors
        public static Color FromXnaColor(XnaColor color)
        {
            return Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        /// <summary>
        /// Rounds each colour channel down to a multiple of the given value, keeping alpha. With 8
        /// this snaps to the 5-bit GBA colour steps: both 248 and 255 give 248.
        /// </summary>
        public static Color fix_color_to_multiple(Color color, int multiple)
        {
            if (multiple <= 1)
                return color;
            return Color.FromArgb(color.A,
                (color.R / multiple) * multiple,
                (color.G / multiple) * multiple,
                (color.B / multiple) * multiple);
        }

        /// <summary>
        /// Applies fix_color_to_multiple to every pixel, in place.
        /// </summary>
        public static void fix_to_multiple(this Bitmap bmp, int multiple)
        {
            if (multiple <= 1)
                return;

            Rectangle rect = new Rectangle(Point.Empty, bmp.Size);
            int[] pixels = read_region(bmp, rect);
            for (int i = 0; i < pixels.Length; i++)
                pixels[i] = fix_color_to_multiple(Color.FromArgb(pixels[i]), multiple).ToArgb();
            write_region(bmp, rect, pixels);
        }
        #endregion

        #region Recoloring
        /// <summary>
        /// Replaces, in place, every pixel whose ARGB value equals a key with that key's value.
        /// Other pixels are left alone.
        /// </summary>
        public static void recolor(this Bitmap bmp, Dictionary<Color, Color> colors)
        {
            // Keyed by ARGB value, because Color equality also compares names, and a named colour
            // is not equal to the same ARGB value read from a pixel.
            var map = new Dictionary<int, int>();
            foreach (var pair in colors)
                map[pair.Key.ToArgb()] = pair.Value.ToArgb();
            if (map.Count == 0)
                return;

            Rectangle rect = new Rectangle(Point.Empty, bmp.Size);
            int[] pixels = read_region(bmp, rect);
            int to;
            for (int i = 0; i < pixels.Length; i++)
                if (map.TryGetValue(pixels[i], out to))
                    pixels[i] = to;
            write_region(bmp, rect, pixels);
        }

        /// <summary>
        /// Returns a new 8-bit indexed copy of bmp whose palette holds the given colours in order
        /// (at most 256; entries past them are transparent black). A pixel takes the index of the
        /// first entry with its exact ARGB value. Otherwise a transparent pixel takes the first
        /// transparent entry (or 0 without one), and an opaque pixel the nearest opaque entry by
        /// RGB distance.
        /// </summary>
        public static Bitmap GetIndexedBitmap(this Bitmap bmp, IEnumerable<Color> palette)
        {
            Color[] colors = palette.Take(256).ToArray();

            Bitmap result = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format8bppIndexed);
            ColorPalette pal = result.Palette;
            for (int i = 0; i < pal.Entries.Length; i++)
                pal.Entries[i] = i < colors.Length ? colors[i] : Color.FromArgb(0, 0, 0, 0);
            result.Palette = pal;

            Rectangle rect = new Rectangle(Point.Empty, bmp.Size);
            int[] pixels = read_region(bmp, rect);
            var indices = new Dictionary<int, byte>();
            byte[] row = new byte[rect.Width];

            BitmapData data = result.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            try
            {
                for (int y = 0; y < rect.Height; y++)
                {
                    for (int x = 0; x < rect.Width; x++)
                    {
                        int argb = pixels[y * rect.Width + x];
                        byte index;
                        if (!indices.TryGetValue(argb, out index))
                        {
                            index = palette_index(colors, Color.FromArgb(argb));
                            indices[argb] = index;
                        }
                        row[x] = index;
                    }
                    Marshal.Copy(row, 0, IntPtr.Add(data.Scan0, y * data.Stride), rect.Width);
                }
            }
            finally
            {
                result.UnlockBits(data);
            }
            return result;
        }

        private static byte palette_index(Color[] colors, Color color)
        {
            int argb = color.ToArgb();
            for (int i = 0; i < colors.Length; i++)
                if (colors[i].ToArgb() == argb)
                    return (byte)i;

            if (color.A == 0)
            {
                for (int i = 0; i < colors.Length; i++)
                    if (colors[i].A == 0)
                        return (byte)i;
                return 0;
            }

            int best = 0;
            int bestDistance = int.MaxValue;
            for (int i = 0; i < colors.Length; i++)
            {
                if (colors[i].A == 0)
                    continue;
                int r = colors[i].R - color.R, g = colors[i].G - color.G, b = colors[i].B - color.B;
                int distance = r * r + g * g + b * b;
                if (distance < bestDistance)
                {
                    best = i;
                    bestDistance = distance;
                }
            }
            return (byte)best;
        }
        #endregion

        #region Copying
        /// <summary>
        /// Returns a 32-bit ARGB copy of bmp's active frame, in which pixels whose ARGB value
        /// equals transparent get alpha 0 (their RGB is kept).
        /// </summary>
        public static Bitmap copy_pixels(this Bitmap bmp, Color transparent)
        {
            Rectangle rect = new Rectangle(Point.Empty, bmp.Size);
            int[] pixels = read_region(bmp, rect);

            int key = transparent.ToArgb();
            int cleared = Color.FromArgb(0, transparent).ToArgb();
            for (int i = 0; i < pixels.Length; i++)
                if (pixels[i] == key)
                    pixels[i] = cleared;

            Bitmap result = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format32bppArgb);
            write_region(result, rect, pixels);
            return result;
        }

        /// <summary>
        /// Copies srcRect of src into dst with its upper left at dstPos; parts falling outside
        /// either bitmap are skipped. A source pixel whose alpha is below alphaThreshold counts as
        /// transparent: it is written as transparent, or left out when skipTransparent is set.
        /// Other pixels are written with their RGB and, when opaqueAlpha is 0 to 255, that alpha
        /// (otherwise their own). (FEditor import passes 255, 2, true: drop near-clear pixels,
        /// make the rest fully opaque, keep the background already in dst.)
        /// </summary>
        public static void copy_pixels(this Bitmap src, Bitmap dst, Rectangle srcRect, Point dstPos, Color transparent,
            int opaqueAlpha = -1, int alphaThreshold = 1, bool skipTransparent = false)
        {
            Rectangle dstRect = new Rectangle(dstPos, srcRect.Size);
            int[] source = read_region(src, srcRect);
            int[] target = read_region(dst, dstRect);

            Rectangle srcBounds = new Rectangle(Point.Empty, src.Size);
            int transparentArgb = transparent.ToArgb();
            for (int y = 0; y < srcRect.Height; y++)
            {
                for (int x = 0; x < srcRect.Width; x++)
                {
                    // Pixels outside the source bitmap are not copied at all.
                    if (!srcBounds.Contains(srcRect.X + x, srcRect.Y + y))
                        continue;

                    int i = y * srcRect.Width + x;
                    Color color = Color.FromArgb(source[i]);
                    if (color.A < alphaThreshold)
                    {
                        if (!skipTransparent)
                            target[i] = transparentArgb;
                    }
                    else if (opaqueAlpha >= 0 && opaqueAlpha <= 255)
                        target[i] = Color.FromArgb(opaqueAlpha, color).ToArgb();
                    else
                        target[i] = source[i];
                }
            }
            write_region(dst, dstRect, target);
        }

        /// <summary>
        /// Fills the whole bitmap with transparent.
        /// </summary>
        public static void copy_color(this Bitmap bmp)
        {
            copy_color(bmp, new Rectangle(Point.Empty, bmp.Size), Color.Transparent);
        }
        /// <summary>
        /// Fills rect with color. With checkTransparency only pixels that are transparent (alpha 0)
        /// are filled, so anything already drawn is kept; without it every pixel is overwritten.
        /// </summary>
        public static void copy_color(this Bitmap bmp, Rectangle rect, Color color, bool checkTransparency = true)
        {
            int[] pixels = read_region(bmp, rect);
            int argb = color.ToArgb();
            for (int i = 0; i < pixels.Length; i++)
                if (!checkTransparency || alpha(pixels[i]) == 0)
                    pixels[i] = argb;
            write_region(bmp, rect, pixels);
        }
        #endregion

        #region Comparing
        /// <summary>
        /// True when the size-sized areas of a at posA and of b at posB hold the same pixels.
        /// Pixels are equal when their ARGB values are, or when both are transparent (alpha 0),
        /// whatever their RGB. Pixels outside a bitmap count as transparent.
        /// </summary>
        public static bool compare_pixels(this Bitmap a, Bitmap b, Point posA, Point posB, Size size)
        {
            int[] pixelsA = read_region(a, new Rectangle(posA, size));
            int[] pixelsB = read_region(b, new Rectangle(posB, size));
            for (int i = 0; i < pixelsA.Length; i++)
            {
                if (pixelsA[i] != pixelsB[i] && (alpha(pixelsA[i]) != 0 || alpha(pixelsB[i]) != 0))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The opaque pixels of region, in region coordinates; pixels outside the bitmap count as
        /// transparent. When mirrored, the region is read flipped horizontally.
        /// </summary>
        public static ImageSilhouette silhouette(this Bitmap bmp, Rectangle region, bool mirrored = false)
        {
            int width = Math.Max(0, region.Width), height = Math.Max(0, region.Height);
            int[] pixels = read_region(bmp, region);
            bool[] opaque = new bool[width * height];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    opaque[y * width + x] = alpha(pixels[y * width + (mirrored ? width - 1 - x : x)]) != 0;

            return new ImageSilhouette(opaque, width, height);
        }

        /// <summary>
        /// Splits bmp into rows x columns cells of cellWidth x cellHeight from the upper left, and
        /// returns for each cell, row by row, the bounds of its visible pixels in cell coordinates
        /// (Rectangle.Empty for a blank cell). A pixel is visible when its alpha is above
        /// alphaThreshold and, if transparent is given, its ARGB value differs from it. (The
        /// FEditor import passes null, 0: alpha alone decides.)
        /// </summary>
        public static List<Rectangle> get_rects(this Bitmap bmp, Color? transparent, int alphaThreshold,
            int cellWidth, int cellHeight, int columns, int rows)
        {
            var result = new List<Rectangle>();
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    Rectangle cell = new Rectangle(column * cellWidth, row * cellHeight, cellWidth, cellHeight);
                    bool[] visible = read_region(bmp, cell).Select(argb => alpha(argb) > alphaThreshold &&
                        !(transparent.HasValue && argb == transparent.Value.ToArgb())).ToArray();

                    ImageSilhouette bounds = new ImageSilhouette(visible, cellWidth, cellHeight);
                    if (bounds.AllPixelsTransparent)
                        result.Add(Rectangle.Empty);
                    else
                        result.Add(new Rectangle(bounds.Left, bounds.Top, bounds.Width, bounds.Height));
                }
            }
            return result;
        }
        #endregion

        #region Pixel access
        private static int alpha(int argb)
        {
            return (argb >> 24) & 0xFF;
        }

        /// <summary>
        /// The ARGB values of region, row by row. Pixels outside the bitmap are 0 (transparent).
        /// </summary>
        private static int[] read_region(Bitmap bmp, Rectangle region)
        {
            int width = Math.Max(0, region.Width), height = Math.Max(0, region.Height);
            int[] pixels = new int[width * height];

            Rectangle inside = Rectangle.Intersect(region, new Rectangle(Point.Empty, bmp.Size));
            if (inside.Width <= 0 || inside.Height <= 0)
                return pixels;

            BitmapData data = lock_bits(bmp, ImageLockMode.ReadOnly);
            try
            {
                for (int y = 0; y < inside.Height; y++)
                {
                    int index = (inside.Y - region.Y + y) * width + (inside.X - region.X);
                    Marshal.Copy(pixel_address(data, inside.X, inside.Y + y), pixels, index, inside.Width);
                }
            }
            finally
            {
                bmp.UnlockBits(data);
            }
            return pixels;
        }

        /// <summary>
        /// Writes region's ARGB values (row by row, as read_region gives them) back into the
        /// bitmap. The part outside the bitmap is dropped.
        /// </summary>
        private static void write_region(Bitmap bmp, Rectangle region, int[] pixels)
        {
            int width = Math.Max(0, region.Width);
            Rectangle inside = Rectangle.Intersect(region, new Rectangle(Point.Empty, bmp.Size));
            if (inside.Width <= 0 || inside.Height <= 0)
                return;

            BitmapData data = lock_bits(bmp, ImageLockMode.ReadWrite);
            try
            {
                for (int y = 0; y < inside.Height; y++)
                {
                    int index = (inside.Y - region.Y + y) * width + (inside.X - region.X);
                    Marshal.Copy(pixels, index, pixel_address(data, inside.X, inside.Y + y), inside.Width);
                }
            }
            finally
            {
                bmp.UnlockBits(data);
            }
        }
        /// <summary>
        /// Locks the whole bitmap as 32-bit ARGB. Regions are addressed inside it by
        /// pixel_address: Mono's GDI+ mixes up consecutive locks of different sub-rectangles.
        /// </summary>
        private static BitmapData lock_bits(Bitmap bmp, ImageLockMode mode)
        {
            return bmp.LockBits(new Rectangle(Point.Empty, bmp.Size), mode, PixelFormat.Format32bppArgb);
        }

        private static IntPtr pixel_address(BitmapData data, int x, int y)
        {
            return IntPtr.Add(data.Scan0, y * data.Stride + x * 4);
        }
        #endregion
    }
}
