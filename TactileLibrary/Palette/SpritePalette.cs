using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;

namespace TactileLibrary.Palette
{
    /// <summary>A palette colour: Value is the colour in the source image, Color what it is drawn as.</summary>
    public class PaletteEntry
    {
        public Color Value;
        /// <summary>Equal to Value when there is no override.</summary>
        public Color Color;

        public PaletteEntry() { }
        public PaletteEntry(Color value) : this(value, value) { }
        public PaletteEntry(Color value, Color color) { Value = value; Color = color; }

        public PaletteEntry Clone() => new PaletteEntry(Value, Color);
    }

    /// <summary>
    /// A named run of palette colours (by Value) from dark to light, with each colour's position
    /// on a generated ramp, so the run can be regenerated from another base colour.
    /// </summary>
    public class SpriteRamp
    {
        public string Name = "";
        /// <summary>Palette colour Values in the ramp.</summary>
        public List<Color> Colors = new List<Color>();
        /// <summary>Position (0..1) of each colour on the generated ramp; parallel to Colors.</summary>
        public List<float> ColorValues = new List<float>();
        /// <summary>Ramp index of the base colour; may be fractional; -1 = black, Count = white.</summary>
        public float BaseColorIndex;
        /// <summary>If true adjustments keep hue tints, otherwise only lightness.</summary>
        public bool BlueYellowAdjustments;
        public float GeneratorSpecularity = 0.5f, GeneratorShadow = 0.5f, GeneratorBlack = 0.1f;

        /// <summary>Owning palette; set by SpritePalette, not serialized.</summary>
        internal SpritePalette Palette;
        private List<ColorAdjustment> _Adjustments;

        public int Count => Colors.Count;

        public PaletteEntry GetEntry(int index) => Palette?.EntryOf(Colors[index]) ?? new PaletteEntry(Colors[index]);

        /// <summary>Every entry of the owning palette.</summary>
        public IEnumerable<PaletteEntry> SpriteEntries() =>
            Palette?.GetEntries() ?? Colors.Select(x => new PaletteEntry(x));

        /// <summary>Displayed colour at BaseColorIndex, blended between neighbours when fractional.</summary>
        public Color BaseColor
        {
            get
            {
                int low = (int)Math.Floor(BaseColorIndex);
                float t = BaseColorIndex - low;
                Color a = ColorAt(low), b = ColorAt(low + 1);
                return t == 0 ? a : new Color(
                    (int)Math.Round(MathHelper.Lerp(a.R, b.R, t)), (int)Math.Round(MathHelper.Lerp(a.G, b.G, t)),
                    (int)Math.Round(MathHelper.Lerp(a.B, b.B, t)), (int)Math.Round(MathHelper.Lerp(a.A, b.A, t)));
            }
        }
        private Color ColorAt(int index) => index < 0 ? Color.Black : index >= Count ? Color.White : GetEntry(index).Color;

        /// <summary>Sets the base colour index (clamped to -1..Count) and refits the colour positions around it.</summary>
        public void SetBaseColor(float index)
        {
            BaseColorIndex = MathHelper.Clamp(index, -1, Count);
            var palette = new GeneratedColorPalette(GetGenerator(), new PaletteParameters(BaseColor));
            ColorValues = Enumerable.Range(0, Count)
                .Select(i => i == BaseColorIndex ? GeneratedColorPalette.BASE_POSITION : palette.PositionOf(HslColor.FromColor(GetEntry(i).Color).Lightness))
                .ToList();
            _Adjustments = null;
        }

        /// <summary>Moves the colour whose displayed Color is color to a new position on the ramp.</summary>
        public void AdjustGeneratorValue(Color color, float value)
        {
            int index = Enumerable.Range(0, Count).Where(i => GetEntry(i).Color == color).DefaultIfEmpty(-1).First();
            if (index >= 0)
            {
                ColorValues[index] = MathHelper.Clamp(value, 0, 1);
                _Adjustments = null;
            }
        }

        public PaletteGenerator GetGenerator() =>
            new PaletteGenerator(GeneratorSpecularity, GeneratorShadow, GeneratorBlack, HslColor.FromColor(BaseColor).Lightness);

        public void SetGeneratorSpecularity(float value) { GeneratorSpecularity = PaletteGenerator.SpecularityRange().Clamp(value); _Adjustments = null; }
        public void SetGeneratorShadow(float value) { GeneratorShadow = PaletteGenerator.ShadowRange().Clamp(value); _Adjustments = null; }
        public void SetGeneratorBlack(float value) { GeneratorBlack = PaletteGenerator.BlackRange().Clamp(value); _Adjustments = null; }

        /// <summary>Parameters that regenerate this ramp's own colours.</summary>
        public PaletteParameters DefaultParameters() => new PaletteParameters(BaseColor);

        public GeneratedColorPalette GetColorPalette(PaletteParameters parameters) => new GeneratedColorPalette(GetGenerator(), parameters);

