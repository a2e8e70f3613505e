using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ContentManifestExtensions
{
    /// <summary>
    /// Reads the content manifest as the editor's content compiler writes it: an uncompressed XNB file ("XNB", platform,
    /// version 5, flags, uint32 size, the type readers, 0 shared resources) holding a list of strings, one asset name each.
    /// </summary>
    public static class ContentManifest
    {
        public static List<string> Read(string path)
        {
            using (var reader = new BinaryReader(File.OpenRead(path), Encoding.UTF8))
            {
                if (Encoding.ASCII.GetString(reader.ReadBytes(3)) != "XNB")
                    throw new InvalidDataException($"{path} is not an XNB file");
                reader.ReadByte(); // platform
                int version = reader.ReadByte();
                int flags = reader.ReadByte();
                if (version != 5)
                    throw new InvalidDataException($"{path}: XNB version {version} is not supported");
                if ((flags & 0xC0) != 0)
                    throw new InvalidDataException($"{path} is compressed");
                reader.ReadUInt32(); // file size

                var readers = new string[Read7BitInt(reader)];
                for (int i = 0; i < readers.Length; i++)
                {
                    readers[i] = reader.ReadString();
                    reader.ReadInt32(); // reader version
                }
                Read7BitInt(reader); // shared resource count
                int list = Read7BitInt(reader) - 1;
                if (list < 0 || !readers[list].Contains("ListReader"))
                    throw new InvalidDataException($"{path} does not hold a list of asset names");

                var assets = new List<string>();
                uint count = reader.ReadUInt32();
                for (uint i = 0; i < count; i++)
                    assets.Add(Read7BitInt(reader) == 0 ? null : reader.ReadString());
                return assets;
            }
        }

        static int Read7BitInt(BinaryReader reader)
        {
            int value = 0, shift = 0;
            byte b;
            do
            {
                b = reader.ReadByte();
                value |= (b & 0x7F) << shift;
                shift += 7;
            } while ((b & 0x80) != 0);
            return value;
        }
    }
}
