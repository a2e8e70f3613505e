/*
 * Provides the colour value types used by the palette code: a clamping float range, a signed
 * per-channel RGB offset, and an immutable HSL colour that converts to and from XNA Color.
 * HslColor normalizes hue, saturation and lightness in its constructor, so the results of
 * SetLightness, SetHue and ShiftHueToward are wrapped and clamped the same way.
 */
using System;
using Microsoft.Xna.Framework;

namespace TactileLibrary.Palette
{
    /// <summary>A closed float range.</summary>
    public struct FloatRange
    {
        public float Minimum, Maximum;

        public FloatRange(float minimum, float maximum) { Minimum = minimum; Maximum = maximum; }

        public float Clamp(float value) => MathHelper.Clamp(value, Minimum, Maximum);
    }

    /// <summary>A per-channel colour offset, applied with Color + ColorAdjustment.</summary>
    public struct ColorAdjustment
    {
        public int R, G, B;

        public ColorAdjustment(int r, int g, int b) { R = r; G = g; B = b; }

        /// <summary>The offset that turns from into to.</summary>
        public static ColorAdjustment Difference(Color from, Color to) => new ColorAdjustment(to.R - from.R, to.G - from.G, to.B - from.B);

        /// <summary>
        /// The XNA int constructor clamps each channel, so 250 + 20 gives 255. Alpha comes from the
        /// original colour.
        /// </summary>
        public static Color operator +(Color color, ColorAdjustment adjustment) =>
            new Color(color.R + adjustment.R, color.G + adjustment.G, color.B + adjustment.B, color.A);
    }

    /// <summary>A colour in hue (0..360), saturation, lightness (0..1) and alpha.</summary>
    public struct HslColor
    {
        public readonly float Hue, Saturation, Lightness;
        public readonly byte Alpha;

        public HslColor(float hue, float saturation, float lightness, byte alpha = 255)
        {
            // The double modulo wraps any hue into 0..360: -30 becomes 330 and 720 becomes 0.
            Hue = ((hue % 360) + 360) % 360;
            Saturation = MathHelper.Clamp(saturation, 0, 1);
            Lightness = MathHelper.Clamp(lightness, 0, 1);
            Alpha = alpha;
        }

        public static HslColor FromColor(Color color)
        {
            float r = color.R / 255f, g = color.G / 255f, b = color.B / 255f;
            float max = Math.Max(r, Math.Max(g, b)), min = Math.Min(r, Math.Min(g, b));
            float l = (max + min) / 2, d = max - min;
            // For greys d is 0, so the colour returns before the divisions below.
            if (d == 0) return new HslColor(0, 0, l, color.A);
            float s = d / (1 - Math.Abs(2 * l - 1));
            // Picks the hue sector from the largest channel. For (1, 0, 0.5), max is r and (0 -
            // 0.5) / 1 = -0.5, giving -30 degrees, which the constructor wraps to 330.
            float h = max == r ? ((g - b) / d) % 6 : max == g ? (b - r) / d + 2 : (r - g) / d + 4;
            return new HslColor(h * 60, s, l, color.A);
        }

        public HslColor SetLightness(float lightness) => new HslColor(Hue, Saturation, lightness, Alpha);
        public HslColor SetHue(float hue) => new HslColor(hue, Saturation, Lightness, Alpha);

        public Color GetColor()
        {
            float c = (1 - Math.Abs(2 * Lightness - 1)) * Saturation;
            float x = c * (1 - Math.Abs((Hue / 60) % 2 - 1)), m = Lightness - c / 2;
            float r, g, b;
            // Hue is below 360, so Hue / 60 gives a sector from 0 to 5.
            switch ((int)(Hue / 60) % 6)
            {
                case 0: r = c; g = x; b = 0; break;
                case 1: r = x; g = c; b = 0; break;
                case 2: r = 0; g = c; b = x; break;
                case 3: r = 0; g = x; b = c; break;
                case 4: r = x; g = 0; b = c; break;
                default: r = c; g = 0; b = x; break;
            }
            // Traced example: hue 120, saturation 1, lightness 0.5 gives c = 1, x = 0 and m = 0;
            // sector 2 then yields (0, 255, 0).
            return new Color((int)Math.Round((r + m) * 255), (int)Math.Round((g + m) * 255), (int)Math.Round((b + m) * 255), Alpha);
        }

        /// <summary>Moves the hue toward a target hue, the shorter way round, by at most degrees.</summary>
        public HslColor ShiftHueToward(float targetHue, float degrees)
        {
            // This is the signed shortest difference, in -180..180. From Hue 350 to target 10: (10
            // - 350 + 540) % 360 - 180 = 20, so the hue moves forward, and SetHue wraps 370 to 10.
            float delta = ((targetHue - Hue + 540) % 360) - 180;
            return SetHue(Hue + MathHelper.Clamp(delta, -Math.Abs(degrees), Math.Abs(degrees)));
        }
    }
}