        /// <summary>Per colour, the difference between the real colour and the default generated one.</summary>
        public IReadOnlyList<ColorAdjustment> Adjustments
        {
            get
            {
                if (_Adjustments == null || _Adjustments.Count != Count)
                    RefreshAdjustments();
                return _Adjustments;
            }
        }

        public void RefreshAdjustments()
        {
            var generated = GetColorPalette(DefaultParameters());
            _Adjustments = Enumerable.Range(0, Count).Select(i =>
            {
                var diff = ColorAdjustment.Difference(generated.GetColor(ColorValues[i]), GetEntry(i).Color);
                if (BlueYellowAdjustments)
                    return diff;
                int grey = (int)Math.Round((diff.R + diff.G + diff.B) / 3f);
                return new ColorAdjustment(grey, grey, grey);
            }).ToList();
        }

        /// <summary>The generated colour at each ramp colour's position, plus its adjustment.</summary>
        public IndexedGeneratedPalette GetIndexedPalette(PaletteParameters parameters)
        {
            var generated = GetColorPalette(parameters);
            return new IndexedGeneratedPalette(Enumerable.Range(0, Count).Select(i => generated.GetColor(ColorValues[i]) + Adjustments[i]));
        }

        /// <summary>Mean squared RGB distance (0..1) between the ramp's colours and a generated palette at their positions.</summary>
        public float GetError(GeneratedColorPalette palette)
        {
            if (Count == 0) return 0;
            return (float)Enumerable.Range(0, Count).Average(i =>
            {
                Color a = palette.GetColor(ColorValues[i]), b = GetEntry(i).Color;
                return (Math.Pow(a.R - b.R, 2) + Math.Pow(a.G - b.G, 2) + Math.Pow(a.B - b.B, 2)) / (3 * 255.0 * 255.0);
            });
        }

        public void RemoveRampColor(int index)
        {
            Colors.RemoveAt(index);
            ColorValues.RemoveAt(index);
            if (BaseColorIndex > index) BaseColorIndex = Math.Max(-1, BaseColorIndex - 1);
            BaseColorIndex = MathHelper.Clamp(BaseColorIndex, -1, Count);
            _Adjustments = null;
        }

        /// <summary>Inserts a colour Value in lightness order, positioned on the current generated ramp.</summary>
        internal void AddColor(Color value)
        {
            float lightness = HslColor.FromColor(Palette?.EntryOf(value)?.Color ?? value).Lightness;
            int index = Enumerable.Range(0, Count).Where(i => HslColor.FromColor(GetEntry(i).Color).Lightness > lightness).DefaultIfEmpty(Count).First();
            var palette = GetColorPalette(DefaultParameters());
            Colors.Insert(index, value);
            ColorValues.Insert(index, palette.PositionOf(lightness));
            if (Count == 1) BaseColorIndex = 0;
            else if (BaseColorIndex >= index) BaseColorIndex++;
            _Adjustments = null;
        }

        public SpriteRamp Clone()
        {
            var clone = (SpriteRamp)MemberwiseClone();
            clone.Colors = new List<Color>(Colors);
            clone.ColorValues = new List<float>(ColorValues);
            clone.Palette = null;
            clone._Adjustments = null;
            return clone;
        }
    }

    /// <summary>A sprite's palette: its colours in index order, grouped into named ramps.</summary>
    public class SpritePalette : TactileDataContent
    {
        public List<PaletteEntry> Entries = new List<PaletteEntry>();
        public List<SpriteRamp> Ramps = new List<SpriteRamp>();

        public int Count => Entries.Count;
        public int RampCount => Ramps.Count;
        /// <summary>True when the colours are organised into ramps, so recolours can be generated.</summary>
        public bool IsIndexedPalette => Ramps.Count > 0;

        /// <summary>The darkest opaque displayed colour (Black for an empty palette).</summary>
        public Color DarkestColor => Entries.Where(x => x.Value.A > 0).Select(x => x.Color)
            .OrderBy(x => x.R * 299 + x.G * 587 + x.B * 114).DefaultIfEmpty(Color.Black).First();

        public PaletteEntry GetEntry(int index) => Entries[index];
        public PaletteEntry GetEntry(int ramp, int index) => Entries[ColorIndex(ramp, index)];
        public IEnumerable<PaletteEntry> GetEntries() => Entries;
        internal PaletteEntry EntryOf(Color value) => Entries.FirstOrDefault(x => x.Value == value);

        /// <summary>Source colours in index order.</summary>
        public IEnumerable<Color> GetPalette() => Entries.Select(x => x.Value);
        public IEnumerable<Color> AllRampColors() => Ramps.SelectMany(x => x.Colors);

        public SpriteRamp GetRamp(int ramp)
        {
            Ramps[ramp].Palette = this;
            return Ramps[ramp];
        }
        public int RampSize(int ramp) => Ramps[ramp].Count;
        public string GetRampName(int ramp) => Ramps[ramp].Name;

