// Stand-in for XNA's math types: only the members the editor and its data library use.
using System;
using System.Globalization;

namespace Microsoft.Xna.Framework
{
    public struct Color : IEquatable<Color>
    {
        public byte R, G, B, A;

        public Color(int r, int g, int b, int a)
        {
            R = (byte)Math.Max(0, Math.Min(255, r));
            G = (byte)Math.Max(0, Math.Min(255, g));
            B = (byte)Math.Max(0, Math.Min(255, b));
            A = (byte)Math.Max(0, Math.Min(255, a));
        }
        public Color(int r, int g, int b) : this(r, g, b, 255) { }

        public static Color Transparent => new Color(0, 0, 0, 0);
        public static Color Gray => new Color(128, 128, 128, 255);
        public static Color Black => new Color(0, 0, 0, 255);
        public static Color White => new Color(255, 255, 255, 255);

        public bool Equals(Color other) => R == other.R && G == other.G && B == other.B && A == other.A;
        public override bool Equals(object obj) => obj is Color c && Equals(c);
        /// <summary>
        /// The hash packs the channels as A, R, G, B from the high byte down, while XNA hashes its
        /// packed value, which keeps R in the low byte, so the numbers differ from XNA's.
        /// </summary>
        public override int GetHashCode() => (A << 24) | (R << 16) | (G << 8) | B;
        public static bool operator ==(Color a, Color b) => a.Equals(b);
        public static bool operator !=(Color a, Color b) => !a.Equals(b);
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{{R:{0} G:{1} B:{2} A:{3}}}", R, G, B, A);
    }

    public struct Vector2 : IEquatable<Vector2>
    {
        public float X, Y;

        public Vector2(float x, float y) { X = x; Y = y; }

        public bool Equals(Vector2 other) => X == other.X && Y == other.Y;
        public override bool Equals(object obj) => obj is Vector2 v && Equals(v);
        public override int GetHashCode() => X.GetHashCode() * 397 ^ Y.GetHashCode();
        public static bool operator ==(Vector2 a, Vector2 b) => a.Equals(b);
        public static bool operator !=(Vector2 a, Vector2 b) => !a.Equals(b);
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{{X:{0} Y:{1}}}", X, Y);
    }

    /// <summary>
    /// Only the fields and equality are here, unlike XNA's Rectangle, which also has Contains,
    /// Intersects, Left and Right.
    /// </summary>
    public struct Rectangle : IEquatable<Rectangle>
    {
        public int X, Y, Width, Height;

        public Rectangle(int x, int y, int width, int height) { X = x; Y = y; Width = width; Height = height; }

        public bool Equals(Rectangle other) => X == other.X && Y == other.Y && Width == other.Width && Height == other.Height;
        public override bool Equals(object obj) => obj is Rectangle r && Equals(r);
        public override int GetHashCode() => ((X * 397 ^ Y) * 397 ^ Width) * 397 ^ Height;
        public static bool operator ==(Rectangle a, Rectangle b) => a.Equals(b);
        public static bool operator !=(Rectangle a, Rectangle b) => !a.Equals(b);
    }

    public static class MathHelper
    {
        public static float Clamp(float value, float min, float max) => Math.Max(min, Math.Min(max, value));
        public static float Lerp(float value1, float value2, float amount) => value1 + (value2 - value1) * amount;
    }
}

// Namespaces the editor imports without using a type from them.
namespace Microsoft.Xna.Framework.Graphics { internal static class NamespaceMarker { } }
namespace Microsoft.Xna.Framework.Audio { internal static class NamespaceMarker { } }
