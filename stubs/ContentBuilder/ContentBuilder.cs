// Stand-in for the XNA content pipeline build (ContentBuilder driving MSBuild, the importers and
// processors, and the game's pipeline extensions), which no registry serves. It writes
// uncompressed XNB files itself: PNG textures, XML data (checked by deserializing it with
// IntermediateSerializer), .map files and the content manifest.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Intermediate;

namespace XNAContentCompiler
{
    /// <summary>
    /// Builds queued content files into XNB files in OutputDirectory. Each Build empties
    /// OutputDirectory first, so it holds exactly the last batch's files.
    /// </summary>
    public class ContentBuilder : IDisposable
    {
        const string TEXTURE_READER = "Microsoft.Xna.Framework.Content.Texture2DReader";
        const string STRING_LIST_READER = "Microsoft.Xna.Framework.Content.ListReader`1[[System.String, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]";
        const string STRING_READER = "Microsoft.Xna.Framework.Content.StringReader";
        const string XML_READER = "Tactile.XmlContentReader";
        const string MAP_READER = "Tactile.MapContentReader";

        /// <summary>
        /// The XML file each palette processor reads from the build directory.
        /// </summary>
        static readonly Dictionary<string, string> PROCESSOR_XML = new Dictionary<string, string>
        {
            { "TextureProcessorPalette", "BattlerPalettes.xml" },
            { "TextureProcessorFacePalette", "Face_Palette_Data.xml" },
        };

        private bool HiDef;
        private List<BuildItem> Items = new List<BuildItem>();

        /// <summary>
        /// A temporary working folder; files a processor needs are copied into it.
        /// </summary>
        public string buildDirectory { get; private set; }
        public string OutputDirectory { get { return Path.Combine(buildDirectory, "bin", "Content"); } }

        public ContentBuilder(string solutionDirectory, bool hidef)
        {
            HiDef = hidef;
            buildDirectory = Path.Combine(Path.GetTempPath(), "TactileContentBuilder", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(buildDirectory);
        }

        public void Add(ComboItem item)
        {
            Add(item.Value, Path.GetFileNameWithoutExtension(item.Name), null, null);
        }

        public void Add(string filename, string name, string importer, string processor)
        {
            Items.Add(new BuildItem { Filename = filename, AssetName = name, Processor = processor });
        }

        public void Clear()
        {
            Items.Clear();
        }

        /// <summary>
        /// Builds every queued file. Returns null on success, else one line per failed file,
        /// starting with its name.
        /// </summary>
        public string Build()
        {
            if (Directory.Exists(OutputDirectory))
            {
                Directory.Delete(OutputDirectory, true);
            }
            Directory.CreateDirectory(OutputDirectory);

            StringBuilder errors = new StringBuilder();
            foreach (BuildItem item in Items)
            {
                try
                {
                    byte[] xnb = build_item(item);
                    File.WriteAllBytes(Path.Combine(OutputDirectory, item.AssetName + ".xnb"), xnb);
                }
                catch (Exception e)
                {
                    errors.AppendLine(string.Format("{0}: {1}", Path.GetFileName(item.Filename), e.Message));
                }
            }
            return errors.Length == 0 ? null : errors.ToString();
        }

        public void Dispose()
        {
            if (Directory.Exists(buildDirectory))
            {
                Directory.Delete(buildDirectory, true);
            }
        }

        private byte[] build_item(BuildItem item)
        {
            if (item.Processor != null && PROCESSOR_XML.ContainsKey(item.Processor))
            {
                string xml = Path.Combine(buildDirectory, PROCESSOR_XML[item.Processor]);
                if (!File.Exists(xml))
                {
                    throw new FileNotFoundException(string.Format("{0} needs {1} in the build directory", item.Processor, PROCESSOR_XML[item.Processor]));
                }
                return build_texture(item.Filename);
            }
            if (item.Processor == "MapProcessor")
            {
                return build_map(item.Filename);
            }

            switch (Path.GetExtension(item.Filename).ToLowerInvariant())
            {
                case ".png":
                    return build_texture(item.Filename);
                case ".xml":
                    return build_xml(item.Filename);
                case ".map":
                    return build_map(item.Filename);
                case ".manifest":
                    return build_manifest(item.Filename);
                default:
                    throw new NotSupportedException("No importer for this file type");
            }
        }

        /// <summary>
        /// Color format texture, one level, with premultiplied alpha and magenta keyed to
        /// transparent, as the default texture processor does.
        /// </summary>
        private byte[] build_texture(string filename)
        {
            byte[] pixels;
            int width, height;
            // Through a stream: GDI+ opening the path itself would miss MONO_IOMAP's mapping.
            using (FileStream file = File.OpenRead(filename))
            using (Bitmap source = new Bitmap(file))
            using (Bitmap bmp = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height));
                }
                width = bmp.Width;
                height = bmp.Height;
                BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                byte[] bgra = new byte[width * height * 4];
                for (int y = 0; y < height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, bgra, y * width * 4, width * 4);
                }
                bmp.UnlockBits(data);

