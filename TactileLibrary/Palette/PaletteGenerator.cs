using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;

namespace TactileLibrary.Palette
{
    /// <summary>Settings of a recolour: the base colour and how the generated ramp is tinted.</summary>
    public class PaletteParameters
    {
        public Color BaseColor = Color.Gray;
        /// <summary>0..1: how far highlights are shifted toward yellow.</summary>
        public float YellowLight;
        /// <summary>0..1: how far shadows are shifted toward blue.</summary>
        public float BlueShadow;
        /// <summary>0..1: weight of BaseColor's own lightness against the generator's base lightness.</summary>
        public float OriginalLightness = 1f;

        public PaletteParameters() { }
        public PaletteParameters(Color baseColor) { BaseColor = baseColor; }

        public object Clone() => MemberwiseClone();
    }

    /// <summary>Shape of a generated ramp: how bright the highlights and how dark the shadows get.</summary>
    public class PaletteGenerator
    {
        public static FloatRange SpecularityRange() => new FloatRange(0f, 1f);
        public static FloatRange ShadowRange() => new FloatRange(0f, 1f);
        public static FloatRange BlackRange() => new FloatRange(0f, 0.5f);

        /// <summary>0..1: how far the brightest colour goes from the base lightness toward white.</summary>
        public float Specularity { get; private set; } = 0.5f;
        /// <summary>0..1: strength of the shadow tint.</summary>
        public float ShadowAmount { get; private set; } = 0.5f;
        /// <summary>Lightness of the darkest colour as a fraction of the base lightness.</summary>
        public float BlackLevel { get; private set; } = 0.1f;
        /// <summary>Lightness used for the base colour when the parameters don't keep their own.</summary>
        public float BaseLightness { get; private set; } = 0.5f;

        public PaletteGenerator() { }
        public PaletteGenerator(float specularity, float shadowAmount, float blackLevel, float baseLightness)
        {
            Specularity = SpecularityRange().Clamp(specularity);
            ShadowAmount = ShadowRange().Clamp(shadowAmount);
            BlackLevel = BlackRange().Clamp(blackLevel);
            BaseLightness = MathHelper.Clamp(baseLightness, 0, 1);
        }
    }

    /// <summary>
    /// A continuous ramp over positions 0..1: black level at 0, the base colour at BASE_POSITION,
    /// the specular highlight at 1. Shadows lean toward blue, highlights toward yellow.
    /// </summary>
    public class GeneratedColorPalette
    {
        public const float BASE_POSITION = 0.6f;
        private const float BLUE_HUE = 240f, YELLOW_HUE = 60f, MAX_HUE_SHIFT = 30f;

        private readonly PaletteGenerator Generator;
        private readonly PaletteParameters Parameters;

        public GeneratedColorPalette(PaletteGenerator generator, PaletteParameters parameters)
        {
            Generator = generator;
            Parameters = parameters;
            HslColor original = HslColor.FromColor(parameters.BaseColor);
            BaseColor = original.SetLightness(MathHelper.Lerp(generator.BaseLightness, original.Lightness, parameters.OriginalLightness));
        }

        public HslColor BaseColor { get; }

        /// <summary>Positions the ramp's shape is defined at, from 0 to 1.</summary>
        public static IEnumerable<float> AnchorValues() => new[] { 0f, 0.3f, BASE_POSITION, 0.8f, 1f };

        public float DarkestLightness => BaseColor.Lightness * Generator.BlackLevel;
        public float BrightestLightness => MathHelper.Lerp(BaseColor.Lightness, 1f, Generator.Specularity);

        public Color GetColor(float position)
        {
            position = MathHelper.Clamp(position, 0, 1);
            HslColor color;
            if (position <= BASE_POSITION)
            {
                float t = position / BASE_POSITION;
                color = BaseColor.SetLightness(MathHelper.Lerp(DarkestLightness, BaseColor.Lightness, t))
                    .ShiftHueToward(BLUE_HUE, MAX_HUE_SHIFT * Parameters.BlueShadow * Generator.ShadowAmount * (1 - t));
            }
            else
            {
                float t = (position - BASE_POSITION) / (1 - BASE_POSITION);
                color = BaseColor.SetLightness(MathHelper.Lerp(BaseColor.Lightness, BrightestLightness, t))
                    .ShiftHueToward(YELLOW_HUE, MAX_HUE_SHIFT * Parameters.YellowLight * t);
            }
            return color.GetColor();
        }

        /// <summary>The position whose lightness is closest to the given lightness (inverse of GetColor's lightness curve).</summary>
        public float PositionOf(float lightness)
        {
            if (lightness <= BaseColor.Lightness)
            {
                float range = BaseColor.Lightness - DarkestLightness;
                return range <= 0 ? BASE_POSITION : BASE_POSITION * MathHelper.Clamp((lightness - DarkestLightness) / range, 0, 1);
            }
            float upper = BrightestLightness - BaseColor.Lightness;
            return upper <= 0 ? BASE_POSITION : BASE_POSITION + (1 - BASE_POSITION) * MathHelper.Clamp((lightness - BaseColor.Lightness) / upper, 0, 1);
        }
    }

    /// <summary>A generated ramp sampled at a ramp's colour positions, one colour per ramp index.</summary>
    public class IndexedGeneratedPalette
    {
        public List<Color> Colors = new List<Color>();

        public IndexedGeneratedPalette() { }
        public IndexedGeneratedPalette(IEnumerable<Color> colors) { Colors = colors.ToList(); }

        public Color GetColor(int index) => Colors[index];
    }

    /// <summary>Recolours for a sprite: generator parameters per ramp name.</summary>
    public class RecolorData
    {
        public Dictionary<string, PaletteParameters> Recolors = new Dictionary<string, PaletteParameters>();
        /// <summary>Other ramp names a recolour key also applies to; overrides the game's defaults.</summary>
        public Dictionary<string, string[]> OtherRampNames = new Dictionary<string, string[]>();

        public IEnumerable<string> OtherNames(string rampName, Dictionary<string, string[]> defaults)
        {
            if (OtherRampNames.TryGetValue(rampName, out string[] names) || (defaults != null && defaults.TryGetValue(rampName, out names)))
                return names;
            return Enumerable.Empty<string>();
        }

        /// <summary>The parameters for a ramp: by its own name, else by a key whose other names include it.</summary>
        public PaletteParameters ParametersFor(string rampName, Dictionary<string, string[]> defaults)
        {
            if (Recolors.TryGetValue(rampName, out PaletteParameters parameters))
                return parameters;
            return Recolors.Where(x => OtherNames(x.Key, defaults).Contains(rampName)).Select(x => x.Value).FirstOrDefault();
        }
    }
}
