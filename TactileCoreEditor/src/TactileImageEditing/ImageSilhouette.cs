using System;
using System.Linq;

namespace TactileImageEditing
{
    /// <summary>
    /// The opaque pixels of an image region (see Image_Editing.silhouette): the bounds of the
    /// opaque pixels in region coordinates, and the mask of which pixels inside those bounds are
    /// opaque. Right and Bottom are exclusive, like a Rectangle's.
    /// </summary>
    public class ImageSilhouette
    {
        /// <summary>
        /// Opaque flags for the pixels inside the bounds, row by row.
        /// </summary>
        private readonly bool[] Mask;

        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
        public int Width { get { return Math.Max(0, Right - Left); } }
        public int Height { get { return Math.Max(0, Bottom - Top); } }

        public bool AllPixelsTransparent { get; private set; }

        /// <param name="opaque">Opaque flags of the whole region, row by row.</param>
        internal ImageSilhouette(bool[] opaque, int regionWidth, int regionHeight)
        {
            // A blank region gets inverted bounds (Left = region width, Right = 0, and the same
            // for Top and Bottom), so it never lowers a minimum Left/Top or raises a maximum
            // Right/Bottom taken over several silhouettes. Its Width and Height are 0.
            int left = regionWidth, top = regionHeight, right = 0, bottom = 0;
            for (int y = 0; y < regionHeight; y++)
            {
                for (int x = 0; x < regionWidth; x++)
                {
                    if (opaque[y * regionWidth + x])
                    {
                        left = Math.Min(left, x);
                        top = Math.Min(top, y);
                        right = Math.Max(right, x + 1);
                        bottom = Math.Max(bottom, y + 1);
                    }
                }
            }

            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
            AllPixelsTransparent = right <= left;

            Mask = new bool[Width * Height];
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                    Mask[y * Width + x] = opaque[(Top + y) * regionWidth + Left + x];
        }

        /// <summary>
        /// True when both opaque bounds have the same width and height.
        /// </summary>
        public bool same_size(ImageSilhouette other)
        {
            return Width == other.Width && Height == other.Height;
        }

        /// <summary>
        /// True when both have the same shape of opaque pixels, wherever it sits in its region.
        /// </summary>
        public bool opaque_area_match(ImageSilhouette other)
        {
            return same_size(other) && Mask.SequenceEqual(other.Mask);
        }

        /// <summary>
        /// True when both have the same shape of opaque pixels at the same position.
        /// </summary>
        public bool matching_mask(ImageSilhouette other)
        {
            return Left == other.Left && Top == other.Top && opaque_area_match(other);
        }
    }
}