                pixels = new byte[bgra.Length];
                for (int i = 0; i < bgra.Length; i += 4)
                {
                    int b = bgra[i], g = bgra[i + 1], r = bgra[i + 2], a = bgra[i + 3];
                    if (r == 255 && g == 0 && b == 255)
                    {
                        r = g = b = a = 0;
                    }
                    pixels[i] = (byte)(r * a / 255);
                    pixels[i + 1] = (byte)(g * a / 255);
                    pixels[i + 2] = (byte)(b * a / 255);
                    pixels[i + 3] = (byte)a;
                }
            }

            return write_xnb(new[] { TEXTURE_READER }, writer =>
            {
                writer.Write(0); // SurfaceFormat.Color
                writer.Write((uint)width);
                writer.Write((uint)height);
                writer.Write((uint)1);
                writer.Write((uint)pixels.Length);
                writer.Write(pixels);
            });
        }

        /// <summary>
        /// The file must deserialize as intermediate XML with the types loaded in this domain;
        /// the XML text is then stored as it is.
        /// </summary>
        private byte[] build_xml(string filename)
        {
            string text = File.ReadAllText(filename);
            using (XmlReader reader = XmlReader.Create(new StringReader(text)))
            {
                IntermediateSerializer.Deserialize<object>(reader, filename);
            }

            return write_xnb(new[] { XML_READER }, writer => writer.Write(text));
        }

        /// <summary>
        /// A map file is its tileset id, a "rows columns" line, then one line of columns values
        /// for each row, as EventMapLocControl reads it.
        /// </summary>
        private byte[] build_map(string filename)
        {
            string[] lines = File.ReadAllLines(filename);
            int tileset = int.Parse(lines[0]);
            string[] size = lines[1].Split(' ');
            int rows = int.Parse(size[0]);
            int columns = int.Parse(size[1]);
            int[] values = new int[rows * columns];
            for (int y = 0; y < rows; y++)
            {
                string[] row = lines[2 + y].Split(' ');
                for (int x = 0; x < columns; x++)
                {
                    values[y * columns + x] = int.Parse(row[x]);
                }
            }

            return write_xnb(new[] { MAP_READER }, writer =>
            {
                writer.Write(tileset);
                writer.Write(rows);
                writer.Write(columns);
                foreach (int value in values)
                {
                    writer.Write(value);
                }
            });
        }

        /// <summary>
        /// The manifest's non-empty lines as a List of string.
        /// </summary>
        private byte[] build_manifest(string filename)
        {
            string[] assets = File.ReadAllLines(filename).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();

            return write_xnb(new[] { STRING_LIST_READER, STRING_READER }, writer =>
            {
                writer.Write((uint)assets.Length);
                foreach (string asset in assets)
                {
                    write_7bit(writer, 2); // StringReader's index + 1
                    writer.Write(asset);
                }
            });
        }

        /// <summary>
        /// "XNB", platform 'w', version 5, flags, total size, the reader list, no shared
        /// resources, then the primary object, read by the first reader.
        /// </summary>
        private byte[] write_xnb(string[] readers, Action<BinaryWriter> writeObject)
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8))
            {
                writer.Write(Encoding.ASCII.GetBytes("XNBw"));
                writer.Write((byte)5);
                writer.Write((byte)(HiDef ? 0x01 : 0x00));
                writer.Write((uint)0);

                write_7bit(writer, readers.Length);
                foreach (string reader in readers)
                {
                    writer.Write(reader);
                    writer.Write(0);
                }
                write_7bit(writer, 0);

                write_7bit(writer, 1);
                writeObject(writer);

                writer.Flush();
                stream.Position = 6;
                writer.Write((uint)stream.Length);
                writer.Flush();
                return stream.ToArray();
            }
        }

        private static void write_7bit(BinaryWriter writer, int value)
        {
            uint v = (uint)value;
            while (v >= 0x80)
            {
                writer.Write((byte)(v | 0x80));
                v >>= 7;
            }
            writer.Write((byte)v);
        }

        private class BuildItem
        {
            public string Filename;
            public string AssetName;
            public string Processor;
        }
    }
}