        /// <summary>Palette index of a source colour, or -1.</summary>
        public int ColorIndex(Color value) => Entries.FindIndex(x => x.Value == value);
        /// <summary>Palette index of a ramp's colour.</summary>
        public int ColorIndex(int ramp, int index) => ColorIndex(Ramps[ramp].Colors[index]);
        /// <summary>Index of a source colour within a ramp, or -1.</summary>
        public int RampColorIndex(int ramp, Color value) => Ramps[ramp].Colors.IndexOf(value);

        public bool MoveColor(int from, int to) => Move(Entries, from, to);
        public bool MoveRamp(int from, int to) => Move(Ramps, from, to);
        private static bool Move<T>(List<T> list, int from, int to)
        {
            if (from == to || from < 0 || to < 0 || from >= list.Count || to >= list.Count)
                return false;
            T item = list[from];
            list.RemoveAt(from);
            list.Insert(to, item);
            return true;
        }

        public void AddRamp()
        {
            int n = Ramps.Count + 1;
            while (Ramps.Any(x => x.Name == $"Ramp {n}")) n++;
            Ramps.Add(new SpriteRamp { Name = $"Ramp {n}" });
        }
        public void RemoveRamp(int ramp) => Ramps.RemoveAt(ramp);

        /// <summary>Moves a palette colour into a ramp, taking it out of any other ramp.</summary>
        public void AddColorToRamp(int colorIndex, int ramp)
        {
            Color value = Entries[colorIndex].Value;
            for (int i = 0; i < Ramps.Count; i++)
            {
                int index = Ramps[i].Colors.IndexOf(value);
                if (index >= 0) GetRamp(i).RemoveRampColor(index);
            }
            GetRamp(ramp).AddColor(value);
        }

        /// <summary>Sets the displayed colour of an entry.</summary>
        public void RemapColor(int index, Color color) => Entries[index].Color = color;

        /// <summary>The full palette, index-aligned, with every ramp that has a recolour regenerated.</summary>
        public IEnumerable<Color> GetRecolors(RecolorData recolor, Dictionary<string, string[]> otherNames)
        {
            Color[] result = Entries.Select(x => x.Color).ToArray();
            for (int r = 0; r < Ramps.Count; r++)
            {
                PaletteParameters parameters = recolor.ParametersFor(Ramps[r].Name, otherNames);
                if (parameters == null) continue;
                SpriteRamp ramp = GetRamp(r);
                IndexedGeneratedPalette generated = ramp.GetIndexedPalette(parameters);
                for (int i = 0; i < ramp.Count; i++)
                {
                    int index = ColorIndex(ramp.Colors[i]);
                    if (index >= 0) result[index] = generated.GetColor(i);
                }
            }
            return result;
        }

        public override object Clone()
        {
            var clone = new SpritePalette
            {
                Entries = Entries.Select(x => x.Clone()).ToList(),
                Ramps = Ramps.Select(x => x.Clone()).ToList(),
            };
            return clone;
        }

        public override void Write(BinaryWriter writer)
        {
            writer.Write(Entries.Count);
            foreach (PaletteEntry entry in Entries)
            {
                WriteColor(writer, entry.Value);
                WriteColor(writer, entry.Color);
            }
            writer.Write(Ramps.Count);
            foreach (SpriteRamp ramp in Ramps)
            {
                BinaryHelper.WriteString(writer, ramp.Name);
                writer.Write(ramp.Count);
                for (int i = 0; i < ramp.Count; i++)
                {
                    WriteColor(writer, ramp.Colors[i]);
                    writer.Write(ramp.ColorValues[i]);
                }
                writer.Write(ramp.BaseColorIndex);
                writer.Write(ramp.BlueYellowAdjustments);
                writer.Write(ramp.GeneratorSpecularity);
                writer.Write(ramp.GeneratorShadow);
                writer.Write(ramp.GeneratorBlack);
            }
        }

        public static SpritePalette ReadContent(BinaryReader reader)
        {
            var result = new SpritePalette();
            int entries = reader.ReadInt32();
            for (int i = 0; i < entries; i++)
                result.Entries.Add(new PaletteEntry(ReadColor(reader), ReadColor(reader)));
            int ramps = reader.ReadInt32();
            for (int r = 0; r < ramps; r++)
            {
                var ramp = new SpriteRamp { Name = BinaryHelper.ReadString(reader) };
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    ramp.Colors.Add(ReadColor(reader));
                    ramp.ColorValues.Add(reader.ReadSingle());
                }
                ramp.BaseColorIndex = reader.ReadSingle();
                ramp.BlueYellowAdjustments = reader.ReadBoolean();
                ramp.GeneratorSpecularity = reader.ReadSingle();
                ramp.GeneratorShadow = reader.ReadSingle();
                ramp.GeneratorBlack = reader.ReadSingle();
                result.Ramps.Add(ramp);
            }
            return result;
        }

        private static void WriteColor(BinaryWriter writer, Color color) => writer.Write(new[] { color.R, color.G, color.B, color.A });
        private static Color ReadColor(BinaryReader reader)
        {
            byte[] c = reader.ReadBytes(4);
            return new Color(c[0], c[1], c[2], c[3]);
        }
    }
}
